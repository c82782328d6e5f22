using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Typed reference to a VariableDataPrototype, written as the path text with BASE, INDEX and
	/// DEST attributes.
	/// </summary>
	public class VariableDataPrototypeObjectRef : AutosarObjectRef, IVariableDataPrototypeObjectRef
	{
		/// <summary>
		/// Defaults to the only subtype handled by Target, so a fresh reference resolves without
		/// setting Dest.
		/// </summary>
		VariableDataPrototypeSubtypesEnum _dest = VariableDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE;

		#region constructors, destructors

		/// <summary>
		/// Default constructor of Class VariableDataPrototypeObjectRef.
		/// </summary>
		public VariableDataPrototypeObjectRef()
		{
		}

		/// <summary>
		/// Constructor of Class VariableDataPrototypeObjectRef.
		/// </summary>
		/// <param name="parent"></param>
		public VariableDataPrototypeObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}

		#endregion //constructors, destructors

		#region properties

		/// <summary>
		/// Specifies the XML Schema DataType of the attribute DEST
		/// </summary>
		public VariableDataPrototypeSubtypesEnum Dest
		{
			get
			{
				return _dest;
			}
			set
			{
				_dest = value;
			}
		}



		/// <summary>
		/// Sub-Property for the <see cref ="VariableDataPrototypeObjectRef"/> that can reference a <see cref ="VariableDataPrototype" />.
		/// The type of the reference itself is <see cref ="AutosarObjectRef" />. In order to use this 
		/// sub-property make sure that the Dest attribute is set correctly!
		/// </summary>
		public VariableDataPrototype Target
		{
			// A field is a variable data prototype too. Returns null when the resolved target is
			// not of the kind Dest names.
			get
			{
				switch(Dest)
				{
					case VariableDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE: return TargetAsReferrable as VariableDataPrototype; 
					case VariableDataPrototypeSubtypesEnum.FIELD: return TargetAsReferrable as Field; 
				}
				return null;
			}
			set 
			{
				// Setting a target also forces Dest back to match it, so Target reads back the
				// same object.
				TargetAsReferrable = value;
				Dest = VariableDataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
			}
		}

		#endregion //properties

		#region IXmlFormat interface implementation

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Attributes including 
			base.WriteAsXml(xmlWriter);


			if (Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}

			if (Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores while the XML uses hyphens; for example
			// VARIABLE_DATA_PROTOTYPE is written as VARIABLE-DATA-PROTOTYPE, and ReadFromXml swaps
			// them back.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			// The target path becomes the element's text; Base and Index are written only when not
			// null.
			xmlWriter.WriteString(TargetPath);
		}


		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
								{

					if (xmlReader.LocalName == "S")
					{
						S = xmlReader.ReadContentAsString();
					}
					else if (xmlReader.LocalName == "T")
					{
						T = xmlReader.ReadContentAsString();
					}
					else if (xmlReader.LocalName == "BASE")
					{
						Base = xmlReader.ReadContentAsString();
					}
					else if (xmlReader.LocalName == "INDEX")
					{
						Index = xmlReader.ReadContentAsString();
					}
					else if (xmlReader.LocalName == "DEST")
					{
						// Enum.Parse throws on a DEST value that has no matching enum member.
						Dest = (VariableDataPrototypeSubtypesEnum)Enum.Parse(typeof(VariableDataPrototypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
					}
}
			
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) return;
			
			xmlReader.Read();

			// A self-closing element returned above, so an element with no text reaches the
			// end-element check directly and leaves TargetPath unchanged.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion // IXmlFormat interface implementation
	}
}
