/*
 * Holds one reference to an NM PDU and moves it to and from XML, with the target path as the
 * element text and the kind in the DEST attribute. Target resolves only while Dest is NM_PDU. The
 * reader and writer deal with the element's content alone, and the caller handles its tags and
 * reads past it afterwards.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmPduObjectRef : AutosarObjectRef
	{
		#region Construction & Destruction

		public NmPduObjectRef()
			: base()
		{

		}

		public NmPduObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{

		}
		#endregion

		#region Properties
		/// <summary>
		/// Starts at NM_PDU, so DEST is valid even before a target is assigned.
		/// </summary>
		private NmPduSubtypesEnum _dest = NmPduSubtypesEnum.NM_PDU;

public NmPduSubtypesEnum Dest
{
	get { return _dest; }
	set { _dest = value; }
}
public NmPdu Target
{
	get
	{
		// Any other Dest value read from XML makes this return null, whatever object is stored.
		if(Dest == NmPduSubtypesEnum.NM_PDU) return TargetAsReferrable as NmPdu;
		else return null;
	}
	set
	{
		TargetAsReferrable = value;
		// Forced back to NM_PDU on every assignment, null included.
		_dest = NmPduSubtypesEnum.NM_PDU;
	}
}
#endregion


#region XmlFormat Implementation

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if(this.Base != null)
			{
				// Attributes have to precede the text content, which is why they are all written
				// before TargetPath.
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
			// Underscores become hyphens, e.g. NM_PDU is written as NM-PDU; ReadFromXml swaps them
			// back.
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
					// An unknown DEST name makes Enum.Parse throw; unrecognised attributes are
					// skipped.
					this.Dest = (NmPduSubtypesEnum)Enum.Parse(typeof(NmPduSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}

			// Moves back from the last attribute so that IsEmptyElement applies to the element.
			xmlReader.MoveToElement();
			
			if(xmlReader.IsEmptyElement)
			{
				// For an empty element, TargetPath is left unchanged and the reader stays on it.
				return;
			}

			xmlReader.Read();

			if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// Reading the text moves the reader onto the end tag that the next check expects.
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
