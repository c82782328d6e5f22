/*
 * Holds an ordered mix of content items for one AUTOSAR element and moves it to and from XML.
 * ChoiceItems, created on first use, is the one store that AcceptVisitor walks, WriteAsXml
 * serializes and ReadFromXml fills. Each of the twelve item types is tied to one XML element name.
 * Writing and reading use the same name, so an item written by WriteAsXml is read back by
 * ReadFromXml as the same type. ReadFromXml expects the reader on this object's start element and
 * leaves it on the matching end element, or on the start element itself when that element is
 * empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <remarks>AUTOSAR meta model Class.</remarks>
    public  class TopicContentOrMsrQuery : AutosarObject, IAutosarObject
    {
        /// <summary>
        /// Stays null until ChoiceItems is first read; the code here always goes through the
        /// property rather than this field.
        /// </summary>
        private ITopicContentOrMsrQuery_ChoiceItemsCollection _choiceItems;
		
		public TopicContentOrMsrQuery()
        {
        }
		public TopicContentOrMsrQuery(IAutosarObjectBase parent)
			: base(parent)
        {
        }
#region AUTOSAR Collections

		/// <summary>
		/// Gets the ChoiceItems elements.
		/// </summary>
		/// <value>The ChoiceItems elements.</value>
		/// <remarks>AUTOSAR Collection Property</remarks>
        public ITopicContentOrMsrQuery_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // Because creation is lazy, even a check such as ChoiceItems.Count in WriteAsXml
                // or AcceptVisitor creates an empty collection on an object that had none. The new
                // collection gets this object as its parent.
                if (_choiceItems == null)
                {
                    _choiceItems = new TopicContentOrMsrQuery_ChoiceItemsCollection(this);
                }
                return _choiceItems;
            }
        }

#endregion
#region Pattern Methods
        /// <summary>
        /// Represents the standard Acceptor method of the Visitor pattern.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before any of its items, so the traversal is pre-order.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Depth limit: items are visited only while the incremented level is below MaxLevel.
            // With CurrentLevel 0 and MaxLevel 1, the level becomes 1 and 1 < 1 is false, so only
            // this object is visited. With MaxLevel 2, the items are visited at level 1.
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if(ChoiceItems.Count > 0)
                {
                    ChoiceItems.AcceptVisitor(visitor);
                }
            }

            // Restores the level on the way out, so objects visited after this one start at the
            // same depth it did.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of the current object as XML.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output is written before any child element, inside the element the caller
            // opened. This method writes only the content of that element, never its own start or
            // end tag.
            base.WriteAsXml(xmlWriter);
            if(ChoiceItems.Count > 0)
            {
                // Items are written in collection order. For an object filled by ReadFromXml, that
                // is the order in which they appeared in the document.
                IEnumerator enumerator = ChoiceItems.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    // Each item is matched by runtime type and wrapped in the element name that
                    // ReadFromXml maps back to that type. The first matching test wins, and an
                    // item matching none of the twelve types writes nothing.
                    if(enumerator.Current is MsrQueryP1)
                    {
                        MsrQueryP1 item = (MsrQueryP1) enumerator.Current;
                        // The wrapper element is opened here and closed after the item writes its
                        // own content, the same way this object's caller wraps it.
                        xmlWriter.WriteStartElement("MSR-QUERY-P-1", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is MultiLanguageParagraph)
                    {
                        MultiLanguageParagraph item = (MultiLanguageParagraph) enumerator.Current;
                        xmlWriter.WriteStartElement("P", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is MultiLanguageVerbatim)
                    {
                        MultiLanguageVerbatim item = (MultiLanguageVerbatim) enumerator.Current;
                        xmlWriter.WriteStartElement("VERBATIM", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is List)
                    {
                        // List here is the non-generic domain type, not
                        // System.Collections.Generic.List<T>, which would need a type argument.
                        List item = (List) enumerator.Current;
                        xmlWriter.WriteStartElement("LIST", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is DefList)
                    {
                        DefList item = (DefList) enumerator.Current;
                        xmlWriter.WriteStartElement("DEF-LIST", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is LabeledList)
                    {
                        LabeledList item = (LabeledList) enumerator.Current;
                        xmlWriter.WriteStartElement("LABELED-LIST", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is MlFormula)
                    {
                        MlFormula item = (MlFormula) enumerator.Current;
                        xmlWriter.WriteStartElement("FORMULA", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is MlFigure)
                    {
                        MlFigure item = (MlFigure) enumerator.Current;
                        xmlWriter.WriteStartElement("FIGURE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is Note)
                    {
                        Note item = (Note) enumerator.Current;
                        xmlWriter.WriteStartElement("NOTE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is TraceableText)
                    {
                        TraceableText item = (TraceableText) enumerator.Current;
                        xmlWriter.WriteStartElement("TRACE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is StructuredReq)
                    {
                        StructuredReq item = (StructuredReq) enumerator.Current;
                        xmlWriter.WriteStartElement("STRUCTURED-REQ", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is Table)
                    {
                        Table item = (Table) enumerator.Current;
                        xmlWriter.WriteStartElement("TABLE", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are read first: the values of attributes named S and T are stored in the
            // S and T properties, and any other attribute is passed over.
            while(xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                    continue;
                }
                if(xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // Returns from the attribute nodes to the element itself, where IsEmptyElement gives a
            // meaningful answer.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // For an empty element nothing more is consumed and the reader stays on the start
                // element. The caller's following Read moves past it, just as the loop below does
                // for each child.
                return;
            }
            // Steps from the start tag onto the first child node.
            xmlReader.Read();
            while(true)
            {
                // Each iteration handles one child element with one of the twelve known tags. Any
                // other node ends the loop, including an unknown element, an end tag, text, or
                // whitespace if the reader reports it.
                if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "MSR-QUERY-P-1"))
                {
                    MsrQueryP1 newChild = new MsrQueryP1(this);
                    // The child is created with this object as parent and added before its content
                    // is read, so items keep their document order.
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    // The child's ReadFromXml leaves the reader on the child's last node, as this
                    // method does for itself, so this Read moves on to the next sibling.
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "P"))
                {
                    MultiLanguageParagraph newChild = new MultiLanguageParagraph(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "VERBATIM"))
                {
                    MultiLanguageVerbatim newChild = new MultiLanguageVerbatim(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "LIST"))
                {
                    List newChild = new List(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "DEF-LIST"))
                {
                    DefList newChild = new DefList(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "LABELED-LIST"))
                {
                    LabeledList newChild = new LabeledList(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "FORMULA"))
                {
                    MlFormula newChild = new MlFormula(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "FIGURE"))
                {
                    MlFigure newChild = new MlFigure(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "NOTE"))
                {
                    Note newChild = new Note(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "TRACE"))
                {
                    TraceableText newChild = new TraceableText(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "STRUCTURED-REQ"))
                {
                    StructuredReq newChild = new StructuredReq(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "TABLE"))
                {
                    Table newChild = new Table(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    break;
                }
            }
            // After the loop the reader must be on this element's end tag. Anything else, such as
            // an unrecognized child element, is reported through
            // XmlFormatHelpers.HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
        }
#endregion
    }
}
