/*
 * Models a system constant as an identifiable AUTOSAR element that can sit in a package and holds
 * an optional variation point and optional data definition properties. ReadFromXml walks the
 * element's children in one fixed order, each of them optional. WriteAsXml lets the base class
 * write first and then appends VARIATION-POINT and SW-DATA-DEF-PROPS in that same order.
 * AcceptVisitor walks the same children depth-first, within the visitor's level limit. Both child
 * properties make this object the child's ParentElement whenever a non-null value is assigned, and
 * that includes assignments made by the AddNew methods and by the reader.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwSystemconst : AutosarIdentifiableObject, ISwSystemconst, IArPackage_Element
    {

        #region Constructors

        public SwSystemconst() : base()
        {
        }
        public SwSystemconst(IAutosarObjectBase parent) : base(parent)
        {
        }
        public SwSystemconst(string shortName) : base(shortName)
        {
        }

        #endregion

        #region Operations

        /// <summary>
        /// Visits this node, then each present child in the order LongName, Desc, AdminData,
        /// Introduction, Annotations, VariationPoint, SwDataDefProps. The level is raised before
        /// the children are tested. With CurrentLevel 0 and MaxLevel 1, only this node is visited:
        /// the level becomes 1, the test 1 &lt; 1 fails for every child, and the level drops back
        /// to 0. The closing decrement restores the level, so later siblings are tested at this
        /// node's depth.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && AdminData != null)
            {
                AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && SwDataDefProps != null)
            {
                SwDataDefProps.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }


        #region AddNew[ChildElementName_xxx] operations

        /// <summary>
        /// Replaces any existing variation point with a new one; the assignment goes through the
        /// property setter, which makes this object its parent.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        public SwDataDefProps AddNewSwDataDefProps()
        {
            SwDataDefProps = new SwDataDefProps();
            return SwDataDefProps;
        }

        #endregion // AddNew[ChildElementName_xxx] operations

        /// <summary>
        /// Writes this element's content, not its own tag, because the caller has already opened
        /// the element. Each child gets its own wrapper element in the AUTOSAR namespace, and a
        /// null child is left out. VARIATION-POINT comes before SW-DATA-DEF-PROPS, which is the
        /// order the reader expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            #region Attributes

            #endregion // Attributes

            #region Elements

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

            #endregion // Elements
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on this element's
        /// end tag, or on the element itself when it is self-closing, so the caller's next Read
        /// reaches the following sibling. Each child block below follows the same rule: the child
        /// parses itself, and the extra Read steps past the child's end tag.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Attributes

            // Only S, T and UUID are taken from the attributes; any other attribute is passed over
            // without error.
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
            // Moves back from the attributes to the element node, so that IsEmptyElement and Read
            // below act on the element itself.
            xmlReader.MoveToElement();

            #endregion // Attributes

            #region Elements

            // A self-closing element has no children, and returning here leaves the reader on it,
            // as the caller expects.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read(); // first element: shortName, necessary for AUTOSAR identifiable objects

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An immediate end tag is accepted as well as text, so a SHORT-NAME written
                    // with separate open and close tags but no text is not reported.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME end tag, or past a self-closing SHORT-NAME.
                xmlReader.Read();
            }

            // The optional children are tested one after another in a fixed order. A child that
            // appears after one meant to follow it matches no later test and ends up at the final
            // end-tag check.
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
                    // Each annotation is created with this object as parent and added to
                    // Annotations before its content is parsed. Annotations already in the
                    // collection are kept, and the new ones are appended.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation value = new Annotation(this);
                        Annotations.Add(value);
                        value.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // After the loop the reader must be on the ANNOTATIONS end tag; any other
                    // child inside ANNOTATIONS stops the loop and is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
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

            #region Check for unparsed elements

            // Any element still unread at this point, such as an unknown or misplaced child, is
            // reported through HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

            #endregion // Check for unparsed elements

            #endregion // Elements
        }

        #endregion // Operations

        #region Properties

        private VariationPoint _variationPoint = null;
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Assigning null clears the field without touching the previous child's
                // ParentElement.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        private SwDataDefProps _swDataDefProps = null;
        public SwDataDefProps SwDataDefProps
        {
            get
            {
                return _swDataDefProps;
            }
            set
            {
                _swDataDefProps = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        #endregion // Properties

    } // class SwSystemconst

} // namespace
