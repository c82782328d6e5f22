/*
 * Stores a reference to a FlexrayTpNode as a target path with a DEST subtype attribute and
 * optional BASE and INDEX attributes. It reads and writes them as the attributes and text of an
 * element that the caller opens and closes. Setting Target also fixes Dest, and the getter returns
 * the stored referrable only when Dest is FLEXRAY_TP_NODE and the object is a FlexrayTpNode.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	public  class FlexrayTpNodeObjectRef : AutosarObjectRef
	{
	
		public FlexrayTpNodeObjectRef() : base () 
		{
		}

		public FlexrayTpNodeObjectRef(IAutosarObjectBase parent) : base (parent) 
		{
		}		

		/// <summary>
		/// FlexrayTpNode Destination
		/// </summary>
		public FlexrayTpNodeSubtypesEnum Dest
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
		/// FlexrayTpNode Target
		/// </summary>
		public FlexrayTpNode Target
		{
			get
			{
				switch (Dest)
				{
					case FlexrayTpNodeSubtypesEnum.FLEXRAY_TP_NODE: return this.TargetAsReferrable as FlexrayTpNode;
				}
				return null;
			}
			set
			{
				this.TargetAsReferrable = value;
				this.Dest = FlexrayTpNodeSubtypesEnum.FLEXRAY_TP_NODE;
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
			xmlWriter.WriteStartAttribute("DEST");
			// Underscores in the enum name become hyphens, so FLEXRAY_TP_NODE is written as
			// FLEXRAY-TP-NODE. The reader maps them back before Enum.Parse, which throws on a name
			// the enum lacks.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path is written last because XmlWriter accepts no attributes after text content.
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
					Dest = (FlexrayTpNodeSubtypesEnum) System.Enum.Parse(typeof(FlexrayTpNodeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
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
			// After the text the reader stands on the end tag, and with no text it is already
			// there; the caller's next Read steps past it.
			if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	
		// members
		private FlexrayTpNodeSubtypesEnum _dest;
	}
}
