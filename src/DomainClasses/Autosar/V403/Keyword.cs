/*
 * Models a keyword as an identifiable element with an optional abbreviated name and a list of
 * classification strings, and converts it to and from XML. WriteAsXml writes the inherited
 * identity content first. It then adds ABBR-NAME when a name is set, and a CLASSIFICATIONS wrapper
 * with one CLASSIFICATION per string when the list is not empty. ReadFromXml accepts the same
 * elements in the same order. AcceptVisitor descends only into the inherited children, never into
 * the name or the classifications.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region Keyword
    /// <summary>
    /// Identity members such as ShortName, Desc and Annotations come from the base class; this
    /// class adds the abbreviated name and the classification list.
    /// </summary>
    public class Keyword : AutosarIdentifiableObject, IKeyword
    {
        #region Private fields

        /// <summary>
        /// Null means no ABBR-NAME element is written; an empty string still produces the element.
        /// </summary>
        private string _abbrName;
        /// <summary>
        /// Filled on the first read of Classifications, so that property never returns null.
        /// </summary>
        private IList<string> _classifications;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="Keyword"/> class.
        /// </summary>
        public Keyword()
            : base()
        {
        } // End of Keyword

        /// <summary>
        /// Initializes a new instance of the <see cref="Keyword"/> class.
        /// </summary>
        public Keyword(IAutosarObjectBase parent)
            : base(parent)
        {
        } // End of Keyword

        /// <summary>
        /// Initializes a new instance of the <see cref="Keyword"/> class.
        /// </summary>
        public Keyword(string shortName)
            : base(shortName)
        {
        } // End of Keyword

        #endregion

        #region Properties

        /// <summary>
        /// The abbreviated name of the keyword.
        /// </summary>
        public string AbbrName
        {
            get { return _abbrName; }
            // Plain storage with no checks; null and empty strings are both accepted.
            set { _abbrName = value; }
        } // End of AbbrName

        /// <summary>
        /// The type of item as defined by a language enumeration.  Multiple types may be supplied.
        /// </summary>
        public IList<string> Classifications
        {
            get
            {
                if (_classifications == null)
                {
                    // Lazy creation lets ReadFromXml and callers add items without a null check.
                    _classifications = new List<string>();
                }
                return _classifications;
            }
        } // End of Classifications

        #endregion

        #region Implement IAutosarVisitable

        /// <summary>
        /// Accepts the visitor and calls the appropriate method of the visitor 
        /// with the given element.
        /// </summary>
        /// <param name="visitor">The visitor instance which visits the element.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Children are visited one level deeper, and only while CurrentLevel stays below
            // MaxLevel; AbbrName and Classifications are plain strings and are never visited.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) { this.LongName.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) { this.Desc.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) { this.AdminData.AcceptVisitor(visitor); }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) { this.Introduction.AcceptVisitor(visitor); }
            // An empty Annotations collection is skipped by the count test.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) { this.Annotations.AcceptVisitor(visitor); }
            // Restoring the depth keeps sibling elements at this keyword's level.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Implement IXmlFormat

        /// <summary>
        /// Writes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited identity content is written first, ahead of ABBR-NAME and CLASSIFICATIONS,
            // which matches the read order.
            base.WriteAsXml(xmlWriter);

            // Testing the field gives the same result as testing the property, because the getter
            // only returns the field.
            if (this._abbrName != null)
            {
                xmlWriter.WriteStartElement("ABBR-NAME", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.AbbrName);
                xmlWriter.WriteEndElement();
            }
            // An empty list writes no wrapper at all, and reading that output back also leaves the
            // list empty.
            if (this.Classifications.Count > 0)
            {
                xmlWriter.WriteStartElement("CLASSIFICATIONS", XmlFormatHelpers.NamespaceUrl);
                // Items are written in list order, including duplicates and empty strings.
                foreach (string item in this.Classifications)
                {
                    xmlWriter.WriteStartElement("CLASSIFICATION", XmlFormatHelpers.NamespaceUrl);
                    xmlWriter.WriteString(item);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        } // End of WriteAsXml

        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read element attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are stored; others are passed over.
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
            // The reader goes back to the element after the attribute walk so IsEmptyElement
            // describes the element itself; a self-closing keyword keeps all its current values.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;

            // read element sub elements        
            xmlReader.Read();
            // Each child is checked once, in a fixed order; a misplaced element is not consumed
            // and is caught by the closing check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Moves past the SHORT-NAME end tag, or past a self-closing SHORT-NAME, to the
                // next sibling.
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
                        Annotation child0 = new Annotation(this);
                        // Each annotation is added before it is parsed, and it gets this keyword
                        // as its parent through the constructor.
                        this.Annotations.Add(child0);
                        child0.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            // ABBR-NAME is read the same way as SHORT-NAME; a self-closing ABBR-NAME leaves
            // AbbrName unchanged.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ABBR-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.AbbrName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLASSIFICATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each CLASSIFICATION becomes one string appended after any items already in
                    // the list, so reading into a keyword that already has classifications keeps
                    // the old ones.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLASSIFICATION")
                    {
                        // A self-closing <CLASSIFICATION/> holds an empty string.
                        string child0 = string.Empty;
                        if (!xmlReader.IsEmptyElement)
                        {
                            // This steps into CLASSIFICATION onto its text.
                            xmlReader.Read();
                            // ReadContentAsString gathers the text and stops on the next non-text
                            // node, here the CLASSIFICATION end tag.
                            child0 = xmlReader.ReadContentAsString();
                        }
                        this.Classifications.Add(child0);
                        // This Read moves past that end tag, or past a self-closing
                        // CLASSIFICATION, to the next sibling; for example,
                        // <CLASSIFICATIONS><CLASSIFICATION>A</CLASSIFICATION><CLASSIFICATION/></CLASSIFICATIONS>
                        // yields the list "A" followed by an empty string.
                        xmlReader.Read();
                    }
                    // Anything other than the closing CLASSIFICATIONS tag after the loop is
                    // reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "CLASSIFICATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CLASSIFICATIONS'.");
                    }
                }
                // Moves past the wrapper's end tag, or past a self-closing wrapper, onto what
                // should be the keyword's own end tag.
                xmlReader.Read();
            }
            // Ending anywhere else means an unknown or misplaced child was present.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        } // End of ReadFromXml
        #endregion
    } // End of Class Keyword
    #endregion
} // End of namespace torneTec.DomainClasses.Autosar.V403
