/*
 * Models a record-shaped application data type that can be converted to and from XML. It owns an
 * optional short-name pattern, a variation point, data definition properties and an ordered
 * collection of record elements. Assigning a child through a property or an AddNew method makes
 * this object the child's parent, and the element collection is created on first access with this
 * object as its parent. AcceptVisitor walks the same children, limited in depth by the visitor's
 * level counter. WriteAsXml and ReadFromXml handle only the content inside the element, in one
 * fixed child order; the enclosing tags are handled by the caller, as the ELEMENTS loop below does
 * for each record element.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class ApplicationRecordDataType : AutosarIdentifiableObject, IApplicationRecordDataType, IAutosarDataType, IAtpBlueprint, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        /// <summary>
        /// Free text kept as given; null means the SHORT-NAME-PATTERN element is left out on write,
        /// and it is only set when that element is read.
        /// </summary>
        private string _shortNamePattern;
        private VariationPoint _variationPoint;
        private SwDataDefProps _swDataDefProps;
        /// <summary>
        /// Stays null until Elements is first read, so an object that never touches its elements
        /// holds no collection.
        /// </summary>
        private IApplicationRecordElementCollection _elements;

        public ApplicationRecordDataType()
            : base()
        {
        }

        public ApplicationRecordDataType(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public ApplicationRecordDataType(string shortName)
            : base(shortName)
        {
        }

        public string ShortNamePattern
        {
            get { return _shortNamePattern; }
            set { _shortNamePattern = value; }
        }

        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            // Every non-null assignment reparents the value, so a child moved from another object
            // ends up pointing here; assigning null only drops the field and leaves the old
            // child's parent untouched.
            set
            {
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public SwDataDefProps SwDataDefProps
        {
            get { return _swDataDefProps; }
            // Follows the same parenting rule as VariationPoint: a non-null value gets this object
            // as ParentElement, and null only clears the field.
            set
            {
                _swDataDefProps = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public IApplicationRecordElementCollection Elements
        {
            get
            {
                // Any read creates the collection, including the Count checks in AcceptVisitor and
                // WriteAsXml.
                if (_elements == null)
                {
                    _elements = new ApplicationRecordElementCollection(this);
                }
                return _elements;
            }
        }

        /// <summary>
        /// Resolves a child by short name through the element collection only, so it returns
        /// whatever that indexer returns, which is null when no element carries the name.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get { return Elements[shortName]; }
        }

        /// <summary>
        /// Replaces any existing variation point with a fresh one, parented through the setter, and
        /// returns it for the caller to fill in.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Discards any current properties object rather than reusing it, the same as
        /// AddNewVariationPoint.
        /// </summary>
        public SwDataDefProps AddNewSwDataDefProps()
        {
            this.SwDataDefProps = new SwDataDefProps();
            return this.SwDataDefProps;
        }

        /// <summary>
        /// Visits this object before its children, raises the level for the children and lowers it
        /// again at the end, so sibling objects see the same level.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<ApplicationRecordDataType>(this);
            visitor.CurrentLevel += 1;
            // The check runs after the increment, so children are visited only while the new level
            // is below MaxLevel. Starting at level 0 with MaxLevel 1, the level becomes 1 and no
            // child is visited; with MaxLevel 2, the direct children are visited at level 1.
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
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SwDataDefProps != null)
            {
                this.SwDataDefProps.AcceptVisitor(visitor);
            }
            // Reading Elements here creates an empty collection if none existed yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && Elements.Count > 0)
            {
                Elements.AcceptVisitor(visitor);
            }
            // Must stay paired with the increment above; a missed decrement would leave every
            // later sibling one level deeper.
            visitor.CurrentLevel -= 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited fields are written first by the base writer. The optional parts follow in
            // the order ReadFromXml expects, and each is omitted when null or empty.
            base.WriteAsXml(xmlWriter);
            if (_shortNamePattern != null)
            {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ShortNamePattern);
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.SwDataDefProps != null)
            {
                xmlWriter.WriteStartElement("SW-DATA-DEF-PROPS", XmlFormatHelpers.NamespaceUrl);
                this.SwDataDefProps.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no ELEMENTS wrapper at all, so reading the output back
            // leaves Elements empty as well.
            if (Elements.Count > 0)
            {
                xmlWriter.WriteStartElement("ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (ApplicationRecordElement element in Elements)
                {
                    // Each element writes only its inner content, so its start and end tags are
                    // written here around it.
                    xmlWriter.WriteStartElement("APPLICATION-RECORD-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                    element.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this object's start tag and leaves it on the matching end tag, or
        /// on the start tag itself when the element is self-closing. The caller then advances past
        /// it, as the ELEMENTS loop below does with Read after each element.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are taken; any other attribute is skipped.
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
            // Returns from the attribute list to the element node, which IsEmptyElement needs in
            // order to answer for the element.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing tag has no children, so every optional part keeps its current
                // value.
                return;
            }
            // Moves to the first child. From here each block checks for one expected element in
            // schema order and, if present, consumes it and leaves the reader on the next sibling.
            xmlReader.Read();
            // The inherited fields are parsed here directly rather than through a base class
            // reader.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For a non-empty text element the reader steps onto the content, which must be
                // text or an immediate end tag. Reading text leaves the reader on the end tag, and
                // the Read below moves past it, or past the whole self-closing tag.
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
                // Nested readers stop on their own end tag, so each one is followed by a Read to
                // reach the next sibling.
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
                    // Stops at the first node that is not an ANNOTATION element; anything other
                    // than the closing ANNOTATIONS tag at that point is reported as a format
                    // error.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is parented to this object and added to the list before
                        // its content is read.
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
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortNamePattern = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SW-DATA-DEF-PROPS")
            {
                this.SwDataDefProps = new SwDataDefProps();
                this.SwDataDefProps.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ELEMENTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-RECORD-ELEMENT")
                    {
                        // Each element is constructed with this object as parent and added to the
                        // collection before its content is read.
                        ApplicationRecordElement element = new ApplicationRecordElement(this);
                        Elements.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ELEMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ELEMENTS'.");
                    }
                }
                xmlReader.Read();
            }
            // A child that is unknown, or that appears out of the expected order, is never
            // consumed by the single pass above, so it leaves the reader on an element instead of
            // the end tag and is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
