/*
 * Represents a typed reference to an axis type: the target path is the element text, and DEST,
 * BASE and INDEX are attributes. Target resolves through the inherited referrable target only when
 * DEST names an axis type.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Xml;
	using torneTec.DomainClasses;
	using torneTec.DomainClasses.Autosar.Foundation;

	public class SwAxisTypeObjectRef : AutosarObjectRef
	{
		private SwAxisTypeSubtypesEnum _dest;
		
		public SwAxisTypeObjectRef()
		{
		}
		
		public SwAxisTypeObjectRef(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public SwAxisTypeSubtypesEnum Dest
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
		
		public SwAxisType Target
		{
			get
			{
				// Returns null when DEST names another kind. The as cast also yields null when the
				// stored target is not a SwAxisType.
				if ((this.Dest == SwAxisTypeSubtypesEnum.SW_AXIS_TYPE))
				{
					return (this.TargetAsReferrable as SwAxisType);
				}
				return null;
			}
			set
			{
				this.TargetAsReferrable = value;
				// Setting Target also fixes DEST, so writing out afterwards names the axis type as
				// the destination.
				this.Dest = SwAxisTypeSubtypesEnum.SW_AXIS_TYPE;
			}
		}
		
		public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if ((this.Base != null))
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(this.Base);
				xmlWriter.WriteEndAttribute();
			}
			if ((this.Index != null))
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(this.Index);
				xmlWriter.WriteEndAttribute();
			}
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and XML uses hyphens, so SW_AXIS_TYPE is written as
			// SW-AXIS-TYPE. DEST is written every time, while BASE and INDEX are written only when
			// set.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			xmlWriter.WriteString(this.TargetPath);
		}
		
		public override void ReadFromXml(global::System.Xml.XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else
				{
					if (xmlReader.LocalName == "T")
					{
						this.T = xmlReader.ReadContentAsString();
					}
					else
					{
						if (xmlReader.LocalName == "BASE")
						{
							this.Base = xmlReader.ReadContentAsString();
						}
						else
						{
							if (xmlReader.LocalName == "INDEX")
							{
								this.Index = xmlReader.ReadContentAsString();
							}
							else
							{
								if (xmlReader.LocalName == "DEST")
								{
									// Reverses the write mapping, so SW-AXIS-TYPE becomes
									// SW_AXIS_TYPE. A value that names no enum member makes
									// Enum.Parse throw ArgumentException.
									this.Dest = ((SwAxisTypeSubtypesEnum)(global::System.Enum.Parse(typeof(SwAxisTypeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
								}
							}
						}
					}
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// Element text becomes the target path, and reading it leaves the reader on the end
			// tag. An element with no text leaves TargetPath unchanged and the reader already on
			// the end tag.
			if (((xmlReader.NodeType == XmlNodeType.Text) 
						&& (xmlReader.IsEmptyElement == false)))
			{
				this.TargetPath = xmlReader.ReadContentAsString();
			}
			if (((xmlReader.NodeType == XmlNodeType.EndElement) 
						== false))
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
