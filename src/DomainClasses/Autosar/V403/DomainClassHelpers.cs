#region Using directives

using System;
using System.Text.RegularExpressions;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Globalization;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A collection of internal helper objects and methods for domain classes
	/// </summary>
	internal static class DomainClassHelpers
	{
		/// <summary>
		/// Static, so one setting applies to every object that validates through these helpers
		/// until it is changed again.
		/// </summary>
		private static bool _disableFacetChecking;

		/// <summary>
		/// A flag, to enable/turn off facet checks
		/// </summary>
		public static bool DisableFacetChecking
		{
			get { return _disableFacetChecking; }
			// When set to true, every Check*Facets method returns true before it looks at the
			// value, so even a null value is accepted without an exception.
			set { _disableFacetChecking = value; }
		}

		#region Regular Expressions

		private static Regex _addressRegex;

		/// <summary>
		/// Each regex property builds its default pattern on the first read and caches it.
		/// Assigning null brings the default back on the next read. Assigning another Regex changes
		/// what the matching Check method accepts.
		/// </summary>
		internal static Regex AddressRegex
		{
			get
			{
				if (_addressRegex == null)
				{
					// None of these patterns are anchored with ^ or $. The check methods get
					// whole-string matching by comparing the first match with the input. Hex
					// digits here are lowercase only.
					_addressRegex = new Regex(@"0x[0-9a-z]*");
				}
				return _addressRegex;
			}
			set { _addressRegex = value; }
		}

		private static Regex _alignmentTypeRegex;

		internal static Regex AlignmentTypeRegex
		{
			get
			{
				if (_alignmentTypeRegex == null)
				{
					_alignmentTypeRegex = new Regex(@"[1-9][0-9]*|0x[0-9a-f]*|0b[0-1]*|0[0-7]*|UNSPECIFIED|UNKNOWN|BOOLEAN");
				}
				return _alignmentTypeRegex;
			}
			set { _alignmentTypeRegex = value; }
		}

		private static Regex _axisIndexTypeRegex;

		internal static Regex AxisIndexTypeRegex
		{
			get
			{
				if (_axisIndexTypeRegex == null)
				{
					_axisIndexTypeRegex = new Regex(@"[0-9]+|STRING|ARRAY");
				}
				return _axisIndexTypeRegex;
			}
			set { _axisIndexTypeRegex = value; }
		}

		private static Regex _booleanRegex;

		internal static Regex BooleanRegex
		{
			get
			{
				if (_booleanRegex == null)
				{
					_booleanRegex = new Regex(@"0|1|true|false");
				}
				return _booleanRegex;
			}
			set { _booleanRegex = value; }
		}

		private static Regex _categoryStringRegex;

		internal static Regex CategoryStringRegex
		{
			get
			{
				if (_categoryStringRegex == null)
				{
					_categoryStringRegex = new Regex(@"[A-Z][A-Z_]*");
				}
				return _categoryStringRegex;
			}
			set { _categoryStringRegex = value; }
		}
	
		private static Regex _cIdentifierRegex;

		internal static Regex CIdentifierRegex
		{
			get
			{
				if (_cIdentifierRegex == null)
				{
					_cIdentifierRegex = new Regex(@"[a-zA-Z_][a-zA-Z0-9_]*");
				}
				return _cIdentifierRegex;
			}
			set { _cIdentifierRegex = value; }
		}
		
		private static Regex _dateRegex;
		internal static Regex DateRegex
		{
			get
			{
				if (_dateRegex == null)
				{
					_dateRegex = new Regex(@"([0-9]{4}-[0-9]{2}-[0-9]{2})(T[0-9]{2}:[0-9]{2}:[0-9]{2}(Z|([+\-][0-9]{2}:[0-9]{2})))?");
				}
				return _dateRegex;
			}
			set { _dateRegex = value; }
		}

		private static Regex _diagRequirementIdStringRegex;

		internal static Regex DiagRequirementIdStringRegex
		{
			get
			{
				if (_diagRequirementIdStringRegex == null)
				{
					_diagRequirementIdStringRegex = new Regex(@"[0-9a-zA-Z_\-]+");
				}
				return _diagRequirementIdStringRegex;
			}
			set { _diagRequirementIdStringRegex = value; }
		}

		private static Regex _displayFormatStringRegex;

		internal static Regex DisplayFormatStringRegex
		{
			get
			{
				if (_displayFormatStringRegex == null)
				{
					_displayFormatStringRegex = new Regex(@"%[ \-+#]?[0-9]*(\.[0-9])?[diouxXfeEgGcs]");
				}
				return _displayFormatStringRegex;
			}
			set { _displayFormatStringRegex = value; }
		}

		private static Regex _identifierRegex;

		internal static Regex IdentifierRegex
		{
			get
			{
				if (_identifierRegex == null)
				{
					// Every underscore must be followed by a letter or digit, except one optional
					// trailing underscore. For "a__b" the match stops at "a_", which differs from
					// the input, so the check rejects it. "Engine_Speed_" matches in full.
					_identifierRegex = new Regex(@"[a-zA-Z]([a-zA-Z0-9]|_[a-zA-Z0-9])*_?");
				}
				return _identifierRegex;
			}
			set { _identifierRegex = value; }
		}

		private static Regex _integerRegex;

		internal static Regex IntegerRegex
		{
			get
			{
				if (_integerRegex == null)
				{
					// Alternatives are tried left to right at the first position where any of them
					// matches. For "08", only 0[0-7]* fits at index 0 and it matches "0", which
					// differs from "08", so CheckIntegerFacets rejects it. For "0x1f", the hex
					// alternative matches the whole string.
					_integerRegex = new Regex(@"[+\-]?[1-9][0-9]*|0x[0-9a-f]*|0b[0-1]*|0[0-7]*");
				}
				return _integerRegex;
			}
			set { _integerRegex = value; }
		}

		private static Regex _numericalValueRegex;

		internal static Regex NumericalValueRegex
		{
			get
			{
				if (_numericalValueRegex == null)
				{
					_numericalValueRegex = new Regex(@"(0x[0-9a-f]*)|(0[1-7][0-7]*)|(0b[0-1]*)|([+\-]?[0-9]+(\.[0-9]*)?(E([+\-]?)[0-9]*)?)");
				}
				return _numericalValueRegex;
			}
			set { _numericalValueRegex = value; }
		}

		private static Regex _positiveIntegerRegex;

		internal static Regex PositiveIntegerRegex
		{
			get
			{
				if (_positiveIntegerRegex == null)
				{
					_positiveIntegerRegex = new Regex(@"[1-9][0-9]*|0x[0-9a-f]*|0b[0-1]*|0[0-7]*");
				}
				return _positiveIntegerRegex;
			}
			set { _positiveIntegerRegex = value; }
		}

		private static Regex _recordLayoutIteratorPointRegex;

		internal static Regex RecordLayoutIteratorPointRegex
		{
			get
			{
				if (_recordLayoutIteratorPointRegex == null)
				{
					_recordLayoutIteratorPointRegex = new Regex(@"-?([0-9]+|MAX-TEXT-SIZE|ARRAY-SIZE)");
				}
				return _recordLayoutIteratorPointRegex;
			}
			set { _recordLayoutIteratorPointRegex = value; }
		}

		private static Regex _refRegex;

		internal static Regex RefRegex
		{
			get
			{
				if (_refRegex == null)
				{
					// A path of segments separated by slashes, with an optional leading slash.
					// Each segment starts with a letter and has at most 128 characters; for
					// example, "/Pkg/Elem" matches in full.
					_refRegex = new Regex(@"/?[a-zA-Z][a-zA-Z0-9_]{0,127}(/[a-zA-Z][a-zA-Z0-9_]{0,127})*");
				}
				return _refRegex;
			}
			set { _refRegex = value; }
		}

		private static Regex _revisionLabelStringRegex;

		internal static Regex RevisionLabelStringRegex
		{
			get
			{
				if (_revisionLabelStringRegex == null)
				{
					_revisionLabelStringRegex = new Regex(@"[0-9]+\.[0-9]+\.[0-9]+([\._;].*)?");
				}
				return _revisionLabelStringRegex;
			}
			set { _revisionLabelStringRegex = value; }
		}

		private static Regex _tableSeparatorStringRegex;

		internal static Regex TableSeparatorStringRegex
		{
			get
			{
				if (_tableSeparatorStringRegex == null)
				{
					_tableSeparatorStringRegex = new Regex(@"[0-1]");
				}
				return _tableSeparatorStringRegex;
			}
			set { _tableSeparatorStringRegex = value; }
		}

		private static Regex _unlimitedIntegerRegex;

		internal static Regex UnlimitedIntegerRegex
		{
			get
			{
				if (_unlimitedIntegerRegex == null)
				{
					_unlimitedIntegerRegex = new Regex(@"[+\-]?[1-9][0-9]*|0x[0-9a-f]*|0b[0-1]*|0[0-7]*");
				}
				return _unlimitedIntegerRegex;
			}
			set { _unlimitedIntegerRegex = value; }
		}

		private static Regex _viewTokensRegex;

		internal static Regex ViewTokensRegex
		{
			get
			{
				if (_viewTokensRegex == null)
				{
					_viewTokensRegex = new Regex(@"(-?[a-zA-Z_]+)(( )+-?[a-zA-Z_]+)*");
				}
				return _viewTokensRegex;
			}
			set { _viewTokensRegex = value; }
		}

		#endregion

		//Check facets
		internal static bool CheckAddressFacets(string value)
		{
			// The flag is tested before the value is touched, so this path never dereferences the
			// value.
			if (DisableFacetChecking == true)
			{
				return true;
			}
			// Match finds the first match anywhere in the string, not only at the start. For a
			// category "aBC", the match is "BC", which is not equal to "aBC", so the value is
			// rejected. For "ABC_DEF", the match equals the input and the value passes. A null
			// value makes Regex.Match throw ArgumentNullException.
			if (DomainClassHelpers.AddressRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckAlignmentTypeFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.AlignmentTypeRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckAxisIndexTypeFacets(this string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.AxisIndexTypeRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckBooleanFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.BooleanRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckCategoryStringFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.CategoryStringRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}
	
		internal static bool CheckCIdentifierFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.CIdentifierRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}
	
		internal static bool CheckDateFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.DateRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckDiagRequirementIdStringFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.DiagRequirementIdStringRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckDisplayFormatStringFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.DisplayFormatStringRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckIdentifierFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			// The 128-character limit is tested before the pattern. A longer name fails even if
			// the pattern would match it. With checking enabled, a null value throws here on
			// Length.
			if (value.Length > 128)
			{
				return false;
			}
			if (DomainClassHelpers.IdentifierRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckIntegerFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.IntegerRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		/// <summary>
		/// Returns true whether or not checking is disabled, so any string, including null, passes.
		/// </summary>
		internal static bool CheckNativeDeclarationStringFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			return true;
		}

		internal static bool CheckNumericalValueFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.NumericalValueRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckPositiveIntegerFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.PositiveIntegerRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckRecordLayoutIteratorPointFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.RecordLayoutIteratorPointRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckRefFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.RefRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckRevisionLabelStringFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.RevisionLabelStringRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckTableSeparatorStringFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.TableSeparatorStringRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckUnlimitedIntegerFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.UnlimitedIntegerRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		internal static bool CheckVerbatimStringFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			return true;
		}

		internal static bool CheckViewTokensFacets(string value)
		{
			if (DisableFacetChecking == true)
			{
				return true;
			}
			if (DomainClassHelpers.ViewTokensRegex.Match(value).ToString() != value)
			{
				return false;
			}
			return true;
		}

		#region float and double string conversion methods

		/// <summary>
		/// The invariant culture keeps '.' as the decimal separator in both directions, whatever
		/// the current thread culture is.
		/// </summary>
		private static NumberFormatInfo numberFormatInfo = NumberFormatInfo.InvariantInfo;
		/// <summary>
		/// Relative-difference tolerances for the round-trip test in the two ToString methods; the
		/// test allows up to twice each value.
		/// </summary>
		private static double float32Epsilon = 4.7683712978141557e-07;
		private static double float64Epsilon = 8.881784197001251e-16;

		//Converts a float32 to string. Caution: While string will have the same 'float' value as item, the
		//string will <b>not</b> have the same 'double' value as item
		//See also XSD_ANYSIMPLETYPES_F_VALUE, XSD_Float32 
		public static string Float32ToString(float item)
		{
			if (float.IsNaN(item) || float.IsPositiveInfinity(item) || float.IsNegativeInfinity(item) )
			{
				// NaN and the infinities skip the round-trip test and come out as the invariant
				// symbols "NaN", "Infinity" and "-Infinity".
				return String.Format(numberFormatInfo,"{0:g}", item);
			}
			// Example: 0.5f formats as "0.5", parses back to exactly 0.5, and that short form is
			// returned.
			string str = string.Format(numberFormatInfo,"{0:g5}", item);
			float nextFloat = float.Parse(str, numberFormatInfo);
			// The division is done in float and then widened to double. For pi as a float,
			// "3.1416" differs by about 2.3e-6 relative, which is above 2 * float32Epsilon (about
			// 9.5e-7), so the code falls through to g10 and gives "3.141592741". A zero item gives
			// 0/0 = NaN, the comparison is false, and g10 returns "0".
			if (Math.Abs(1.0 - nextFloat / item) <= 2 * float32Epsilon )
			{
				return str;
			}
			return string.Format(numberFormatInfo,"{0:g10}", item);
		}

		//Converts a float64 to string. Caution: While string will have the same 'double' value as item, the
		//string will <b>not</b> have the same 'float' value as item
		//See also XSD_ANYSIMPLETYPES_F_VALUE, XSD_Float32 
		public static string Float64ToString(double item)
		{
			if (Double.IsNaN(item) || double.IsPositiveInfinity(item) || double.IsNegativeInfinity(item))
			{
				return string.Format(numberFormatInfo,"{0:g}", item);
			}
			string str = string.Format(numberFormatInfo,"{0:g5}", item);
			double nextDouble = double.Parse(str, numberFormatInfo);
			// Example: 1.0/3 formats as "0.33333", which is off by about 1e-5 relative, so the g18
			// form "0.333333333333333315" is returned. A value like 0.1 passes with the short form
			// "0.1".
			if (Math.Abs(1.0 - nextDouble / item) <= 2 * float64Epsilon)
			{
				return str;
			}
			return string.Format(numberFormatInfo,"{0:g18}", item);		
		}

		#endregion

		#region string to primitive value conversion methods

		//Convert a string to boolean
		//See also XSD_Boolean 
		internal static bool StringToBoolean(string value)
		{
			if (value == null)
			{
				return false;
			}
			// "1", "true", "TRUE" and "True" give true. Everything else, including "0", "false",
			// "yes" and " true" with a leading space, gives false.
			if (value == "1" || value.ToLower() == "true")
			{
				return true;
			}
			return false;
		}

		//Convert a string to float. TryParse must be used since for an invalid X string parse throws an exception.
		//See also XSD_ANYSIMPLETYPES_F_VALUE, XSD_Double 
		internal static bool TryParseFloat(string value, out float valueAsFloat)
		{
			// NumberStyles.Float allows a sign, surrounding whitespace, a decimal point and an
			// exponent, but no thousands separators or hex. "1.5E3" parses to 1500, while "0x10"
			// fails.
			if (float.TryParse(value, NumberStyles.Float, numberFormatInfo, out valueAsFloat) == true)
			{
				return true;
			};
			// Overrides the zero that TryParse leaves on failure, so callers that ignore the
			// return value see NaN rather than a value that looks valid.
			valueAsFloat = float.NaN;
			return false;
		}

		//Convert a string to double. TryParse must be used since for an invalid X string parse throws an exception.
		//See also XSD_ANYSIMPLETYPES_F_VALUE, XSD_Float64 
		internal static bool TryParseDouble(string value, out double valueAsDouble)
		{
			if (double.TryParse(value, NumberStyles.Float, numberFormatInfo, out valueAsDouble) == true)
			{
				return true;
			};
			// Same as for floats: a failed parse leaves NaN, not 0.
			valueAsDouble = double.NaN;
			return false;
		}

		#endregion

		/// <summary>
		/// The exception for an element kind of a later AUTOSAR version that a 4.0.3 model cannot hold.
		/// </summary>
		internal static NotSupportedException NotInSchema(string elementName)
		{
			// Builds the exception but does not throw it. The caller decides whether to throw, for
			// example with throw NotInSchema("X").
			return new NotSupportedException("The AUTOSAR 4.0.3 schema has no element " + elementName + ".");
		}
	}
}
