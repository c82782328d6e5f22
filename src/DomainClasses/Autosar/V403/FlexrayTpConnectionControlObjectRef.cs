/*
 * Holds a reference to a FlexrayTpConnectionControl as a path string with a DEST subtype tag and
 * optional BASE and INDEX attributes. It converts these to and from the attributes and text of an
 * element that the caller opens and closes. The Target setter stores the object and sets Dest, and
 * the getter hands the object back only while Dest names that subtype.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	public  class FlexrayTpConnectionControlObjectRef : AutosarObjectRef
	{
	
		public FlexrayTpConnectionControlObjectRef() : base () 
		{
		}

		public FlexrayTpConnectionControlObjectRef(IAutosarObjectBase parent) : base (parent) 
		{
		}		

		/// <summary>
		/// FlexrayTpConnectionControl Destination
		/// </summary>
		public FlexrayTpConnectionControlSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}

		/// <summary>
		/// FlexrayTpConnectionControl Target
		/// </summary>
		public FlexrayTpConnectionControl Target
		{
			get
			{
				switch (Dest)
				{
					// The as cast also yields null when the stored referrable is of some other
					// type.
					case FlexrayTpConnectionControlSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL: return this.TargetAsReferrable as FlexrayTpConnectionControl;
				}
				return null;
			}
			set
			{
				this.TargetAsReferrable = value;
				this.Dest = FlexrayTpConnectionControlSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL;
			}
		}

		public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(Base);
				xmlWriter.WriteEndAttribute();
			}
			if (this.Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndAttribute();
			}
			// DEST is always written as the enum name with underscores turned into hyphens, e.g.
			// FLEXRAY_TP_CONNECTION_CONTROL becomes FLEXRAY-TP-CONNECTION-CONTROL; ReadFromXml
			// reverses this before Enum.Parse.
			xmlWriter.WriteStartAttribute("DEST");
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path text comes after every attribute, because XmlWriter accepts no attribute
			// once content has been written.
			xmlWriter.WriteString(TargetPath);
		}

		public override void ReadFromXml(System.Xml.XmlReader xmlReader)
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
					Dest = (FlexrayTpConnectionControlSubtypesEnum) System.Enum.Parse(typeof(FlexrayTpConnectionControlSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			// The reader must return from the attributes to the element before IsEmptyElement is
			// tested. An empty element leaves the reader on itself, and otherwise it ends on the
			// end tag, so the caller must Read once to move past it.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				TargetPath = xmlReader.ReadContentAsString();
			}
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	
		// members
		private FlexrayTpConnectionControlSubtypesEnum _dest;
	}
}
