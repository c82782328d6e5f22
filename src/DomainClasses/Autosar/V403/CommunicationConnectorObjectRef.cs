using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Reference to any CommunicationConnector.
    /// </summary>
    public partial class CommunicationConnectorObjectRef : AutosarObjectRef, IXmlFormat
    {
        #region Private fields
    
        /// <summary>
        /// Stays at the enum's zero value until a target is assigned or DEST is read.
        /// </summary>
        private CommunicationConnectorSubtypesEnum _dest;
    
        #endregion
    
    
        /// <summary>
        /// Initializes a new instance of the CommunicationConnectorObjectRef class.
        /// </summary>
        public CommunicationConnectorObjectRef()
          : base()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the CommunicationConnectorObjectRef class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CommunicationConnectorObjectRef(IAutosarObjectBase parent)
          : base(parent)
        {
        }
        #region Public properties
        
        /// <summary>
        /// Gets or sets the dest value.
        /// </summary>
        public CommunicationConnectorSubtypesEnum Dest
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
        public ICommunicationConnector Target
        {
          get
          {
            // The value of Dest controls the cast, so a mismatch between Dest and the stored
            // object's type makes this return null.
            if (Dest == CommunicationConnectorSubtypesEnum.CAN_COMMUNICATION_CONNECTOR)
            {
              return TargetAsReferrable as CanCommunicationConnector;
            }
            else if (Dest == CommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR)
            {
              return TargetAsReferrable as EthernetCommunicationConnector;
            }
            else if (Dest == CommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR)
            {
              return TargetAsReferrable as FlexrayCommunicationConnector;
            }
            else if (Dest == CommunicationConnectorSubtypesEnum.LIN_COMMUNICATION_CONNECTOR)
            {
              return TargetAsReferrable as LinCommunicationConnector;
            }
            else if (Dest == CommunicationConnectorSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR)
            {
              return TargetAsReferrable as TtcanCommunicationConnector;
            }
            else if (Dest == CommunicationConnectorSubtypesEnum.COMMUNICATION_CONNECTOR)
            {
              // This generic kind accepts any ICommunicationConnector, including ones that are not
              // one of the five concrete bus types.
              return TargetAsReferrable as ICommunicationConnector;
            }
            else {
              return null;
            }
          }
          set
          {
            // The explicit cast to IReferrable throws InvalidCastException if a connector does not
            // implement IReferrable, and that happens before Dest is updated.
            TargetAsReferrable = (IReferrable)value;
            if (value is CanCommunicationConnector)
            {
               Dest = CommunicationConnectorSubtypesEnum.CAN_COMMUNICATION_CONNECTOR;
            }
            else if (value is EthernetCommunicationConnector)
            {
               Dest = CommunicationConnectorSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR;
            }
            else if (value is FlexrayCommunicationConnector)
            {
               Dest = CommunicationConnectorSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR;
            }
            else if (value is LinCommunicationConnector)
            {
               Dest = CommunicationConnectorSubtypesEnum.LIN_COMMUNICATION_CONNECTOR;
            }
            else if (value is TtcanCommunicationConnector)
            {
               Dest = CommunicationConnectorSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR;
            }
            else if (value is ICommunicationConnector)
            {
               Dest = CommunicationConnectorSubtypesEnum.COMMUNICATION_CONNECTOR;
            }
            else if (value != null)
            {
              // Any non-null value has already passed the interface test, so this branch is not
              // normally reached; null clears the reference and keeps the current Dest.
              throw new AutosarArgumentOutOfRangeException("Invalid type of target object: " + value.GetType().Name);
            }
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a CanCommunicationConnector.
        /// </summary>
        public CanCommunicationConnector TargetAsCanCommunicationConnector
        {
          get
          {
            return Target as CanCommunicationConnector;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a EthernetCommunicationConnector.
        /// </summary>
        public EthernetCommunicationConnector TargetAsEthernetCommunicationConnector
        {
          get
          {
            return Target as EthernetCommunicationConnector;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a FlexrayCommunicationConnector.
        /// </summary>
        public FlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector
        {
          get
          {
            return Target as FlexrayCommunicationConnector;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a LinCommunicationConnector.
        /// </summary>
        public LinCommunicationConnector TargetAsLinCommunicationConnector
        {
          get
          {
            return Target as LinCommunicationConnector;
          }

          set
          {
            this.Target = value;
          }
        }

        /// <summary>
        /// Gets or sets the target object, if the reference is a TtcanCommunicationConnector.
        /// </summary>
        public TtcanCommunicationConnector TargetAsTtcanCommunicationConnector
        {
          get
          {
            return Target as TtcanCommunicationConnector;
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
          // Underscores become hyphens for XML, so CAN_COMMUNICATION_CONNECTOR is written as
          // "CAN-COMMUNICATION-CONNECTOR".
          xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
          xmlWriter.WriteEndAttribute();

          // The path is written as element text, after every attribute.
          xmlWriter.WriteString(TargetPath);
        }
        
        /// <summary>
        /// Reads the data of this object from an XML file.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object used for reading.</param>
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
              // This reverses the hyphen mapping. An unknown DEST value makes Enum.Parse throw.
              Dest = (CommunicationConnectorSubtypesEnum)Enum.Parse(typeof(CommunicationConnectorSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
          }
          // The reader must return to the element before IsEmptyElement is checked.
          xmlReader.MoveToElement();

          // A self-closing reference has no text, so it returns here and keeps the current
          // TargetPath.
          if (xmlReader.IsEmptyElement){
            return;
          }

          xmlReader.Read();
          if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
          {
            TargetPath = xmlReader.ReadContentAsString();
          }

          // The reader is left on the end tag, and the caller is expected to move past it.
          if (xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
          }
        }
        #endregion
    }
}
