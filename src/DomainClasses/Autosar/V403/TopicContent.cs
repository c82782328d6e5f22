/*
 * Models an element whose body is an ordered mix of eleven kinds of child element: P, VERBATIM,
 * LIST, DEF-LIST, LABELED-LIST, FORMULA, FIGURE, NOTE, TRACE, STRUCTURED-REQ and TABLE. All of
 * them are kept together in one ChoiceItems collection. ReadFromXml turns each recognised child
 * element into the matching object and appends it. WriteAsXml writes the items back in collection
 * order under the same element names, and AcceptVisitor visits this object and, depth permitting,
 * its items. The collection is created on first access to ChoiceItems, so every method that
 * touches it shares the same instance.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// TopicContent.
	/// </summary>
		
	public class TopicContent : AutosarObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{        
  
        #region XmlProxyProperties
		#endregion

        #region Fields
        /// <summary>
        /// Backing field for ChoiceItems; it stays null until the property is first read.
        /// </summary>
        private ITopicContent_ChoiceItemsCollection _choiceItems;
        #endregion
        
        #region Constructors
		public TopicContent() {}

		public TopicContent(IAutosarObjectBase parent) : base(parent) {}

        #endregion

		
		#region Properties
		/// <summary>
		/// On first read, creates a TopicContent_ChoiceItemsCollection with this object as its
		/// parent, and returns that same instance afterwards. Even a read of Count creates it.
		/// </summary>
		public ITopicContent_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new TopicContent_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }

		#endregion
  
        #region Methods
        /// <summary>
        /// Visits this object before its items, then raises CurrentLevel for the items and lowers
        /// it again afterwards so the caller's level is restored. Example: entering with
        /// CurrentLevel 0 and MaxLevel 1, the level becomes 1, the test 1 &lt; 1 fails, the items
        /// are skipped, and the level returns to 0.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<TopicContent>(this);
            visitor.CurrentLevel += 1;
            // Because of short-circuit evaluation, ChoiceItems is not touched, and so not created,
            // when the depth limit is already reached.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ChoiceItems.Count > 0)
            {
                this.ChoiceItems.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel -= 1;
        }
        /// <summary>
        /// Writes the base part first, then one wrapper element per item in collection order. The
        /// wrapper is chosen by the item's runtime type and placed in
        /// XmlFormatHelpers.NamespaceUrl, and the item writes its own content inside it. For
        /// example, items [MultiLanguageParagraph, Table] give a P element followed by a TABLE
        /// element. An item matching none of the eleven types produces no output.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (this.ChoiceItems.Count > 0)
            {
                IEnumerator ie = this.ChoiceItems.GetEnumerator();
                while (ie.MoveNext())
                {
                    // The type tests run top to bottom and the first match wins, so this order
                    // decides the element name for an object that passes more than one test.
                    if (ie.Current is MultiLanguageParagraph)
                    {
                        MultiLanguageParagraph xmlChild = (MultiLanguageParagraph)ie.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is MultiLanguageVerbatim)
                    {
                        MultiLanguageVerbatim xmlChild = (MultiLanguageVerbatim)ie.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is List)
                    {
                        List xmlChild = (List)ie.Current;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is DefList)
                    {
                        DefList xmlChild = (DefList)ie.Current;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is LabeledList)
                    {
                        LabeledList xmlChild = (LabeledList)ie.Current;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is MlFormula)
                    {
                        MlFormula xmlChild = (MlFormula)ie.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is MlFigure)
                    {
                        MlFigure xmlChild = (MlFigure)ie.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is Note)
                    {
                        Note xmlChild = (Note)ie.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is TraceableText)
                    {
                        TraceableText xmlChild = (TraceableText)ie.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is StructuredReq)
                    {
                        StructuredReq xmlChild = (StructuredReq)ie.Current;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (ie.Current is Table)
                    {
                        Table xmlChild = (Table)ie.Current;
                        xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.NamespaceUrl);
                        xmlChild.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the S and T attributes, then the child elements, and leaves the reader on this
        /// element's EndElement, or on the element itself when it is empty. Each child's
        /// ReadFromXml is relied on to leave the reader at the same place for its own element,
        /// which is why each branch calls Read once afterwards.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes other than S and T are passed over without error.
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
            }
            // Returns from the attribute nodes to the element, so that IsEmptyElement reports on
            // the element itself.
            xmlReader.MoveToElement();

            // An empty element has no children and no separate end tag, so the method stops here
            // without calling Read.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Moves onto the first child node.
            xmlReader.Read();

            // Each pass handles one recognised child element. Any other node, such as text, or
            // whitespace and comments if the reader reports them, ends the loop. Example: for
            // content <P/><NOTE>…</NOTE> followed by the end tag, two items are added in that
            // order and the loop stops at the end tag.
            while (true)
            {
                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "P")
                {
                    // The child is created with this object as parent and added to ChoiceItems
                    // before it reads its content, so it is already in place while parsing. Read
                    // then moves past the child's end.
                    MultiLanguageParagraph xmlChild = new MultiLanguageParagraph(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERBATIM")
                {
                    MultiLanguageVerbatim xmlChild = new MultiLanguageVerbatim(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LIST")
                {
                    List xmlChild = new List(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEF-LIST")
                {
                    DefList xmlChild = new DefList(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LABELED-LIST")
                {
                    LabeledList xmlChild = new LabeledList(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FORMULA")
                {
                    MlFormula xmlChild = new MlFormula(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "FIGURE")
                {
                    MlFigure xmlChild = new MlFigure(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NOTE")
                {
                    Note xmlChild = new Note(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE")
                {
                    TraceableText xmlChild = new TraceableText(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STRUCTURED-REQ")
                {
                    StructuredReq xmlChild = new StructuredReq(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TABLE")
                {
                    Table xmlChild = new Table(this);
                    ChoiceItems.Add(xmlChild);
                    xmlChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    break;
                }
 
            }
            
            // Anything left other than the closing tag, such as an unrecognised child element, is
            // reported through XmlFormatHelpers.HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
	}
}
