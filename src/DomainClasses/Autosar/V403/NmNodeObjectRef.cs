/*
 * Holds a reference to a network-management node of one of several kinds and moves it to and from
 * XML. The Target setter picks Dest from the runtime type of the assigned object. The Target
 * getter uses Dest to decide which type the stored object must have, so the two stay paired while
 * targets are set through Target or the TargetAs wrappers. As in the other reference classes, the
 * XML content is some attributes plus the target path as text, and the caller owns the element
 * tags.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class NmNodeObjectRef : AutosarObjectRef
	{
		#region Construction & Destruction

		public NmNodeObjectRef()
			: base()
		{

		}

		public NmNodeObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{

		}
		#endregion

		#region Properties
		/// <summary>
		/// Defaults to CAN_NM_NODE, which is the kind Target expects until a target or a DEST
		/// attribute changes it.
		/// </summary>
		private NmNodeSubtypesEnum _dest = NmNodeSubtypesEnum.CAN_NM_NODE;

public NmNodeSubtypesEnum Dest
{
	get { return _dest; }
	set { _dest = value; }
}
public INmNode Target
{
	get
	{
		// Example: with Dest FLEXRAY_NM_NODE and a CanNmNode stored, the cast on the next line
		// fails and the getter returns null.
		if(Dest == NmNodeSubtypesEnum.CAN_NM_NODE) return TargetAsReferrable as CanNmNode;
		if(Dest == NmNodeSubtypesEnum.FLEXRAY_NM_NODE) return TargetAsReferrable as FlexrayNmNode;
		if(Dest == NmNodeSubtypesEnum.UDP_NM_NODE) return TargetAsReferrable as UdpNmNode;
		// NM_NODE accepts any INmNode target, including objects of the three specific kinds.
		if(Dest == NmNodeSubtypesEnum.NM_NODE) return TargetAsReferrable as INmNode;
		else return null;
	}
	set
	{
		TargetAsReferrable = value;
		// The specific types are tested first, so a CanNmNode gets CAN_NM_NODE and not NM_NODE; a
		// null value clears the target but keeps Dest.
		if(value is CanNmNode)
		{
			_dest = NmNodeSubtypesEnum.CAN_NM_NODE;
		}
		else if(value is FlexrayNmNode)
		{
			_dest = NmNodeSubtypesEnum.FLEXRAY_NM_NODE;
		}
		else if(value is UdpNmNode)
		{
			_dest = NmNodeSubtypesEnum.UDP_NM_NODE;
		}
		else if(value != null)
		{
			_dest = NmNodeSubtypesEnum.NM_NODE;
		}
		else if(value != null)
			throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
	}
}

public CanNmNode TargetAsCanNmNode
{
	get
	{
		// Null when no target is set or when Dest names a different kind.
		return Target as CanNmNode;
	}
	set
	{
		// Assigns through Target, so Dest follows the type of the value.
		Target = value;
	}
}

public FlexrayNmNode TargetAsFlexrayNmNode
{
	get
	{
		return Target as FlexrayNmNode;
	}
	set
	{
		Target = value;
	}
}

public UdpNmNode TargetAsUdpNmNode
{
	get
	{
		return Target as UdpNmNode;
	}
	set
	{
		Target = value;
	}
}
#endregion


#region XmlFormat Implementation

		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);

			if(this.Base != null)
			{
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
			// Example: FLEXRAY_NM_NODE is written as FLEXRAY-NM-NODE.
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
					// Hyphens become underscores again before Enum.Parse, which throws on an
					// unknown name; setting Dest here leaves any stored target untouched.
					this.Dest = (NmNodeSubtypesEnum)Enum.Parse(typeof(NmNodeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}

			xmlReader.MoveToElement();
			
			if(xmlReader.IsEmptyElement)
			{
				return;
			}

			xmlReader.Read();

			if(xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				// After reading the path, the reader rests on the end tag checked below.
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
