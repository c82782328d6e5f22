/*
 * Holds an identifiable element with an optional variation point, an integer-checked length kept
 * as text and an optional enumerated type, and converts it to and from XML. WriteAsXml emits the
 * inherited content followed by VARIATION-POINT, LENGTH and DIAG-PDU-TYPE. ReadFromXml expects the
 * inherited identifiable elements and then those three in the same order. Only the variation point
 * is a child object. AcceptVisitor walks it and the inherited documentation elements under a depth
 * limit, while the two value members are reached only through serialization.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// DcmIPdu .
    /// </summary>
    public class DcmIPdu : AutosarIdentifiableObject, IDcmIPdu, IArPackage_Element
    {
        
        /// <summary>
        /// Backing field for Composition VariationPoint.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Backing field for Primitive member Length.
        /// </summary>
        private string _length;
        
        /// <summary>
        /// Enumeration backing field inclusive encapsulation.
        /// </summary>
        private DiagPduType _diagPduType;
        
        /// <summary>
        /// Holds whether the optional property DiagPduType is set
        /// </summary>
        private bool _hasDiagPduType;
        
        /// <summary>
        /// Initializes an instance of the <see cref="DcmIPdu"/> class.
        /// </summary>
        public DcmIPdu()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DcmIPdu"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> instance.</param>
        public DcmIPdu(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DcmIPdu"/> class.
        /// </summary>
        /// <param name="shortName">Short identifier of the instance.</param>
        public DcmIPdu(string shortName)
            : base(shortName)
        {
        }
        
        /// <summary>
        /// Gets the value of 'DcmIPdu.VariationPoint'.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Adopts the assigned point by making this element its parent. Assigning null
                // clears the field without touching the ParentElement of the old point.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value.
        /// </summary>
        /// <exception cref="DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException">If the value is out of range.</exception>
        public string Length
        {
            get
            {
                return this._length;
            }
            set
            {
                // The text is passed to CheckIntegerFacets and stored only when accepted.
                // Otherwise AutosarArgumentOutOfRangeException is thrown with this element's path
                // in the message, and the earlier value stays. ReadFromXml assigns through this
                // setter, so rejected LENGTH text throws while reading.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " + this.ElementPath + ".Length is invalid or out of range.");
                }
                else
                {
                  this._length = value;
                }
            }
        }
        
        /// <summary>
        /// Gets or sets the value of 'DcmIPdu.DiagPduType'.
        /// </summary>
        public DiagPduType DiagPduType
        {
            get
            {
                // The enum field always holds some value, so the flag rather than the field
                // decides whether a value exists. Reading before any assignment throws
                // AutosarPropertyValueNotSetException.
                if (!this.HasDiagPduType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DcmIPdu.DiagPduType\' failed. A value must be assigned first.");
                }
                return this._diagPduType;
            }
            set
            {
                this._diagPduType = value;
                // Assigning marks the property as present, which makes WriteAsXml emit
                // DIAG-PDU-TYPE.
                this.HasDiagPduType = true;
            }
        }
        
        /// <summary>
        /// Gets or sets a value indicating whether an optional property is set.
        /// </summary>
        public bool HasDiagPduType
        {
            get
            {
                return this._hasDiagPduType;
            }
            set
            {
                // Setting this to false hides the stored value from the getter and from WriteAsXml
                // without clearing it. Setting it to true without an assignment exposes the enum's
                // default value.
                this._hasDiagPduType = value;
            }
        }
        
        /// <summary>
        /// Sets the value of the 'DcmIPdu.VariationPoint' to a new added new.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Assigns through the setter so the new point is parented to this element. Any
            // previous point is dropped.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visitor support, calls <see cref="IVisitor.Visit(DomainClasses.Autosar.Foundation.IXmlFormat)" /> and iterates in aggregated elements.
        /// </summary>
        /// <param name="visitor">Visitor instance.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The element is visited at the caller's level, and its children one level deeper,
            // each only while CurrentLevel is below MaxLevel. Example: entered with CurrentLevel 0
            // and MaxLevel 2, the element is visited at 0, its non-null children are called at
            // level 1, and the level returns to 0 afterwards.
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Annotations is visited as one collection, and only when it has items.
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            // Restores the level so that siblings visited later start at the caller's depth.
            --visitor.CurrentLevel;
        }
        
        /// <summary>
        /// Serializes an object to its xml string representation.
        /// </summary>
        /// <param name="xmlWriter">Open XmlWriter to serialize to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The inherited content is written first, and the three elements below follow in the
            // order ReadFromXml checks for them. Changing that order would leave an element
            // unconsumed on reading and lead to HandleXmlFormatError.
            base.WriteAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Tests the field directly. A null length writes no element, and anything written has
            // already passed CheckIntegerFacets in the setter.
            if (this._length != null)
            {
                xmlWriter.WriteStartElement("LENGTH", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Length);
                xmlWriter.WriteEndElement();
            }
            // The flag decides whether the element appears. This avoids the getter, which would
            // throw for an unset type.
            if (this.HasDiagPduType)
            {
                xmlWriter.WriteStartElement("DIAG-PDU-TYPE", torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.NamespaceUrl);
                // Enum names are written with underscores turned into hyphens. For example, a
                // member named X_Y is written as X-Y, and ReadFromXml reverses this before
                // parsing.
                xmlWriter.WriteString(this.DiagPduType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the internal state from an XML reader.
        /// </summary>
        /// <param name="xmlReader">XML reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reads the S, T and UUID attributes. Any other attribute is ignored.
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
            xmlReader.MoveToElement();
            // Returns to the element so that IsEmptyElement refers to it. A self-closing element
            // ends the read here, with the reader still on it.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps to the first child. The optional elements are then matched strictly in the
            // order below.
            xmlReader.Read();
            // SHORT-NAME
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // A self-closing SHORT-NAME is passed over by the one Read below. Otherwise the
                // text, or the end tag when there is no text, is read, and the Read below moves
                // past the end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // DcmIPdu.LongName
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                // The child reader stops on the child's end tag, or on the child itself when it is
                // self-closing, so one Read reaches the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DcmIPdu.Desc
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DcmIPdu.Category
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // DcmIPdu.AdminData
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DcmIPdu.Introduction
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DcmIPdu.Annotations
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is parented to this element and appended to the existing
                        // collection before it reads itself. The loop must end on the ANNOTATIONS
                        // end tag.
                        Annotation child = new Annotation(this);
                        this.Annotations.Add(child);
                        child.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            // DcmIPdu.VariationPoint
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A new point replaces any earlier one and is parented here through the setter
                // before it reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // DcmIPdu.Length
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LENGTH"))
            {
                // A self-closing LENGTH leaves Length unchanged. A still-null length is then not
                // written back.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Length = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // DcmIPdu.DiagPduType
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DIAG-PDU-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse is case-sensitive here and throws ArgumentException for text that
                    // matches no member once hyphens become underscores. On success the setter
                    // also sets HasDiagPduType.
                    this.DiagPduType = ((DiagPduType)(Enum.Parse(typeof(DiagPduType), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
                xmlReader.Read();
            }
            // The reader must now be on this element's end tag. An unknown or out-of-order child
            // is not consumed above and is passed to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
