/*
 * A port of a communication connector for I-PDUs, built on an identifiable AUTOSAR object. It
 * holds an optional communication direction, tracked by a separate has-value flag, and an optional
 * VariationPoint child whose parent link it sets. AcceptVisitor walks the inherited documentation
 * children and the variation point within the visitor's depth limit. WriteAsXml appends the
 * direction and variation point after the base class output. ReadFromXml reads attributes, then
 * the child elements strictly in schema order, and finishes on the element's closing tag.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Port of a communication connector for I-PDUs.
    /// </summary>
    public class IPduPort : AutosarIdentifiableObject, ICommunicationConnector_EcuCommPortInstance, ICommConnectorPort
    {
        #region Private fields

        /// <summary>
        /// The enum cannot be null, so whether a direction was assigned is kept in the flag below
        /// rather than in this field.
        /// </summary>
        private CommunicationDirectionType _communicationDirection;
        private Boolean _hasCommunicationDirection;
        private VariationPoint _variationPoint;

        #endregion

        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduPort()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public IPduPort(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">shortName.</param>
        public IPduPort(string shortName )
            : base(shortName)
        {
        }

        #endregion
        #region IIPduPort Members

        /// <summary>
        /// CommunicationDirection.
        /// The PDU port direction in general, i.e. without respect to a specific PDU triggering. E.g., a PDU directly connected to a sender/receiver interface has no PDU triggering and thus uses this direction.
        /// </summary>
        /// <value>Value type: <see cref="CommunicationDirectionType"/>.</value>
        /// <remarks>Optional</remarks>
        public CommunicationDirectionType CommunicationDirection
        {
            get
            {
                // Reading an unset direction throws instead of returning the enum default, so
                // callers should test HasCommunicationDirection first.
                if (!HasCommunicationDirection)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'IPduPort.CommunicationDirection' failed. A value must be assigned first.");
                }
                return _communicationDirection;
            }
            set 
            {
                _communicationDirection = value;
                // Assigning any value, including the enum default, marks the property as set, so
                // WriteAsXml will emit it.
                HasCommunicationDirection = true;
            }
        }

        /// <summary>
        /// Indicates whether the optional property CommunicationDirection has been set.
        /// </summary>
        public Boolean HasCommunicationDirection
        {
            get
            {
                return _hasCommunicationDirection;
            }
            set
            {
                // The flag is writable on its own. Setting it to false hides the stored value from
                // the getter and from WriteAsXml without clearing it; setting it to true before
                // any assignment exposes the enum's default value.
                _hasCommunicationDirection = value;
            }
        }

        /// <summary>
        /// This VariationPoint is only applicable to enable optional properties or parameters to be variant. This VariationPoint does not make sense for repeating groups of elements because there is no way, how the start and the end of such a group could be defined.
        /// 
        /// </summary>
        /// <value>Sub model element. see <see cref="VariationPoint"/>.</value>
        /// <remarks>Optional</remarks>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // The new child's parent is linked to this port; a null value just clears the
                // field.
                if (value != null) value.ParentElement = this;
            }
        }

        #endregion

        #region IIPduPort Creators

        /// <summary>
        /// VariationPoint.
        /// See the domain class property <see cref="VariationPoint"/> .
        /// </summary>
        /// <remarks>Optional</remarks>
        public VariationPoint AddNewVariationPoint()
        {
            // This replaces any existing variation point instead of adding a second one.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Accept a visitor .
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The port is visited before its level is raised. A child is visited only while
            // CurrentLevel stays below MaxLevel; for example, with MaxLevel 1 and a visit at level
            // 0, the level becomes 1 and no children are visited. CommunicationDirection is a
            // plain value and is never visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null) LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null) Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null) AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0) Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor);

            // Restoring the level keeps the depth correct for siblings the visitor reaches next.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Export to XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its content first. COMMUNICATION-DIRECTION then precedes
            // VARIATION-POINT, the same order in which ReadFromXml accepts them.
            base.WriteAsXml(xmlWriter);

            if (HasCommunicationDirection)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-DIRECTION", XmlFormatHelpers.NamespaceUrl);
                // The enum member name is written unchanged, and ReadFromXml parses it back
                // without any dash replacement.
                xmlWriter.WriteString(CommunicationDirection.ToString());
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
        /// Import from XML.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is skipped.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();
            // A self-closed port element carries no children, so every property keeps its current
            // value.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // next element 
            xmlReader.Read();
            // Each optional child is tested once, in fixed order. A child that appears out of
            // order is not matched, and reading falls through to the closing-tag check at the end.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // next node 
                    xmlReader.Read();
                    // An open tag followed directly by its closing tag is allowed;
                    // ReadContentAsString then returns an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();                
                }
                // Moves past the closing tag, or past a self-closed tag, to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                
                // The child reader leaves the reader on the child's closing tag, so this Read
                // advances to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // next node 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    Category = xmlReader.ReadContentAsString();                
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }

            // Reading of content model sequence AnnotationsSequenceGroup
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // next element 
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this port as parent and added to the
                        // collection before its content is read.
                        Annotation newItem = new Annotation(this);
                        Annotations.Add(newItem);

                        newItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop stops at the first node that is not an ANNOTATION element, and only
                    // the closing ANNOTATIONS tag is accepted there.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-DIRECTION")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // next node 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Enum.Parse is case-sensitive and throws for an unknown name or for the empty
                    // string read from an open-and-close tag. The setter also raises
                    // HasCommunicationDirection, while a self-closed tag leaves the direction
                    // unset.
                    CommunicationDirection = (CommunicationDirectionType) Enum.Parse(typeof (CommunicationDirectionType), xmlReader.ReadContentAsString()) ;                
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }
            // Every recognized child has been consumed, so the reader must now be on the port's
            // own closing tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
