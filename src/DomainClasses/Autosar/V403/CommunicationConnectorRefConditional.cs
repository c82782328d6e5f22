using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Provides a list of references to a communication connectors.
    /// </summary>
    public partial class CommunicationConnectorRefConditional : AutosarObject, ICommunicationConnectorRefConditional
    {
        #region Private fields
    
        /// <summary>
        /// This reference is created on first read and never becomes null afterwards, so the null
        /// check in the visitor always passes.
        /// </summary>
        private CommunicationConnectorObjectRef _communicationConnectorRef;

        private VariationPoint _variationPoint;
    
        #endregion
    
    
        /// <summary>
        /// Initializes a new instance of the CommunicationConnectorRefConditional class.
        /// </summary>
        public CommunicationConnectorRefConditional()
          : base()
        {
            
        }

        /// <summary>
        /// Initializes a new instance of the CommunicationConnectorRefConditional class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CommunicationConnectorRefConditional(IAutosarObjectBase parent)
          : base(parent)
        {
        }
        #region Public properties
        
        /// <summary>
        /// Gets the communicationConnectorRef value.
        /// </summary>
        public CommunicationConnectorObjectRef CommunicationConnectorRef
        {
          get
          {
            if (_communicationConnectorRef == null)
            {
               // The reference is created with this object as its parent, so it is owned from the
               // start.
               _communicationConnectorRef = new CommunicationConnectorObjectRef(this);
            }

            return _communicationConnectorRef;
          }
        }

        /// <summary>
        /// Gets or sets the variationPoint value.
        /// </summary>
        public VariationPoint VariationPoint
        {
          get
          {
            return _variationPoint;
          }

          set
          {
            _variationPoint = value;
            if (value != null)
            {
              // Null is allowed and clears the variation point without any parent update.
              value.ParentElement = this;
            }
          }
        }

        /// <summary>
        /// Adds a new variationPoint value.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // This replaces any existing variation point and gives back the new one, already
            // linked to this object as its parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion
        #region Visitor pattern

        /// <summary>
        /// Accepts an IVisitor object and performs an operation for the visitor on child objects.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The depth is raised before the children are visited and lowered afterwards, so a
            // child visit at MaxLevel is cut off and the counter stays balanced.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.CommunicationConnectorRef != null)
                {
                    this.CommunicationConnectorRef.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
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

          // An empty path means an unset reference, so the element is left out entirely instead of
          // being written empty.
          if (CommunicationConnectorRef != null && !string.IsNullOrEmpty(CommunicationConnectorRef.TargetPath))
          {
            xmlWriter.WriteStartElement("COMMUNICATION-CONNECTOR-REF", XmlFormatHelpers.NamespaceUrl);
            CommunicationConnectorRef.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }

          if (VariationPoint != null)
          {
            xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
            VariationPoint.WriteAsXml(xmlWriter);
            xmlWriter.WriteEndElement();
          }
          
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
          }
          xmlReader.MoveToElement();

          if (xmlReader.IsEmptyElement){
            return;
          }

          xmlReader.Read();
          // The children must appear in this order, reference first and then variation point; a
          // different order ends in the format error below.
          if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "COMMUNICATION-CONNECTOR-REF")
          {
              // The reference parses its own element and stops on its end tag, so the Read after
              // it moves on to the next sibling.
              CommunicationConnectorRef.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          if (xmlReader.NodeType == XmlNodeType.Element &&
              xmlReader.LocalName == "VARIATION-POINT")
          {
              // A new variation point is built for each read, so it replaces any earlier one.
              this.VariationPoint = new VariationPoint();
              this.VariationPoint.ReadFromXml(xmlReader);
              xmlReader.Read();
          }

          // Anything that is still not the parent's end tag, such as an unknown child, is reported
          // as a format error.
          if (xmlReader.NodeType != XmlNodeType.EndElement)
          {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
          }
        }
        #endregion
    }
}
