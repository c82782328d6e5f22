using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// This meta-class represents the ability to reference a CanNmCluster element.
	/// 
	/// XML attributes: 
	/// Name=S, Type=string | Name=T, Type=string | Name=BASE, Type=string, Multi=False, Optional=True | Name=INDEX, Type=string, Multi=False, Optional=True | Name=DEST, Type=CanNmClusterSubtypesEnum, Multi=False, Optional=False
	/// 
	/// XML content: string
	/// </summary>
	public class CanNmClusterObjectRef : AutosarObjectRef, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
	{

		/// <summary>
		/// Default construtor of class CanNmClusterObjectRef.
		/// </summary>
		public CanNmClusterObjectRef()
			: base()
		{
		}
		
		/// <summary>
		/// Constructor of class CanNmClusterObjectRef.
		/// </summary>
		public CanNmClusterObjectRef(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		private CanNmClusterSubtypesEnum _dest;
		
		/// <summary>
		/// Holds the sub type of the object this reference points to.
		/// </summary>
		public CanNmClusterSubtypesEnum Dest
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
		/// Get/set the target of the reference Target-Ref property.
		/// </summary>
		public CanNmCluster Target
		{
			get
			{
				// The target is only returned when Dest names a CanNmCluster; any other subtype
				// yields null even if a target is set.
				if (this.Dest == CanNmClusterSubtypesEnum.CAN_NM_CLUSTER)
				{
					return this.TargetAsReferrable as CanNmCluster;
				}
				return null;
			}
			set
			{
				// Setting the target also forces Dest, so Target and Dest cannot disagree after
				// this setter.
				this.TargetAsReferrable = value;
				this.Dest = CanNmClusterSubtypesEnum.CAN_NM_CLUSTER;
			}
		}
		/// <summary>
		/// Writes its content as an XML format string.
		/// </summary>
		/// <param name="xmlWriter">Defines the XmlWriter to be used to write the XML fragment.</param>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			base.WriteAsXml(xmlWriter);
			if (this.Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(this.Base);
				xmlWriter.WriteEndAttribute();
			}
			if (this.Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(this.Index);
				xmlWriter.WriteEndAttribute();
			}
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens; for example CAN_NM_CLUSTER is
			// written as CAN-NM-CLUSTER, and reading reverses the swap.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path is written as the element's text after all attributes, since attributes can
			// no longer be written once content has started.
			xmlWriter.WriteString(this.TargetPath);
		}

		/// <summary>
		/// Parses the current XmlElement of the XmlReader and creates the corresponding object.
		/// </summary>
		/// <param name="xmlReader">Defines the XmlReader to be used to parse the XML fragment.</param>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			while (xmlReader.MoveToNextAttribute())
			{
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "BASE")
				{
					this.Base = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "INDEX")
				{
					this.Index = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "DEST")
				{
					// Enum.Parse throws on a DEST value that does not match a member name once
					// hyphens become underscores.
					this.Dest = ((CanNmClusterSubtypesEnum)(Enum.Parse(typeof(CanNmClusterSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
				}
			}
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			xmlReader.Read();
			// Only a text node is taken as the target path; an element with no text leaves
			// TargetPath unchanged.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				this.TargetPath = xmlReader.ReadContentAsString();
			}
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
