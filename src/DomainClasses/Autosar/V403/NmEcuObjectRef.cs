/*
 * Holds one reference to an NM ECU element and moves it to and from XML. The element text carries
 * the target's path, and the DEST attribute names the target's kind. WriteAsXml and ReadFromXml
 * handle only what sits inside the element, so the caller writes its tags and reads past it
 * afterwards. Target resolves only while Dest is NM_ECU, the one kind this class knows.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmEcuObjectRef : AutosarObjectRef
	{
		#region Construction & Destruction

		public NmEcuObjectRef()
			: base()
		{

		}

		public NmEcuObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{

		}
		#endregion

		#region Properties
		/// <summary>
		/// Defaults to NM_ECU, so a fresh reference already writes a usable DEST before any target
		/// is set.
		/// </summary>
		private NmEcuSubtypesEnum _dest = NmEcuSubtypesEnum.NM_ECU;

public NmEcuSubtypesEnum Dest
{
	get { return _dest; }
	set { _dest = value; }
}
public NmEcu Target
{
	get
	{
		// If a different Dest value was parsed from XML, this returns null even when a target
		// object is stored.
		if(Dest == NmEcuSubtypesEnum.NM_ECU) return TargetAsReferrable as NmEcu;
		else return null;
	}
	set
	{
		TargetAsReferrable = value;
		// Assigned even when the value is null, so Dest always stays on the single kind this
		// reference accepts.
		_dest = NmEcuSubtypesEnum.NM_ECU;
	}
}
#endregion


#region XmlFormat Implementation

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if(this.Base != null)
			{
				// XmlWriter needs attributes before content, so BASE, INDEX and DEST must all come
				// ahead of the text written at the end.
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(this.Base);
				xmlWriter.WriteEndAttribute();
			}

			if(this.Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(this.Index);
				xmlWriter.WriteEndAttribute();
			}

			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores and the XML uses hyphens, e.g. NM_ECU is written as
			// NM-ECU; ReadFromXml reverses the swap.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();

			xmlWriter.WriteString(this.TargetPath);
		}

		public override void ReadFromXml(XmlReader xmlReader)
		{
			while(xmlReader.MoveToNextAttribute())
			{
				if(xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "BASE")
				{
					this.Base = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "INDEX")
				{
					this.Index = xmlReader.ReadContentAsString();
				}
				else if(xmlReader.LocalName == "DEST")
				{
					// Enum.Parse throws on a name the enum lacks, so an unknown DEST aborts the
					// read; attributes other than these five are skipped.
					this.Dest = (NmEcuSubtypesEnum)Enum.Parse(typeof(NmEcuSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}

			// Returns from the attribute list to the element itself, so IsEmptyElement describes
			// the element.
			xmlReader.MoveToElement();
			
			if(xmlReader.IsEmptyElement)
			{
				// An empty element leaves TargetPath as it was and the reader on that element for
				// the caller.
				return;
			}

			xmlReader.Read();

			if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// Consumes the text and leaves the reader on the end tag that the next check
				// expects.
				this.TargetPath = xmlReader.ReadContentAsString();
			}

			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

	}
}
