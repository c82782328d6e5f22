using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reference to any CommunicationCluster.
    /// </summary>
    public partial class CommunicationClusterObjectRef : AutosarObjectRef, IXmlFormat
    {
        #region Private fields
    
        /// <summary>
        /// The DEST attribute defaults to the enum's zero value until a target is assigned or DEST
        /// is read from XML.
        /// </summary>
        private CommunicationClusterSubtypesEnum _dest;
    
        #endregion
    
    
        /// <summary>
        /// Initializes a new instance of the CommunicationClusterObjectRef class.
        /// </summary>
        public CommunicationClusterObjectRef()
          : base()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the CommunicationClusterObjectRef class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CommunicationClusterObjectRef(IAutosarObjectBase parent)
          : base(parent)
        {
        }
        #region Public properties
        
        /// <summary>
        /// Gets or sets the dest value.
        /// </summary>
        public CommunicationClusterSubtypesEnum Dest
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
        /// Gets or sets the target object of the reference.
        /// </summary>
        public IPackageableElement Target
        {
          get
          {
            // The getter uses Dest to choose the cast, so if Dest disagrees with the stored
            // object's real type it returns null instead of the object.
            if (Dest == CommunicationClusterSubtypesEnum.CAN_CLUSTER)
            {
              return TargetAsReferrable as CanCluster;
            }
            else if (Dest == CommunicationClusterSubtypesEnum.ETHERNET_CLUSTER)
            {
              return TargetAsReferrable as EthernetCluster;
            }
            else if (Dest == CommunicationClusterSubtypesEnum.FLEXRAY_CLUSTER)
            {
              return TargetAsReferrable as FlexrayCluster;
            }
            else if (Dest == CommunicationClusterSubtypesEnum.LIN_CLUSTER)
            {
              return TargetAsReferrable as LinCluster;
            }
            else if (Dest == CommunicationClusterSubtypesEnum.TTCAN_CLUSTER)
            {
              return TargetAsReferrable as TtcanCluster;
            }
            else {
              // A Dest value outside the five cluster kinds gives null.
              return null;
            }
          }
          set
          {
            // The reference is stored before the type is checked, so an unsupported type still
            // replaces the target before the exception is thrown.
            TargetAsReferrable = value;
            if (value is CanCluster)
            {
               Dest = CommunicationClusterSubtypesEnum.CAN_CLUSTER;
            }
            else if (value is EthernetCluster)
            {
               Dest = CommunicationClusterSubtypesEnum.ETHERNET_CLUSTER;
            }
            else if (value is FlexrayCluster)
            {
               Dest = CommunicationClusterSubtypesEnum.FLEXRAY_CLUSTER;
            }
            else if (value is LinCluster)
            {
               Dest = CommunicationClusterSubtypesEnum.LIN_CLUSTER;
            }
            else if (value is TtcanCluster)
            {
               Dest = CommunicationClusterSubtypesEnum.TTCAN_CLUSTER;
            }
            else if (value != null)
            {
              // A null value skips this branch and only clears the reference; any other
              // unsupported type throws here.
              throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a CanCluster.
        /// </summary>
        public CanCluster TargetAsCanCluster
        {
          get
          {
            return Target as CanCluster;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a EthernetCluster.
        /// </summary>
        public EthernetCluster TargetAsEthernetCluster
        {
          get
          {
            return Target as EthernetCluster;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a FlexrayCluster.
        /// </summary>
        public FlexrayCluster TargetAsFlexrayCluster
        {
          get
          {
            return Target as FlexrayCluster;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a LinCluster.
        /// </summary>
        public LinCluster TargetAsLinCluster
        {
          get
          {
            return Target as LinCluster;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a TtcanCluster.
        /// </summary>
        public TtcanCluster TargetAsTtcanCluster
        {
          get
          {
            return Target as TtcanCluster;
          }

          set
          {
            this.Target = value;
          }
        }

        #endregion

        #region IXmlFormat members

        /// <summary>
        /// Writes this object to an XML file.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter object used for writing.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
          // The base call writes its part first, then BASE, INDEX and DEST are added as
          // attributes, so no element content may be written before them.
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
          // Enum names use underscores while XML uses hyphens, so CAN_CLUSTER is written as
          // "CAN-CLUSTER".
          xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
          xmlWriter.WriteEndAttribute();

          // The path is the element's text and must come after every attribute.
          xmlWriter.WriteString(TargetPath);
        }
        
        /// <summary>
        /// Reads the data of this object from an XML file.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object used for reading.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
          // Unknown attributes are skipped silently.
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
              // This reverses the hyphen mapping used when writing. An unrecognised DEST value
              // makes Enum.Parse throw an ArgumentException.
              Dest = (CommunicationClusterSubtypesEnum)Enum.Parse(typeof(CommunicationClusterSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
          }
          // The reader must move back to the element before IsEmptyElement is checked and before
          // the read moves on into the content.
          xmlReader.MoveToElement();

          // A self-closing element has no content and no end tag, so it returns here and leaves
          // TargetPath unchanged.
          if (xmlReader.IsEmptyElement){
            return;
          }

          // The reader steps into the content. When the method ends, the reader is left on the
          // closing tag, which the caller moves past.
          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
          {
            // ReadContentAsString moves past the text, which leaves the reader on the expected
            // EndElement.
            TargetPath = xmlReader.ReadContentAsString();
          }

          if (xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
          }
        }
        #endregion
    }
}
