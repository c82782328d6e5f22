/*
 * Represents a FRAME-PORT element of the version 403 AUTOSAR XML schema as an identifiable object
 * with an optional communication direction and an optional variation point, and converts it
 * between objects and XML. ReadFromXml fills the inherited fields and this class's own fields in
 * one forward pass over the element's attributes and children, and it expects the children in a
 * fixed order. WriteAsXml writes this class's own children after the inherited content written by
 * the base class, in that same order. AcceptVisitor walks the same child objects depth-first,
 * within the visitor's level limit. The communication direction is stored as a value plus a flag,
 * and only the flag decides whether the value exists for getters and writers.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// This class represents the element 'FRAME-PORT' in AUTOSAR XML schema version 403.
    /// </summary>
    [Serializable, AutosarXmlElement("FRAME-PORT", 403, 2005, AllowedChildElements = new string[] { "COMMUNICATION-DIRECTION", "VARIATION-POINT" }), AutosarAttribute("VT", "2.4.0", "2005")]
    public class FramePort : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, ICommunicationConnector_EcuCommPortInstance, ICommConnectorPort
    {
        // This value has meaning only while _hasCommunicationDirection is true; until a value is
        // assigned it holds the enum default.
        private CommunicationDirectionType _communicationDirection;
        // The CommunicationDirection setter sets this flag, and both the getter and WriteAsXml
        // check it, so an unassigned direction is never read or written.
        private bool _hasCommunicationDirection;
        private VariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePort"/> class.
        /// </summary>
        public FramePort()
            :
            base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePort"/> class.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public FramePort(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="FramePort"/> class.
        /// </summary>
        /// <param name="shortName">Short name.</param>
        public FramePort(string shortName)
            :
            base(shortName)
        {
        }

        /// <summary>
        /// Gets or sets the value of the CommunicationDirection property.
        /// </summary>
        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                // An enum cannot be null, so this flag is the only way to tell "not set" apart
                // from the default member.
                if (!this.HasCommunicationDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'FramePort.CommunicationDirection' failed. A value must be assigned first.");
                }
                return _communicationDirection;
            }

            set
            {
                _communicationDirection = value;
                // Assigning any value, including the enum's default, marks the direction as
                // present, so it will be written out.
                HasCommunicationDirection = true;
            }
        }

        /// <summary>
        /// Gets or sets the value that determines whether or not the value of the optional property CommunicationDirection is set.
        /// </summary>
        public bool HasCommunicationDirection
        {
            get
            {
                return _hasCommunicationDirection;
            }

            // Setting this to false hides the stored direction without clearing it; setting it to
            // true without assigning a direction exposes the enum default.
            set
            {
                _hasCommunicationDirection = value;
            }
        }

        /// <summary>
        /// Gets or sets the value of the VariationPoint property.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            // Assigning null detaches the child, but the previous child keeps its ParentElement.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    // Links the child back to this port so it can reach the port through
                    // ParentElement.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new child object of type 'VariationPoint' to the property 'VariationPoint'.
        /// </summary>
        /// <returns>Child object of type 'VariationPoint'; null if the maximum occurrence is exceeded.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point through the property setter, so the new one
            // gets this port as its parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Accepts the visitor <paramref name="visitor"/> where <c>FramePort.AcceptVisitor</c> calls <c>visitor.Visit(obj : FramePort)</c>.
        /// </summary>
        /// <param name="visitor">Visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children are visited one level deeper; with MaxLevel 1 and a start at level 0, the
            // level becomes 1, every check below fails, and only this port is visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Annotations is a collection, so it is visited only when it holds items.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level so that siblings visited after this port are checked against the
            // same depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Implements <see cref="IXmlFormat.WriteAsXml"/> for <see cref="FramePort"/>.
        /// </summary>
        /// <param name="xmlWriter"><see cref="XmlWriter"/> object.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited content first; the children below must follow it,
            // because ReadFromXml expects them after ANNOTATIONS.
            base.WriteAsXml(xmlWriter);
            if (this.HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.NamespaceUrl);
                // The enum member name is written as text and read back with Enum.Parse, so
                // writing and reading stay in step only while the member names match the XML
                // values.
                xmlWriter.WriteString(this.CommunicationDirection.ToString());
                xmlWriter.WriteEndElement();
            }

            // This method writes the wrapping VARIATION-POINT element, while the child writes only
            // its contents.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Implements <see cref="IXmlFormat.ReadFromXml"/> for <see cref="FramePort"/>.
        /// </summary>
        /// <param name="xmlReader"><see cref="XmlReader"/> object.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            // Returns from the last attribute to the element node, so that IsEmptyElement reports
            // on the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing FRAME-PORT has no children, so every child property keeps its
                // default.
                return;
            }

            // Moves to the first child. Each block below checks for its element in schema order
            // and, once handled, moves past it, so the next block sees the following sibling. An
            // element that appears out of order is matched by no later block and reaches the final
            // EndElement check.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An empty SHORT-NAME written with both start and end tags lands directly on
                    // the EndElement, where ReadContentAsString returns an empty string.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    }
                    
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME end tag, or past the element itself if it is
                // self-closing.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Child readers end on the child's end node, as this method does, so this Read
                // moves on to the next sibling.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    }
                    
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is created with this port as its parent and added to the
                        // list before it is read.
                        var newItem = new Annotation(this);
                        this.Annotations.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than ANNOTATION inside the list stops the loop, and that node
                    // must be the closing ANNOTATIONS tag.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-DIRECTION"))
            {
                // A self-closing COMMUNICATION-DIRECTION leaves HasCommunicationDirection false.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader,"Text node expected.");
                    }
                    
                    // The text must match a member name of CommunicationDirectionType exactly, or
                    // Enum.Parse throws ArgumentException; setting the value through the property
                    // also sets the presence flag.
                    this.CommunicationDirection = (CommunicationDirectionType)Enum.Parse(typeof(CommunicationDirectionType), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }

            // VARIATION-POINT is the last child read, and assigning it through the property makes
            // this port its parent.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // When reading succeeds, the reader is left on the FRAME-PORT end tag, and the caller
            // moves past it.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader,"EndElement node expected.");
            }
        }
    }
}
