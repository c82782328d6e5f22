using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A parameter element group defines a range within a parameter data under measurement control for which the respective tool shall offer special information about the content of this element group.
	/// @functions
	/// The respective tools may use this information to ease the parameterization for complex types of parameters, e.g. the parameterization of a reference table.
	/// Examples:
	/// - A reference table in ASAM-MCD-2MC has a 1-dimensional or 2-dimensional axis of X and/or Y. In addition to these main elements,
	/// there is the need of information whether the X/Y representation is scaled, fixed or related to the respective scaling axis.
	/// - A reference table in ASAM-MCD-2MC has also an attribute representing the signedness of the X and/or Y axis.
	/// - The ASAM-MCD-2MC form of representation needs information about the linearity of the X and/or Y axis.
	/// - If there is no separate RAM/ROM variable for the axes, the 2MC representation needs information about stride of the X and/or Y
	/// axis elements. Example: A 12x12 RAM map has a 3 by 3 step table on the ROM. There is no variable in AUTOSAR representing the data of the ROM axis, because the ROM table is a more convenient subset which the needs to be derived from the RAM table.
	/// @template StructuredReqDefinition SWS
	/// @tags SWS_AutosarObject
	/// @ingroup SwDataFormat
	/// @generate
	/// @tags BSWOverview
	/// </summary>
	public class McParameterElementGroup : AutosarObject, IMcParameterElementGroup
	{
		/// <summary>
		/// this value shall be set to '*'
		/// 
		/// The short name component within the ECU namespace '/' and the attribute "category" identify the respective parameter element group and link to the special support defined for this kind of parameter element group.
		/// </summary>
		/// <value>The _short label.</value>
		private string _shortLabel;
		
		/// <summary>
		/// Gets or sets the ShortLabel.
		/// 
		/// this value shall be set to '*'
		/// 
		/// The short name component within the ECU namespace '/' and the attribute "category" identify the respective parameter element group and link to the special support defined for this kind of parameter element group.
		/// </summary>
		/// <value>The short label.</value>
		public string ShortLabel
		{
			get
			{
				return _shortLabel;
			}
			set
			{
				// The check runs before the field is assigned, so a rejected value throws
				// AutosarArgumentOutOfRangeException and the previous label stays. ReadFromXml
				// also assigns through this setter, so a label in a file that fails the check
				// throws while reading.
				if (!DomainClassHelpers.CheckIdentifierFacets(value))
				{
					throw new AutosarArgumentOutOfRangeException(
						"The value for property McParameterElementGroup.ShortLabel is invalid or out of range.");
				}
				_shortLabel = value;
			}
		}
		
		/// <summary>
		/// Reference to a VariableDataPrototype representing the RAM location of the measurement values.
		/// 
		/// This refers to the runnable variable which is used for the implementation of the VariableDataPrototype RamLocationRef.
		/// </summary>
		/// <value>The _ram location ref.</value>
		private VariableDataPrototypeObjectRef _ramLocationRef;
		
		/// <summary>
		/// Gets the RamLocationRef.
		/// 
		/// Reference to a VariableDataPrototype representing the RAM location of the measurement values.
		/// 
		/// This refers to the runnable variable which is used for the implementation of the VariableDataPrototype RamLocationRef.
		/// </summary>
		/// <value>The ram location ref.</value>
		public VariableDataPrototypeObjectRef RamLocationRef
		{
			get
			{
				// The reference is created on first read and never reset, so this getter never
				// returns null. A reference made here has this group as its parent.
				if (_ramLocationRef == null)
				{
					_ramLocationRef = new VariableDataPrototypeObjectRef(this);
				}
				return _ramLocationRef;
			}
		}
		
		/// <summary>
		/// Reference to a VariableDataPrototype representing the ROM location of the adjustment values.
		/// 
		/// This refers to the component constant which is used for the implementation of the VariableDataPrototype RomLocationRef.
		/// </summary>
		/// <value>The _rom location ref.</value>
		private ParameterDataPrototypeObjectRef _romLocationRef;
		
		/// <summary>
		/// Gets the RomLocationRef.
		/// 
		/// Reference to a VariableDataPrototype representing the ROM location of the adjustment values.
		/// 
		/// This refers to the component constant which is used for the implementation of the VariableDataPrototype RomLocationRef.
		/// </summary>
		/// <value>The rom location ref.</value>
		public ParameterDataPrototypeObjectRef RomLocationRef
		{
			get
			{
				if (_romLocationRef == null)
				{
					_romLocationRef = new ParameterDataPrototypeObjectRef(this);
				}
				return _romLocationRef;
			}
		}
		
		
        /// <summary>
        /// Initializes a new instance of the McParameterElementGroup class.
        /// </summary>
		public McParameterElementGroup()
			: base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the McParameterElementGroup class.
		/// </summary>
		public McParameterElementGroup(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		
		/// <summary>
		/// Implementation of the template method AcceptVisitor of the visitor pattern for all referenced objects of this AUTOSARObject.
		/// </summary>
		/// <param name="visitor">The visitor object.</param>
		public override void AcceptVisitor(IVisitor visitor)
		{
			// Visit this object first.
			visitor.Visit(this);
			
			// Recursion for all referenced objects
			// ------------------------------------
			visitor.CurrentLevel += 1;
			// Depth guard. The visitor sees this object at its current level, and sees the
			// children only while the raised level stays below MaxLevel. With CurrentLevel 0 and
			// MaxLevel 1, only this group is visited.
			if (visitor.CurrentLevel < visitor.MaxLevel)
			{
				// simple/reference attribute RamLocationRef
				if (RamLocationRef != null)
				{
					// The lazy getter always yields a reference, so this reference is visited even
					// when no target is set.
					RamLocationRef.AcceptVisitor(visitor);
				}
				// simple/reference attribute RomLocationRef
				if (RomLocationRef != null)
				{
					RomLocationRef.AcceptVisitor(visitor);
				}
			}
			// Undoes the increment above so that sibling objects are visited at the same depth.
			visitor.CurrentLevel -= 1;
		}
		
		/// <summary>
		/// Write this object as XML fragment (=partial XML document) based on autosar standard.
		/// </summary>
		/// <param name="xmlWriter">The XML writer object to write in.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base output comes first, because XmlWriter accepts attributes on the open element
			// only before any child element is written. The child order below must match the order
			// ReadFromXml accepts.
			base.WriteAsXml(xmlWriter);
			// simple/reference attribute ShortLabel
			if (this._shortLabel != null)
			{
				// write TypeName
					xmlWriter.WriteStartElement(@"SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
					xmlWriter.WriteString(this.ShortLabel);
				xmlWriter.WriteEndElement();
			}
			// reference RamLocationRef
			if (RamLocationRef != null && !string.IsNullOrEmpty(RamLocationRef.TargetPath))
			{
				// This is skipped when TargetPath is null or empty. A reference only touched
				// through the lazy getter therefore leaves no empty REF element.
				xmlWriter.WriteStartElement(@"RAM-LOCATION-REF", XmlFormatHelpers.NamespaceUrl);
					RamLocationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();	
			}
			// reference RomLocationRef
			if (RomLocationRef != null && !string.IsNullOrEmpty(RomLocationRef.TargetPath))
			{
				xmlWriter.WriteStartElement(@"ROM-LOCATION-REF", XmlFormatHelpers.NamespaceUrl);
					RomLocationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();	
			}
		}
		
		/// <summary>
		/// Read out this object from an XML fragment (=partial XmlDocument) which is in an autosar definition.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Only the S and T attributes are kept. Any other attribute is passed over without
			// error.
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == @"S")
				{
					S = xmlReader.ReadContentAsString();
					continue;
				}
				if (xmlReader.LocalName == @"T")
				{
					T = xmlReader.ReadContentAsString();
					continue;
				}
			}
			// Returns from the attribute walk to the element node, which IsEmptyElement and Read
			// need to work on.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				// A self-closing element has no children. The reader stays on it, and the caller's
				// Read moves past it.
				return;
			}
			xmlReader.Read();

			// simple/reference attribute ShortLabel
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				// The children are optional but must come in the fixed order SHORT-LABEL,
				// RAM-LOCATION-REF, ROM-LOCATION-REF. An element out of that order is left unread
				// and falls through to the end-tag check at the bottom.
				if (xmlReader.LocalName == @"SHORT-LABEL")
				{
					if (!xmlReader.IsEmptyElement)
					{
						xmlReader.Read();
						// Text is accepted here, and so is an immediate end tag from an empty pair
						// of tags.
						if (xmlReader.NodeType != XmlNodeType.Text &&
							xmlReader.NodeType != XmlNodeType.EndElement)
						{
							XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
						}
						// map string value to string
						ShortLabel = xmlReader.ReadContentAsString();
					}
					// Steps past the end tag, or past a self-closing SHORT-LABEL, so the next
					// check starts at the following sibling.
					xmlReader.Read();
				}
			}
			// reference RamLocationRef
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"RAM-LOCATION-REF")
				{
					// The reference reads its own element and, like every ReadFromXml here, stops
					// on that element's end tag. This Read moves on to the next sibling.
					RamLocationRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
			// reference RomLocationRef
			if (xmlReader.NodeType == XmlNodeType.Element)
			{
				if (xmlReader.LocalName == @"ROM-LOCATION-REF")
				{
					RomLocationRef.ReadFromXml(xmlReader);
					xmlReader.Read();
				}
			}
			// On success the reader rests on this object's end tag. The caller performs the Read
			// that moves past it.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
