namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System;
    using System.Collections;
    using System.Xml;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    #endregion

    #region Class KeywordSet

    /// <summary>
    /// Concrete Domain Class for KeywordSet.
    /// </summary>
    public class KeywordSet : AutosarIdentifiableObject, IKeywordSet, IArPackage_Element
    {
        #region Private Fields

        /// <summary>
        /// Optional child; null means no VARIATION-POINT element is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Created lazily by the Keywords getter, so it stays null until first read; always use the
        /// property, not this field.
        /// </summary>
        private IKeywordCollection _keywords;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordSet"/> class.
        /// </summary>
        public KeywordSet()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordSet"/> class with a parent object.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public KeywordSet(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="KeywordSet"/> class with a short name.
        /// </summary>
        /// <param name="shortName">Short name of the new object.</param>
        public KeywordSet(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region Public Properties

        /// <summary>
        /// Gets or sets property VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }

            set
            {
                // Setting the property also makes this object the parent of the new value, so a
                // VariationPoint assigned here reports this KeywordSet as its ParentElement.
                // Assigning null clears the field without touching the old child's parent.
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Gets collection property _Keywords.
        /// </summary>
        public IKeywordCollection Keywords
        {
            get
            {
                // Lazy creation means Keywords never returns null, so callers can check Count
                // without a null test; the collection is created with this object as its owner.
                if (this._keywords == null)
                {
                    this._keywords = new KeywordCollection(this);
                }

                return this._keywords;
            }
        }

        #endregion

        #region Indexer

        /// <summary>
        /// Gets an <see cref="IAutosarReferrableObject"/> object via the short name. Short names of keywordByIndex must not be qualified.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Lookup goes only through the keyword collection, so the short name must match a
                // keyword directly rather than a qualified path.
                return this.Keywords[shortName];
            }
        }
        #endregion

        #region Public Methods

        #region Add New Implementation

        /// <summary>
        /// Creates a new  <see cref="VariationPoint" /> property, sets it to this object and returns it.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point and goes through the property setter so the
            // parent link is set.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Accept Visitor Implementation

        /// <summary>
        /// This routine is part of the "Visitor Pattern"
        /// Implements abstract method of torneTec.DomainClasses.Autosar.Foundation.AutosarObject.
        /// </summary>
        /// <param name="visitor">Object of a type implementing IVisitor to manipulate this object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);

            // The level is raised before children are visited and lowered at the end, so every
            // child sees a depth one greater than this object. Each child is visited only while
            // that depth stays below MaxLevel, so a MaxLevel of 1 visits this object alone.
            visitor.CurrentLevel++;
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
                // Empty collections are skipped, so the visitor never receives an empty collection
                // node.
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

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Keywords.Count > 0)
                {
                    this.Keywords.AcceptVisitor(visitor);
                }
            }

            // Must run on every path out of this method, or later siblings would be visited at the
            // wrong depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Xml handling

        /// <summary>
        /// Writes this object as an XML file starting at the current position of the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">
        /// An XmlWriter where this object will be written to. This method expects that the XmlWriter has already 
        /// been opened and will stop after this object has been written to the Xml file without closing the writer.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited attributes and leading child elements first; the
            // elements below must follow them, because ReadFromXml expects VARIATION-POINT and
            // KEYWORDS only after ANNOTATIONS.
            base.WriteAsXml(xmlWriter);

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes no KEYWORDS wrapper at all, so reading it back leaves
            // Keywords empty rather than holding an empty element.
            if (this.Keywords.Count > 0)
            {
                xmlWriter.WriteStartElement("KEYWORDS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.Keywords.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast assumes every entry in Keywords is a Keyword; any other type in the
                    // collection throws InvalidCastException here.
                    Keyword keyword = (Keyword)enumerator.Current;
                    xmlWriter.WriteStartElement("KEYWORD", XmlFormatHelpers.NamespaceUrl);
                    keyword.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads this object from an Xml file and stops at current position of the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">
        /// An XmlReader where this object will be read from. This method expects that the XmlReader has already 
        /// been opened.
        /// </param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is passed over
            // without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }

                if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }

            // The reader must be back on the element before IsEmptyElement is checked, because
            // that check is not meaningful while positioned on an attribute.
            xmlReader.MoveToElement(); // From current attribute back to element.
            if (xmlReader.IsEmptyElement)
            {
                // element can not have child nodes -> nothing to do
                return;
            }

            // From here on, children are read in a fixed order, each step optional. An element
            // that appears out of this order is not matched by any later step and falls through to
            // the end-element check below.
            xmlReader.Read(); // advances to next node -> may be child of element
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement is also accepted so that an empty SHORT-NAME written as a
                    // start and end tag yields an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ShortName = xmlReader.ReadContentAsString();
                }

                // Moves past the SHORT-NAME end tag, or past the element itself when it is empty,
                // onto the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);

                // Each child's ReadFromXml leaves the reader on that child's end tag; this Read
                // steps onto the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);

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

                    this.Category = xmlReader.ReadContentAsString();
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
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is added to the collection before its content is read, so
                        // it is already attached to this object while it reads.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    // Any element inside ANNOTATIONS other than ANNOTATION stops the loop and
                    // reaches this check.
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

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEYWORDS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "KEYWORD")
                    {
                        // The keyword is created with this object as parent and added before it
                        // reads its own content.
                        Keyword keyword = new Keyword(this);
                        this.Keywords.Add(keyword);
                        keyword.ReadFromXml(xmlReader);

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "KEYWORDS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'KEYWORDS'.");
                    }
                }

                xmlReader.Read();
            }

            // On success the reader is left on this object's end tag, which the caller steps past
            // with its own Read.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
        #endregion //Public Methods
    }

    #endregion
}
