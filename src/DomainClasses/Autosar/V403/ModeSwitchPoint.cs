namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;ModeSwitchPoint&quot;.<br/>
    /// </summary>
    public class ModeSwitchPoint : AutosarIdentifiableObject, IModeSwitchPoint
    {
        /// <summary>
        /// Set only through ModeGroupIref, which also makes this object the parent of the assigned
        /// value.
        /// </summary>
        private PModeGroupInAtomicSwcInstanceRef _modeGroupIref;
        
        private VariationPoint _variationPoint;

        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="ModeSwitchPoint"/> object.
        /// </summary>
        public ModeSwitchPoint()
            : base() { }
        
        /// <summary>
        /// Constructor to create an <see cref="ModeSwitchPoint"/> class instance assigned to the
        /// given parent object.
        /// </summary>
        /// <param name="parent">Parent object for which the new
        /// <see cref="ModeSwitchPoint"/> object has to be created.</param>
        public ModeSwitchPoint(IAutosarObjectBase parent)
            : base(parent) { }
        
        /// <summary>
        /// Constructor to create a new <see cref="ModeSwitchPoint"/>
        /// class instance with <paramref name ="shortName"/>.
        /// </summary>
        /// <param name="shortName">Short name of the object to create.</param>
        public ModeSwitchPoint(string shortName)
            : base(shortName) { }
        
        /// <summary>
        /// To specify the mode group to be switched to.
        /// </summary>
        public PModeGroupInAtomicSwcInstanceRef ModeGroupIref
        {
            get
            {
                return this._modeGroupIref;
            }
            set
            {
                // A null value clears the reference; only a non-null value gets its parent set.
                this._modeGroupIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Adds a new sub-object (AUTOSAR value type or class) of type &quot;Pmode Group In Atomic Swc
        /// Instance Ref&quot; to the respective attribute ModeGroupIref.
        /// </summary>
        public PModeGroupInAtomicSwcInstanceRef AddNewModeGroupIref()
        {
            // Replaces any existing ModeGroupIref rather than adding beside it, since the
            // attribute holds a single value.
            this.ModeGroupIref = new PModeGroupInAtomicSwcInstanceRef();
            return this.ModeGroupIref;
        }
        
        /// <summary>
        /// Variation point.<br/>
        /// Only values of the type IDENTIFIER may be used in attributes tagged with vh:lowerMultiplicity
        /// and/or vh:upperMultiplicity ...<br/>
        /// From Autosar schema (source code).
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (_variationPoint != null)
                {
                    _variationPoint.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Adds a new sub-object (AUTOSAR value type or class) of type &quot;Variation Point&quot; to
        /// the respective attribute VariationPoint.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter so the new object's parent becomes this object.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// AcceptVisitor.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before its children. CurrentLevel is raised once for
            // all children and lowered at the end, so every child is checked against MaxLevel at
            // the same depth.
            visitor.Visit(this);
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
            // Annotations is read here without a null check, so it must never be null.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                Annotations.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ModeGroupIref != null))
            {
                this.ModeGroupIref.AcceptVisitor(visitor);
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Must mirror the increment above, or sibling objects visited later would be judged
            // against the wrong depth.
            visitor.CurrentLevel--;
        }
        
        /// <summary>
        /// Write the AUTOSAR instance or value type &quot;ModeSwitchPoint&quot; as XML.
        /// </summary>
        /// <param name="xmlWriter">Xml writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the inherited elements first, so child elements follow in the same
            // order that ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);
            
            if (this.ModeGroupIref != null)
            {
                // An unset reference writes no element at all. On reading, a missing element
                // leaves the property null.
                xmlWriter.WriteStartElement("MODE-GROUP-IREF", XmlFormatHelpers.NamespaceUrl);
                this.ModeGroupIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Read the AUTOSAR instance or value type &quot;ModeSwitchPoint&quot; from XML.
        /// </summary>
        /// <param name="xmlReader">Xml reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are read before the reader moves into content. Any attribute other than
            // S, T and UUID is skipped without error.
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
                } //else if
            } // while
            // Returns from the last attribute to the element node, so IsEmptyElement is tested on
            // the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) // Done when there is not more than attributes (no contained elements)
            {
                return;
            }
            // From here on, each child element is optional but must appear in the fixed order of
            // the checks below. An element out of order is not matched and falls through to the
            // final EndElement check.
            xmlReader.Read(); // Move to first contained element
            
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    // An EndElement is accepted here for an element such as
                    // <SHORT-NAME></SHORT-NAME> with no text, which reads as an empty string.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the closing tag, or past a self-closing SHORT-NAME, to the next
                // sibling.
                xmlReader.Read();  // Move to next element
            }

            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Each child reader is expected to stop on its own end tag, so a single Read moves
                // on to the next sibling.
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
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();  // Move to next element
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
                if (!(xmlReader.IsEmptyElement))
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // The annotation is added to the collection before its content is read, so
                        // it already has its parent even if reading fails partway.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Reading inside nested element: EndElement "this" is expected now.
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                } // else nothing to do
                // Moves past </ANNOTATIONS>, or past <ANNOTATIONS/> when it is empty.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "MODE-GROUP-IREF"))
            {
                this.ModeGroupIref = new PModeGroupInAtomicSwcInstanceRef();
                this.ModeGroupIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Reading inside nested element: EndElement "this" is expected now.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
