/*
 * Holds an ordered mix of documentation content items (paragraphs, verbatim text, lists, formulas,
 * figures, notes, trace texts and structured requirements) and moves them between the object model
 * and XML. ReadFromXml walks the child elements in document order, creates one typed item per
 * recognised tag and appends it to ChoiceItems. WriteAsXml walks ChoiceItems in that same order
 * and writes each item back under the tag for its runtime type, so a read followed by a write
 * keeps the item order. AcceptVisitor hands the visitor this block and then, if the depth allows,
 * the whole item collection. ChoiceItems is created lazily, so each of these methods may allocate
 * it.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// The documentation element and its specific content for both Documentation and AbstractRequirementsSpecification.Introduction. Both container differ only by the attribute set.
  /// </summary>
  // C# class which represents the documentation of the elements in XML namespace "http://autosar.org/schema/r4.0", XML schema component name "documentation-block"
  public class DocumentationBlock : AutosarObject
  {
        /// <summary>
        /// Backing field for ChoiceItems; it stays null until the getter first runs.
        /// </summary>
        IDocumentationBlock_ChoiceItemsCollection _choiceItems;
        /// <summary>
    /// The default constructor.
    /// </summary>
        public DocumentationBlock() :
            base()
    {
    }

        /// <summary>
        /// The constructor sets the parent element of this element.
        /// </summary>
        /// <param name="parent">The parent element of this element.</param>
        public DocumentationBlock(IAutosarObjectBase parent) :
            base(parent)
        {
        }

        /// <summary>
        /// The content items of this documentation block.
        /// </summary>
        public IDocumentationBlock_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // The collection is created on first access with this block as its parent, so even
                // the Count reads in the methods below create an empty collection.
                if (_choiceItems == null)
                    _choiceItems = new DocumentationBlock_ChoiceItemsCollection(this);
                return _choiceItems;
            }
        }

    /// <summary>
    /// Accept the visitor.
    /// </summary>
    /// <param name="visitor">The visitor to be accepted.</param>
    public override void AcceptVisitor(IVisitor visitor)
    {
      // The block itself is visited before any of its items, so a visitor sees the parent before
      // its children.
      visitor.Visit(this);

      // The level is raised before the depth test, so the items are reached only while the new
      // level is still below MaxLevel: with CurrentLevel 0 and MaxLevel 1 the level becomes 1, 1 <
      // 1 fails and the items are skipped.
      visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ChoiceItems.Count > 0)
                {
                  ChoiceItems.AcceptVisitor(visitor);
                }
            }
      // Restoring the level lets the caller's later siblings be visited at the depth they started
      // from.
      visitor.CurrentLevel--;
    }

    /// <summary>
    /// Write the object as XML.
    /// </summary>
    /// <param name="xmlWriter">The XML writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Items are written in collection order, which is the order in which ReadFromXml added
            // them.
            if (this.ChoiceItems.Count > 0)
            {
                // Each branch writes the tag around the item and lets the item write only its own
                // content; the first type test that matches wins, and an item of none of these ten
                // types writes nothing.
                foreach (object item in this.ChoiceItems)
                {
                    if (item is MultiLanguageParagraph)
                    {
                        MultiLanguageParagraph c = (MultiLanguageParagraph)item;
                        // These tag names must match the names tested in ReadFromXml, or a written
                        // block would not read back.
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is MultiLanguageVerbatim)
                    {
                        MultiLanguageVerbatim c = (MultiLanguageVerbatim)item;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is List)
                    {
                        List c = (List)item;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is DefList)
                    {
                        DefList c = (DefList)item;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is LabeledList)
                    {
                        LabeledList c = (LabeledList)item;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is MlFormula)
                    {
                        MlFormula c = (MlFormula)item;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is MlFigure)
                    {
                        MlFigure c = (MlFigure)item;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is Note)
                    {
                        Note c = (Note)item;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TraceableText)
                    {
                        TraceableText c = (TraceableText)item;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is StructuredReq)
                    {
                        StructuredReq c = (StructuredReq)item;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
                        c.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }
        }

    /// <summary>
    /// Read the object from XML.
    /// </summary>
    /// <param name="xmlReader">The XML reader providing the data to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute())
            { 
                      if (xmlReader.LocalName == "S" ) {
                          this.S = xmlReader.ReadContentAsString();
                      }
              else if (xmlReader.LocalName == "T" ) {
                          this.T = xmlReader.ReadContentAsString();
                      }
        } 
            // MoveToElement returns the reader from the last attribute to the element, so
            // IsEmptyElement below describes the element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children; the reader stays on it, and the caller's
                // next Read moves past it.
                return;
            }
            // Steps from the start tag to its first child node.
            xmlReader.Read();
            // Each pass consumes one recognised child element; any other node, including an
            // unknown element or text, ends the loop and is left for the end-tag check.
            while (true)
            {
                if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "P")
                {
                        MultiLanguageParagraph item = new MultiLanguageParagraph(this);
                        // The item is added before it reads itself, so ChoiceItems keeps the
                        // document order.
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    // The item's ReadFromXml leaves the reader on that child's last node (its end
                    // tag or, if the child is empty, the element itself), as this method does;
                    // this Read steps on to the next sibling.
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "VERBATIM")
                {
                        MultiLanguageVerbatim item = new MultiLanguageVerbatim(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "LIST")
                {
                        List item = new List(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "DEF-LIST")
                {
                        DefList item = new DefList(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "LABELED-LIST")
                {
                        LabeledList item = new LabeledList(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "FORMULA")
                {
                        MlFormula item = new MlFormula(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "FIGURE")
                {
                        MlFigure item = new MlFigure(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "NOTE")
                {
                        Note item = new Note(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "TRACE")
                {
                        TraceableText item = new TraceableText(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (XmlNodeType.Element == xmlReader.NodeType && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                        StructuredReq item = new StructuredReq(this);
                        this.ChoiceItems.Add(item);
                        item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    // Breaking leaves the reader on the unmatched node instead of consuming it.
                    break;
                }
            }
            // After the loop the reader must sit on this element's end tag; any other node, such
            // as an unrecognised child, is reported through HandleXmlFormatError.
            if (XmlNodeType.EndElement != xmlReader.NodeType)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    } // End of class DocumentationBlock
} // End of namespace torneTec.DomainClasses.Autosar.V403
