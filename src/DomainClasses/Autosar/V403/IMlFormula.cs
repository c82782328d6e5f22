using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// Formula is either defined in LaTeX or in a MathML. LaTeX support
	/// has the precedence over MathML support for the XML generation.
	/// </summary>
	public interface IMlFormula : IPaginateable 
	{
		#region Attribute Variables

		Caption FormulaCaption {get;set;}

		LGraphic LGraphic {get;set;}

		MultiLanguageVerbatim Verbatim {get;set;}

		/// <summary>
		/// TexMath takes precedence over GenericMath when XML is generated, as stated in the
		/// summary above.
		/// </summary>
		MultiLanguagePlainText TexMath {get;set;}

		MultiLanguagePlainText GenericMath {get;set;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
