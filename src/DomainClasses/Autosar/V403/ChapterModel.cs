/*
 * Models a chapter body whose content is one ordered list of mixed items, such as paragraphs,
 * lists, tables, figures, nested chapters and topics and their query forms, and moves that list to
 * and from XML. ReadFromXml stores the S and T attributes and then turns each known child element
 * into a typed item added to ChoiceItems. WriteAsXml writes the base output and then wraps each
 * item in an element named for its type. AcceptVisitor walks the same items with a depth limit.
 * All three reach the items through ChoiceItems, which creates its collection on first read, so
 * reading Count creates it even when there are no items.
 */
using System.Xml;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml.Serialization;
using System.Security.Permissions;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <include file="Documentation.xml" path="documentation/class[@name='ChapterModel']/*" />
  public class ChapterModel : AutosarObject
  {
		#region Constructor region

		public ChapterModel() : base () {}

		public ChapterModel(IAutosarObjectBase parent) : base (parent) {}
		#endregion

		#region Collection accessor methods
		/// <include file="Accessors.xml" path="accessors[@name='ChoiceItems']/*" />
		public IChapterModel_ChoiceItemsCollection ChoiceItems
		{
			// Builds the collection on first read with this model as its parent and caches it in
			// _choiceItems; later reads return that same instance.
			get {
				if(_choiceItems == null)
				{
					_choiceItems = new ChapterModel_ChoiceItemsCollection(this);
				}
				return _choiceItems;
			}
		}

		private IChapterModel_ChoiceItemsCollection _choiceItems;
		#endregion

		#region Methods region

		#region Method AcceptVisitor
		/// <summary>
		/// Visits this model, then raises CurrentLevel before deciding whether to descend. With
		/// CurrentLevel 0 and MaxLevel 1 the level becomes 1, the test 1 &lt; 1 fails, and the
		/// items are not visited; with MaxLevel 2 they are visited at level 1.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor)
		{
			visitor.Visit<ChapterModel>(this);
			visitor.CurrentLevel++;
			if(visitor.CurrentLevel < visitor.MaxLevel && ChoiceItems.Count > 0)
			{
				ChoiceItems.AcceptVisitor(visitor);
			}
			// Restores the level after the children, so the visitor's depth is right again for
			// this model's siblings.
			visitor.CurrentLevel--;
		}
		#endregion

		#region Method WriteAsXml
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Base output is written before any child element, and a model with no items writes
			// nothing more.
			base.WriteAsXml(xmlWriter);
			if(ChoiceItems.Count == 0)
			{
				return;
			}
			// Items are written in collection order. Each one is tested against the types in turn,
			// and the first match picks the element name; an item of none of these types writes
			// nothing and raises no error.
			foreach(object choiceItem in ChoiceItems)
			{
				if(choiceItem is MsrQueryP1)
				{
					// Start and end element are written here, so each item's own WriteAsXml writes
					// only what goes inside its wrapper, in the namespace from
					// XmlFormatHelpers.NamespaceUrl.
					xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.NamespaceUrl);
					((MsrQueryP1)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is MultiLanguageParagraph)
				{
					xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
					((MultiLanguageParagraph)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is MultiLanguageVerbatim)
				{
					xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
					((MultiLanguageVerbatim)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is List)
				{
					xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
					((List)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is DefList)
				{
					xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
					((DefList)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is LabeledList)
				{
					xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
					((LabeledList)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is MlFormula)
				{
					xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
					((MlFormula)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is MlFigure)
				{
					xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
					((MlFigure)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is Note)
				{
					xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
					((Note)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is TraceableText)
				{
					xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
					((TraceableText)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is StructuredReq)
				{
					xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
					((StructuredReq)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is Table)
				{
					xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.NamespaceUrl);
					((Table)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is Prms)
				{
					xmlWriter.WriteStartElement("PRMS", XmlFormatHelpers.NamespaceUrl);
					((Prms)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is Topic1)
				{
					xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.NamespaceUrl);
					((Topic1)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is MsrQueryTopic1)
				{
					xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.NamespaceUrl);
					((MsrQueryTopic1)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is Chapter)
				{
					xmlWriter.WriteStartElement("CHAPTER", XmlFormatHelpers.NamespaceUrl);
					((Chapter)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				else if(choiceItem is MsrQueryChapter)
				{
					xmlWriter.WriteStartElement("MSR-QUERY-CHAPTER", XmlFormatHelpers.NamespaceUrl);
					((MsrQueryChapter)choiceItem).WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
			}
		}
		#endregion

		#region Method ReadFromXml
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Walks every attribute of the current element; only S and T are stored, and any other
			// attribute is passed over.
			while(xmlReader.MoveToNextAttribute())
			{
				string attributeName = xmlReader.LocalName;
				if(attributeName == "S")
				{
					S = xmlReader.ReadContentAsString();
				}
				else if(attributeName == "T")
				{
					T = xmlReader.ReadContentAsString();
				}
			}
			// Moves back from the attributes to the element node, so that IsEmptyElement and the
			// following Read act on the element itself.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag, so the method returns with
			// the reader still on that element.
			if(xmlReader.IsEmptyElement)
			{
				return;
			}
			// Steps to the first child. The loop runs only while the reader sits on an element, so
			// a text or whitespace node here ends it, and the check after the loop then calls
			// HandleXmlFormatError.
			xmlReader.Read();
			while(xmlReader.NodeType == XmlNodeType.Element)
			{
				string elementName = xmlReader.LocalName;
				if(elementName == "MSR-QUERY-P-1")
				{
					// Each item is created with this model as its parent and added to ChoiceItems
					// before its own ReadFromXml consumes its content, so it is already in the
					// list if that read throws part way.
					MsrQueryP1 item = new MsrQueryP1(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "P")
				{
					MultiLanguageParagraph item = new MultiLanguageParagraph(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "VERBATIM")
				{
					MultiLanguageVerbatim item = new MultiLanguageVerbatim(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "LIST")
				{
					List item = new List(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "DEF-LIST")
				{
					DefList item = new DefList(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "LABELED-LIST")
				{
					LabeledList item = new LabeledList(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "FORMULA")
				{
					MlFormula item = new MlFormula(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "FIGURE")
				{
					MlFigure item = new MlFigure(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "NOTE")
				{
					Note item = new Note(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "TRACE")
				{
					TraceableText item = new TraceableText(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "STRUCTURED-REQ")
				{
					StructuredReq item = new StructuredReq(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "TABLE")
				{
					Table item = new Table(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "PRMS")
				{
					Prms item = new Prms(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "TOPIC-1")
				{
					Topic1 item = new Topic1(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "MSR-QUERY-TOPIC-1")
				{
					MsrQueryTopic1 item = new MsrQueryTopic1(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "CHAPTER")
				{
					Chapter item = new Chapter(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else if(elementName == "MSR-QUERY-CHAPTER")
				{
					MsrQueryChapter item = new MsrQueryChapter(this);
					ChoiceItems.Add(item);
					item.ReadFromXml(xmlReader);
				}
				else
				{
					// An unknown element name stops the loop with the reader still on that
					// element, and the end-tag check below then rejects it.
					break;
				}
				// Moves past the item just read, which relies on each item's ReadFromXml stopping
				// on its own last node, as this method stops on its end tag. For a paragraph
				// followed by an empty note, the loop reads the paragraph, steps to the note,
				// reads it, steps to the closing tag of this element and exits.
				xmlReader.Read();
			}
			// On success the reader is left on this element's end tag, not past it.
			if(xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
		#endregion

		#endregion
  }
}
