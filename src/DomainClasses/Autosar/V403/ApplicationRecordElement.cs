/*
 * Models one member of a record data type: an identifiable object with optional data definition
 * properties, a type reference and a variation point. It follows the same pattern as its owning
 * record type. Setters and AddNew methods parent each child to this object, AcceptVisitor walks
 * the children limited by the visitor's level, and WriteAsXml and ReadFromXml handle only the
 * content inside the element, in one fixed child order. The type reference differs from the other
 * parts: it is created on first access and never replaced, so reading fills the existing reference
 * in place.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ApplicationRecordElement : AutosarIdentifiableObject, IApplicationRecordElement, IApplicationCompositeElementDataPrototype, IDataPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        private SwDataDefProps _swDataDefProps;
        /// <summary>
        /// Null only until TypeTref is first read; after that the getter keeps the same reference
        /// object for the lifetime of this element.
        /// </summary>
        private ApplicationDataTypeObjectRef _typeTref;
        private VariationPoint _variationPoint;

        public ApplicationRecordElement()
            : base()
        {
        }

        public ApplicationRecordElement(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApplicationRecordElement(string shortName)
            : base(shortName)
        {
        }

        public SwDataDefProps SwDataDefProps
        {
            get { return _swDataDefProps; }
            // A non-null value is given this element as ParentElement; null clears the field
            // without touching the previous child.
            set
            {
                _swDataDefProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// There is no setter, so callers and ReadFromXml change the reference through the object
        /// this getter returns.
        /// </summary>
        public ApplicationDataTypeObjectRef TypeTref
        {
            get
            {
                if (_typeTref == null)
                {
                    _typeTref = new ApplicationDataTypeObjectRef(this);
                }
                return _typeTref;
            }
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Replaces any existing properties with a fresh instance, parented through the setter.
        /// </summary>
        public SwDataDefProps AddNewSwDataDefProps()
        {
            this.SwDataDefProps = new SwDataDefProps();
            return this.SwDataDefProps;
        }

        /// <summary>
        /// Replaces any existing variation point and returns the new one, the same as
        /// AddNewSwDataDefProps.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Visits this element, then its children one level deeper, and restores the level
        /// afterwards. Because the check follows the increment, a visit starting at level 0 with
        /// MaxLevel 1 reaches no child.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<ApplicationRecordElement>(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null)
            {
                this.SwDataDefProps.AcceptVisitor(visitor);
            }
            // The getter creates the reference on demand, so this check passes whenever the level
            // allows, and a reference with no target is still visited.
            if (visitor.CurrentLevel < visitor.MaxLevel && TypeTref != null)
            {
                TypeTref.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Must stay paired with the increment, because sibling elements in the owning
            // collection rely on the level being restored.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes the inherited fields through the base writer, then the three optional parts in
        /// the order ReadFromXml reads them. The caller writes the surrounding
        /// APPLICATION-RECORD-ELEMENT tags.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A reference with no target path is left out entirely, so an element whose type was
            // never set writes no TYPE-TREF, even after the getter has created a reference object.
            if (TypeTref != null && !string.IsNullOrEmpty(TypeTref.TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-TREF", XmlFormatHelpers.NamespaceUrl);
                TypeTref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on this element's start tag and finishes on its end tag, or on the start tag
        /// itself when the element is self-closing. Callers such as the record type's ELEMENTS loop
        /// call Read afterwards.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are read from the attributes; others are skipped.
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
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Each optional child below is checked once, in schema order, and consumed if present,
            // leaving the reader on the next sibling.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // The text content may be absent, shown by an immediate end tag, but any other
                // node is reported as a format error.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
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
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Collects consecutive ANNOTATION children, parenting and adding each one
                    // before reading it, then expects the closing ANNOTATIONS tag.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation annotation = new Annotation(this);
                        Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                this.SwDataDefProps = new SwDataDefProps();
                this.SwDataDefProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-TREF")
            {
                // Fills the lazily created reference in place instead of constructing a new one,
                // so the object created with this element as parent is kept.
                TypeTref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A child still unconsumed here was either unknown or out of order relative to the
            // checks above.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
