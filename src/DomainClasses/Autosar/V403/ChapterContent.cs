/*
 * Holds the ordered, mixed content of a chapter (paragraphs, verbatims, lists, formulas, figures,
 * notes, tables and similar items) in ChoiceItems, and moves it to and from XML. ReadFromXml reads
 * the S and T attributes, then reads child elements by local name. For each one it creates the
 * matching item with this object as parent, adds it to ChoiceItems and lets the item read itself,
 * and it stops at the first node it does not recognise. WriteAsXml writes the base output, then
 * each item wrapped in an element whose name is chosen by the item's runtime type. AcceptVisitor
 * visits this object, then descends into the items while the visitor's depth limit allows. All
 * three paths share the one lazily created ChoiceItems collection.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
	using torneTec.DomainClasses.Autosar.V403;
	using System.Xml;
	using torneTec.DomainClasses.Autosar.Foundation;
	using System.Collections;

	public partial class ChapterContent : AutosarObject {

		/// <summary>
		/// Stays null until ChoiceItems is first read.
		/// </summary>
		private IChapterContent_ChoiceItemsCollection _choiceItems;

		public ChapterContent()	{}

		/// <summary>
		/// Creator
		/// </summary>
		/// <param name="parent"></param>
		public ChapterContent(IAutosarObjectBase parent) : base(parent) {}	

		/// <summary>
		/// A reference to a class enabling the user to administer
		/// attributes of this instance.
		/// </summary>
		public IChapterContent_ChoiceItemsCollection ChoiceItems {
			// Creates the collection on first access with this object as its parent. Any read,
			// even a Count check during visiting or writing, creates it, possibly empty.
			get {
					if (_choiceItems == null) {
						_choiceItems = new ChapterContent_ChoiceItemsCollection(this);
					}
					return _choiceItems;
				}
		}

		public override void AcceptVisitor(IVisitor visitor) {
			// The visitor sees this node before any of its children.
			visitor.Visit(this);

			// Check if visitor wants to go deeper into the object tree
			visitor.CurrentLevel += 1;
			// The depth is raised before the test, so with MaxLevel 2 and CurrentLevel 1 on entry
			// the level becomes 2, 2 < 2 is false, and the children are skipped.
			if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ChoiceItems.Count > 0)) {
				this.ChoiceItems.AcceptVisitor(visitor);
			}
			// Restores the level so that sibling nodes visited after this one are measured from
			// the same depth.
			visitor.CurrentLevel -= 1;
		}

		public override void WriteAsXml(XmlWriter xmlWriter) {
			// The base output comes first, so every content item follows it in document order.
			base.WriteAsXml(xmlWriter);

            // Items are written in collection order. The first matching type test wins, and an
            // item matching none of the tests produces no output.
            if (this.ChoiceItems.Count > 0) {
                IEnumerator i = ChoiceItems.GetEnumerator();
                while (i.MoveNext()) {
				    if (i.Current is MsrQueryP1) {
					    MsrQueryP1 item = (MsrQueryP1)i.Current;
					    // The wrapper element is written here, so the item writes only its own
					    // inner content. The tag names match the ones ReadFromXml looks for, so
					    // written output can be read back.
					    xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is MultiLanguageParagraph) {
					    MultiLanguageParagraph item = (MultiLanguageParagraph)i.Current;
					    xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is MultiLanguageVerbatim) {
					    MultiLanguageVerbatim item = (MultiLanguageVerbatim)i.Current;
					    xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is List) {
					    List item = (List)i.Current;
					    xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is DefList) {
					    DefList item = (DefList)i.Current;
					    xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is LabeledList) {
					    LabeledList item = (LabeledList)i.Current;
					    xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is MlFormula) {
					    MlFormula item = (MlFormula)i.Current;
					    xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is MlFigure) {
					    MlFigure item = (MlFigure)i.Current;
					    xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is Note) {
					    Note item = (Note)i.Current;
					    xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is TraceableText) {
					    TraceableText item = (TraceableText)i.Current;
					    xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is StructuredReq) {
					    StructuredReq item = (StructuredReq)i.Current;
					    xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is Table) {
					    Table item = (Table)i.Current;
					    xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    } else if (i.Current is Prms) {
					    Prms item = (Prms)i.Current;
					    xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.NamespaceUrl);
					    item.WriteAsXml(xmlWriter);
					    xmlWriter.WriteEndElement();
				    }
                }
            }
		}

		/// <summary>
		/// Expects the reader to be on this element's start tag. Only the S and T attributes are
		/// kept, and any other attribute is ignored.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader) {
			while (xmlReader.MoveToNextAttribute()) {
			    if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				};
			}

            // Move back to the element that owns the attributes.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag, so the reader is left on the
            // element itself and nothing is added to ChoiceItems.
            if (xmlReader.IsEmptyElement == true)
                return;

			// Steps past the start tag onto the first child node.
			xmlReader.Read();
			while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MSR-QUERY-P-1")
                {
                    // The item is added to ChoiceItems before it reads its own content, so it is
                    // already in the collection while it parses.
                    MsrQueryP1 item = new MsrQueryP1(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    // Assumes the child's ReadFromXml leaves the reader on the child's last node;
                    // this Read moves on to the next sibling. The same pattern repeats in every
                    // branch below.
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
                {
                    MultiLanguageParagraph item = new MultiLanguageParagraph(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
                {
                    MultiLanguageVerbatim item = new MultiLanguageVerbatim(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
                {
                    List item = new List(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
                {
                    DefList item = new DefList(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
                {
                    LabeledList item = new LabeledList(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
                {
                    MlFormula item = new MlFormula(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
                {
                    MlFigure item = new MlFigure(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
                {
                    Note item = new Note(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
                {
                    TraceableText item = new TraceableText(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    StructuredReq item = new StructuredReq(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE")
                {
                    Table item = new Table(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PRMS")
                {
                    Prms item = new Prms(this);
                    this.ChoiceItems.Add(item);
                    item.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    // Any other node ends the loop. This includes this element's end tag, an
                    // unknown element, and text or whitespace if the reader reports them.
                    break;
                }
			}

			// A normal exit leaves the reader on this element's own end tag for the caller to
			// consume. An unknown child element or other node lands here and is passed to the
			// format error handler.
			if (xmlReader.NodeType != XmlNodeType.EndElement) {
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	} // ENDOF: TYPE ChapterContent
} // ENDOF: NAMESPACE torneTec.DomainClasses.Autosar.V403
