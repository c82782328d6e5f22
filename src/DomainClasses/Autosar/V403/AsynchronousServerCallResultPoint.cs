/*
 * Holds an identifiable asynchronous server call result point: the inherited naming and
 * documentation data, a reference to an asynchronous server call point and an optional variation
 * point. ReadFromXml reads the whole element in schema order, inherited children first, then
 * ASYNCHRONOUS-SERVER-CALL-POINT-REF and VARIATION-POINT. WriteAsXml appends those two after the
 * base output in the same order. The call point reference is created on first access and filled in
 * place, so it is never null, and its TargetPath decides whether it is written. AcceptVisitor
 * walks the same child objects under the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    public class AsynchronousServerCallResultPoint
        : AutosarIdentifiableObject, IAsynchronousServerCallResultPoint
    {
        /// <summary>
        /// Created lazily by its property and never replaced; code that needs to know whether a
        /// reference was set must look at its TargetPath.
        /// </summary>
        private AsynchronousServerCallPointObjectRef _asynchronousServerCallPointRef;
        private VariationPoint _variationPoint;

        #region CONSTRUCTION

        /// <summary/>
        public AsynchronousServerCallResultPoint()
        {
        }

        /// <summary/>
        public AsynchronousServerCallResultPoint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary/>
        public AsynchronousServerCallResultPoint(string shortName)
            : base(shortName)
        {
        }

        #endregion

        #region PROPERTIES

        /// <summary>
        /// The first get creates an empty reference parented to this object. There is no setter, so
        /// the target is changed through the returned object's members.
        /// </summary>
        public AsynchronousServerCallPointObjectRef AsynchronousServerCallPointRef
        {
            get
            {
                // lazy initialization for non-abstract object requires implementation of own Add method
                if (_asynchronousServerCallPointRef == null)
                {
                    _asynchronousServerCallPointRef = new AsynchronousServerCallPointObjectRef(this);
                }
                return _asynchronousServerCallPointRef;
            }
        }

        /// <summary>
        /// Stays null until assigned; a non-null value gets this object as ParentElement.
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
        /// Replaces any existing variation point with a new empty one, parented through the setter.
        /// </summary>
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
            // When MaxLevel equals this object's level plus one, the increment reaches MaxLevel
            // and no child is visited. The final decrement returns the level to what the caller
            // passed in.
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

            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            // The lazy getter makes this check always true, so visiting creates the reference if
            // it did not exist yet.
            if (visitor.CurrentLevel < visitor.MaxLevel && AsynchronousServerCallPointRef != null)
            {
                AsynchronousServerCallPointRef.AcceptVisitor(visitor);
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
            base.WriteAsXml(xmlWriter);

            // optional elements that do have a value are always written
            if ((this.AsynchronousServerCallPointRef != null) && !string.IsNullOrEmpty(this.AsynchronousServerCallPointRef.TargetPath))
            {
                // Reached only when the reference has a non-empty TargetPath; a reference without
                // a path produces no element at all.
                xmlWriter.WriteStartElement("ASYNCHRONOUS-SERVER-CALL-POINT-REF", XmlFormatHelpers.NamespaceUrl);
                AsynchronousServerCallPointRef.WriteAsXml(xmlWriter);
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
        /// Enters on this element's start tag and leaves the reader on its end tag, or on the start
        /// tag when the element is self-closing, so the caller's next Read moves past the element.
        /// The child blocks below follow the same rule and end with their own Read.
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
            // Moves back from the attributes to the element so that IsEmptyElement refers to the
            // element.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // no content to read
                return;
            }
            // Steps onto the first child. Children are then matched once each in schema order, and
            // one that appears out of order is not consumed and trips the final check.
            xmlReader.Read();


            // child element is: SHORT-NAME is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // A self-closing SHORT-NAME is skipped without changing ShortName. Otherwise the
                // text is read, leaving the reader on the end tag for the outer Read.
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
                // Each ANNOTATION is parented to this object and added to the existing collection
                // before its content is read. The loop ends at the first node that is not an
                // ANNOTATION element.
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
                    if (!(xmlReader.NodeType == XmlNodeType.EndElement && xmlReader.LocalName == "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ASYNCHRONOUS-SERVER-CALL-POINT-REF")
            {
                // Reads into the lazily created reference rather than a new instance, so an object
                // returned earlier by the property sees the parsed values.
                AsynchronousServerCallPointRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // child element is: VARIATION-POINT is optional
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh variation point replaces any earlier one and is re-parented by the
                // setter.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Any node other than this element's end tag, such as an unknown or misordered child,
            // goes to HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // end element of the container expected
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion

    } // class AsynchronousServerCallResultPoint

} // namespace torneTec.DomainClasses.Autosar.V403
