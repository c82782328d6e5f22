/*
 * Holds an identifiable asynchronous server call point: the inherited naming and documentation
 * data plus an operation instance reference, an optional double timeout and an optional variation
 * point. ReadFromXml consumes the whole element in schema order, filling the inherited members
 * (short name, long name, description, category, admin data, introduction, annotations) before its
 * own three children. WriteAsXml leaves the inherited part to the base class and appends
 * OPERATION-IREF, TIMEOUT and VARIATION-POINT in that order. AcceptVisitor reaches the same child
 * objects under the visitor's depth limit, and objects assigned through properties are re-parented
 * to this object.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class AsynchronousServerCallPoint
        : AutosarIdentifiableObject, IRunnableEntity_ServerCallPoint, IAsynchronousServerCallPoint
    {
        private ROperationInAtomicSwcInstanceRef _operationIref;
        /// <summary>
        /// Meaningful only while _hasTimeout is true; the flag stands in for null because a double
        /// cannot be null.
        /// </summary>
        private double _timeout;
        private bool _hasTimeout;
        private VariationPoint _variationPoint;

        #region CONSTRUCTION

        /// <summary/>
        public AsynchronousServerCallPoint()
        {
        }

        /// <summary/>
        public AsynchronousServerCallPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary/>
        public AsynchronousServerCallPoint(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// Stays null until assigned, so callers must check it before use; assigning re-parents the
        /// value to this object.
        /// </summary>
        public ROperationInAtomicSwcInstanceRef OperationIref
        {
            get { return _operationIref; }
            set
            {
                _operationIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Reading before any assignment throws AutosarPropertyValueNotSetException. Any
        /// assignment, 0.0 included, sets HasTimeout and so makes TIMEOUT appear in the XML.
        /// </summary>
        public double Timeout
        {
            get
            {
                if (!this.HasTimeout)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'AsynchronousServerCallPoint.Timeout' failed. A value must be assigned first.");
                }
                else
                {
                    return _timeout;
                }
            }
            set
            {
                _timeout = value;
                this.HasTimeout = true;
            }
        }

        /// <summary>
        /// Clearing this hides the timeout from the getter and the writer without resetting
        /// _timeout.
        /// </summary>
        public bool HasTimeout
        {
            get { return _hasTimeout; }
            set { _hasTimeout = value; }
        }

        /// <summary>
        /// Null means no variation point; a non-null value gets this object as ParentElement.
        /// </summary>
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

        #endregion

        #region METHODS

        /// <summary>
        /// Discards any previous operation reference and returns a new empty one, already parented
        /// through the setter.
        /// </summary>
        public ROperationInAtomicSwcInstanceRef AddNewOperationIref()
        {
            OperationIref = new ROperationInAtomicSwcInstanceRef();
            return OperationIref;
        }

        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region VISIT IMPLEMENTATION

        /// <summary>
        /// Accepts a visitor and forwards the visit to all child and associative elements.
        /// </summary>
        /// <param name="visitor">Visitor to be accepted.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Depth rule: with MaxLevel 3 and this object at level 2, the increment gives 3, 3 < 3
            // fails and none of the children below is visited. With MaxLevel 4, all of them are
            // visited at level 3, and the final decrement restores level 2.
            visitor.CurrentLevel++;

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

            // Annotations is used without a null check and is visited only when it holds at least
            // one item.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && OperationIref != null)
            {
                OperationIref.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        #endregion

        #region XML SERIALIZATION

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output comes first, so the three children below follow the inherited ones in
            // the order ReadFromXml checks for them.
            base.WriteAsXml(xmlWriter);

            if ((this.OperationIref != null))
            {
                xmlWriter.WriteStartElement("OPERATION-IREF", XmlFormatHelpers.NamespaceUrl);
                OperationIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Only an assigned timeout is written; an unset one produces no element rather than a
            // zero.
            if ((this.HasTimeout == true))
            {
                xmlWriter.WriteStartElement("TIMEOUT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Timeout));
                xmlWriter.WriteEndElement();
            }

            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on this element's start tag and finishes on its end tag, or on the start tag when
        /// the element is self-closing, so the caller's next Read leaves the element. Every child
        /// block below likewise ends with a Read that steps past that child.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read all atribute valus and leave the element in a state such 
            // that the embedding element can decide between Read and ReadEndElement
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
            // Returns from the last attribute to the element so that IsEmptyElement and Read act
            // on the element.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // no content to read
                return;
            }
            // Each optional child is tried exactly once in schema order. An absent child is
            // skipped, but one that appears out of order is not matched and ends up at the final
            // end-element check.
            xmlReader.Read();

            // read all elements of the consistency container and 
            // return on the start element of the parent element
            // expected next child element is optional

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // For a non-empty element the reader moves to the content, which must be text or
                // an immediate end tag. ReadContentAsString then stops on SHORT-NAME's end tag,
                // and the outer Read steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    // expect text node
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // child element is: CATEGORY is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // expect text node
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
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
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                // A self-closing <ANNOTATIONS/> adds nothing. Otherwise each ANNOTATION child is
                // parented to this object and appended to the existing collection before its
                // content is read. The loop stops at the first node that is not an ANNOTATION
                // element.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation newChild = new Annotation(this);
                        this.Annotations.Add(newChild);
                        newChild.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Anything other than the ANNOTATIONS end tag after the loop, such as a
                    // foreign child element, is reported here instead of being skipped.
                    if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATION-IREF")
            {
                // A fresh reference replaces any existing one and is re-parented by the setter.
                this.OperationIref = new ROperationInAtomicSwcInstanceRef();
                this.OperationIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }


            // child element is: TIMEOUT is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMEOUT")
            {
                // A self-closing <TIMEOUT/> leaves HasTimeout false. Otherwise the text is parsed
                // as a double through the Timeout setter, which sets HasTimeout.
                if (!xmlReader.IsEmptyElement)
                {
                    // expect text node
                    xmlReader.Read();
                    if ((xmlReader.NodeType != XmlNodeType.Text) &&
                        (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Timeout = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }

            // child element is: VARIATION-POINT is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Reaching this line on anything but an end tag means an unknown or misordered child
            // remained, and it goes to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // end element of the container expected
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    } // class AsynchronousServerCallPoint

} // namespace torneTec.DomainClasses.Autosar.V403
