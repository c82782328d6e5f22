using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;
using System.Xml.Serialization;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel.Design;
using System.Security.Cryptography;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region HwPortMapping

    /// <summary>
    /// Defines the physical signal path between an Ecu and a Communication Connector of the Ecu.
    /// </summary>
    public class HwPortMapping : AutosarObject, IHwPortMapping
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="HwPortMapping"/> class.
        /// </summary>
        public HwPortMapping()
        : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="HwPortMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent of this object.</param>
        public HwPortMapping(IAutosarObjectBase parent)
        : base(parent)
        {
        }

        private CommunicationConnectorObjectRef _communicationConnectorRef; 
        
        /// <summary>
        /// CommunicationConnector that this port mapping is applicable for
        /// </summary>
        /// <value>
        /// Corresponds to the Xml element 'COMMUNICATION-CONNECTOR-REF'.
        /// </value>
        public CommunicationConnectorObjectRef CommunicationConnectorRef
        {
          get
          {
            // The getter creates the ref on first access, so it never returns null, and the null
            // checks in the visitor and the writer always pass.
            if (this._communicationConnectorRef == null)
            {
              this._communicationConnectorRef = new CommunicationConnectorObjectRef(this);
            }

            return  this._communicationConnectorRef;
          }
        }

        private HwPinGroupObjectRef _hwCommunicationPortRef; 
        
        /// <summary>
        /// Reference to the HwCommunicationPort that is the target of the port mapping.
        /// </summary>
        /// <value>
        /// Corresponds to the Xml element 'HW-COMMUNICATION-PORT-REF'.
        /// </value>
        public HwPinGroupObjectRef HwCommunicationPortRef
        {
          get
          {
            if (this._hwCommunicationPortRef == null)
            {
              // Lazily created in the same way as CommunicationConnectorRef, so this getter is
              // never null either.
              this._hwCommunicationPortRef = new HwPinGroupObjectRef(this);
            }

            return  this._hwCommunicationPortRef;
          }
        }

        /// <summary>
        /// Accepts and propagates an IVisitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor object that is to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            
            
            visitor.Visit(this);
            // Children are visited one level deeper, and the level is restored afterwards so that
            // sibling elements see the original depth.
            visitor.CurrentLevel++;
          // Once CurrentLevel reaches MaxLevel, the child refs are not visited.
          if (visitor.CurrentLevel < visitor.MaxLevel && CommunicationConnectorRef != null)  
          {
						CommunicationConnectorRef.AcceptVisitor(visitor);
          }
          if (visitor.CurrentLevel < visitor.MaxLevel && HwCommunicationPortRef != null)  
          {
						HwCommunicationPortRef.AcceptVisitor(visitor);
          }
            visitor.CurrentLevel--;
            
        }

        /// <summary>
        /// Writes this object and, recursively, its children into an XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to write into.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // A ref with an empty target path is left out of the output entirely, so a ref created
            // only by the lazy getter is not saved.
            if (CommunicationConnectorRef != null && !string.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
            {
              xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl);
              CommunicationConnectorRef.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
            if (HwCommunicationPortRef != null && !string.IsNullOrEmpty(HwCommunicationPortRef.TargetPath))
            {
              xmlWriter.WriteStartElement("HW-COMMUNICATION-PORT-REF", XmlFormatHelpers.NamespaceUrl);
              HwCommunicationPortRef.WriteAsXml(xmlWriter);
              xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads XML data and its childen from an XmlReader into this object.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to read from.</param>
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
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // The child elements are matched in a fixed order, connector ref first and then port
            // ref; if they appear in the other order, the port ref is not read and an error is
            // reported instead.
            xmlReader.Read();
            if ( xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
            {
              CommunicationConnectorRef.ReadFromXml(xmlReader);
              // This Read moves the reader past the ref's closing tag, which ReadFromXml on the
              // ref leaves the reader positioned on.
              xmlReader.Read();
            }
            if ( xmlReader.NodeType == XmlNodeType.Element &&  xmlReader.LocalName == "HW-COMMUNICATION-PORT-REF")
            {
              HwCommunicationPortRef.ReadFromXml(xmlReader);
              xmlReader.Read();
            }
            // Any unknown or out-of-order child element ends up here and is reported as an error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }

    #endregion
}
