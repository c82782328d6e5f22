/*
 * Represents a reference to an ECU partition as a path string plus a DEST attribute naming the
 * target's kind, and converts it to and from XML. Target ties the two together: setting it stores
 * the object and marks DEST as ECU_PARTITION. Reading it returns the stored object only when DEST
 * has that value. WriteAsXml writes BASE, INDEX and DEST as attributes, then the path as text, and
 * ReadFromXml reverses that.
 */
using System;
using System.Linq;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// This meta-class represents a 1:1 relationship from an atpBurlhaddress mechanism to AUTOSAR element of type ECU partition.  The property DEST identifies the kind of AUTOSAR element referred to and must be the corresponding atpMixedStrings representation such as  ECU-PARTITIONT FOR ECU-PARTITION.<p/>Tags:     atp.Status=draft 
	/// </summary>
	public class EcuPartitionObjectRef : AutosarObjectRef
	{
		#region Fields
		/// <summary>
		/// Holds the enum's zero value until it is set, either from Target or from the DEST
		/// attribute.
		/// </summary>
		EcuPartitionSubtypesEnum _dest;
		#endregion
		#region Constructors
		public EcuPartitionObjectRef()
             : base()
		{
		}
		public EcuPartitionObjectRef(IAutosarObjectBase parent)
            : base(parent)
		{
		}
		#endregion
		#region Object model
        #region Attributes
        /// <summary>
        /// Tags:     atp.Status=draft 
        /// </summary>
        public EcuPartitionSubtypesEnum Dest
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
        #endregion
		#region Associations
		/// <summary>
		/// 1-to-1 relationship.        Tags:     atp.Status=draft 
		/// </summary>
		public EcuPartition Target
		{
			get
			{
				switch (Dest)
				{
                    case EcuPartitionSubtypesEnum.ECU_PARTITION:
                        // Also yields null if the stored referrable is not an EcuPartition.
                        return TargetAsReferrable as EcuPartition;
					default:
						return null;
				}
			}
			set
			{
				// DEST is set to ECU_PARTITION even when value is null.
				TargetAsReferrable = value;
				Dest = EcuPartitionSubtypesEnum.ECU_PARTITION;
			}
		}
		#endregion
        #region Additional methods
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Base != null)
            {
				// Attributes go out before the path text because XmlWriter cannot add attributes
				// once content has been written to the element.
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
			// Enum names use underscores and the XML uses hyphens, so ECU_PARTITION is written as
			// ECU-PARTITION.
			xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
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
                    // Reverses the writer's mapping, so ECU-PARTITION becomes ECU_PARTITION.
                    // Enum.Parse is case-sensitive here and throws ArgumentException for a name
                    // the enum lacks.
                    Dest = (EcuPartitionSubtypesEnum)Enum.Parse(typeof(EcuPartitionSubtypesEnum), 
                                xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // A self-closing ref has already returned above, with TargetPath unchanged. Otherwise
            // the text is read, and ReadContentAsString leaves the reader on the end tag that is
            // checked next.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (xmlReader.IsEmptyElement == false))
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
		#endregion
	}
}
