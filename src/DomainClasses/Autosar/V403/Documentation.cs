using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// The ASAM AE XML documentation on the document level, i.e. referring to the complete document documented by the Documentation. ...
  /// In case of AUTOSAR ASAM AE XML, the meta-class documentation will be ignored for automatic processing.  ...
  /// attribute "Category" is not used in ASAM AE XML.
  /// Item "Trace" is changed compared to imported model from EAXML to UML model:
  /// The stereotype of the description-field in the documentation class of the UML model is exchanged from &quot;INFORMATION_CLASS&quot; to &quot;AR_PACKAGE&quot;.
  /// This leads to an addition of a SHORT-NAME-element, which is ARobject.shortname.
  /// The name of the package is derived from the name of the documented package, with the prefix &apos;DOC_&apos;
  /// The ShortName does not show up as attribute of the documentation object, reason is that the documentation object in the UML model is a comment.
  /// Further limitations of documentation comment:
  /// PCS V1.0.3 says in chapter 5.3.2: "Note that only the following kinds of documentation content are mapped from EA16 to AUTOSAR-XML:
  ///   - Introduction
  ///   - AbstractElement
  ///   - <<CHAPTER>> sub packages containing such elements and sections
  /// "
  /// </summary>
  // C# class which represents the documentation of the elements in XML namespace "http://autosar.org/schema/r4.0", XML schema component name "documentation"
  public class Documentation : AutosarIdentifiableObject, IDocumentation, IArPackage_Element
  {
        /// <summary>
        /// VariationPoint and DocumentationContent are single children; their setters reparent the
        /// value they are given, while a null assignment just clears the field.
        /// </summary>
        VariationPoint _variationPoint;
        IDocumentationContextCollection _contexts;
        PredefinedChapter _documentationContent;
        /// <summary>
    /// The default constructor.
    /// </summary>
        public Documentation() :
            base()
    {
    }

        /// <summary>
        /// The constructor sets the parent element of this element.
        /// </summary>
        /// <param name="parent">The parent element of this element.</param>
        public Documentation(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        /// <summary>
        /// The constructor is used to initialize the _shortName attribute.
        /// </summary>
        /// <param name="shortName">The short name of the object (the name to be used for creation mode).</param>
       public Documentation(String shortName) :
            base(shortName)
       {
       }

        public VariationPoint VariationPoint
        {
            get {
                return _variationPoint;
            }
            set {
              _variationPoint = value;
                if (null != value)
                {
                    // The assigned object takes this element as its parent, so an object shared
                    // with another owner ends up with this one as its parent.
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// This element is only stored for the ElementCollection in case it contains elements which are variable.  In this case this container must be marked as atpVariation.
        /// </summary>
        public IDocumentationContextCollection Contexts
        {
            get
            {
                if (_contexts == null)
                    _contexts = new DocumentationContextCollection(this);
                return _contexts;
            }
        }

        /// <summary>
        /// This element represents the documentation text itself.
        /// </summary>
        public PredefinedChapter DocumentationContent
        {
            get {
                return _documentationContent;
            }
            set {
              _documentationContent = value;
                if (null != value)
                {
                    value.ParentElement = this;
                }
            }
        }

    /// <summary>
    /// Get a context item by short name.
    /// </summary>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName]
        {
          // Only the contexts are searched by short name, and the lookup creates an empty context
          // collection if none existed.
          get {
            return this.Contexts[shortName];
          }
        }

        /// <summary>
        /// Adds a new child _VariationPoint element and returns a reference to it.
        /// </summary>
        /// <returns>The new element.</returns>
        public VariationPoint AddNewVariationPoint() {
            // Replacing the property throws away any existing variation point and its content.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Adds a new child _DocumentationContent element and returns a reference to it.
        /// </summary>
        /// <returns>The new element.</returns>
        public PredefinedChapter AddNewDocumentationContent() {
            // Any existing documentation content is replaced, not merged with the new one.
            this.DocumentationContent = new PredefinedChapter();
            return this.DocumentationContent;
        }

    /// <summary>
    /// Accept the visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      visitor.Visit(this);

      // Every child is tested against the same level, so at depth MaxLevel-1 none of the eight
      // children is visited, though this object itself still is.
      visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (null != this.LongName)
                {
                    LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (null != this.Desc)
                {
                    Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (null != this.AdminData)
                {
                    AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (null != this.Introduction)
                {
                    Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                  Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (null != this.VariationPoint)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Reading Contexts.Count, like Annotations.Count above, creates an empty
                // collection as a side effect when none exists yet.
                if (this.Contexts.Count > 0)
                {
                  Contexts.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (null != this.DocumentationContent)
                {
                    DocumentationContent.AcceptVisitor(visitor);
                }
            }
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Write the object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writes the shared fields such as short name, long name and annotations; the
            // three elements below must follow them in this order for ReadFromXml to accept them.
            base.WriteAsXml(xmlWriter);
            if (null != this.VariationPoint)
            {
                    xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                    this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty context collection writes no CONTEXTS element, so a round trip through XML
            // does not bring back an empty wrapper.
            if (this.Contexts.Count > 0)
            {
                    xmlWriter.WriteStartElement("CONTEXTS", XmlFormatHelpers.NamespaceUrl);
                foreach (DocumentationContext item in this.Contexts)
                {
                        xmlWriter.WriteStartElement("DOCUMENTATION-CONTEXT", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (null != this.DocumentationContent)
            {
                    xmlWriter.WriteStartElement("DOCUMENTATION-CONTENT", XmlFormatHelpers.NamespaceUrl);
                    this.DocumentationContent.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

    /// <summary>
    /// Read the object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader providing the data to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // UUID is read here along with S and T, as Documentation is identifiable; any other
            // attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            { 
                      if (xmlReader.LocalName == "S" ) {
                          this.S = xmlReader.ReadContentAsString();
                      }
              else if (xmlReader.LocalName == "T" ) {
                          this.T = xmlReader.ReadContentAsString();
                      }
              else if (xmlReader.LocalName == "UUID" ) {
                          this.Uuid = xmlReader.ReadContentAsString();
                      }
        } 
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            // The inherited children are read here in the order the base writer gives them; each
            // one that is present has to come before the ones after it in this sequence.
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "LONG-NAME")
            {
                    // The child object is created before it reads its own subtree, and any value
                    // parsed earlier is replaced.
                    this.LongName = new MultilanguageLongName();
                    this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "DESC")
            {
                    this.Desc = new MultiLanguageOverviewParagraph();
                    this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (XmlNodeType.Text != xmlReader.NodeType && XmlNodeType.EndElement != xmlReader.NodeType)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
              this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "ADMIN-DATA")
            {
                    this.AdminData = new AdminData();
                    this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "INTRODUCTION")
            {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (XmlNodeType.EndElement != xmlReader.NodeType || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // This Read moves past either the closing ANNOTATIONS tag or a self-closing
                // element, so it sits outside the IsEmptyElement check.
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "VARIATION-POINT")
            {
                    this.VariationPoint = new VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "CONTEXTS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "DOCUMENTATION-CONTEXT")
                    {
                        DocumentationContext item = new DocumentationContext(this);
                        this.Contexts.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (XmlNodeType.EndElement != xmlReader.NodeType || xmlReader.LocalName != "CONTEXTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'CONTEXTS'.");
                    }
                }
                xmlReader.Read();
            }
            if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "DOCUMENTATION-CONTENT")
            {
                    this.DocumentationContent = new PredefinedChapter();
                    this.DocumentationContent.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Leftover or misordered children reach this check, as unknown elements are never
            // skipped.
            if (XmlNodeType.EndElement != xmlReader.NodeType)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    } // End of class Documentation
} // End of namespace torneTec.DomainClasses.Autosar.V403
