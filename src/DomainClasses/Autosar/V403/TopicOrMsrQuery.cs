/*
 * Holds an ordered mix of Topic1 and MsrQueryTopic1 items and moves it to and from XML, using the
 * same scheme as TopicContentOrMsrQuery but with two item types instead of twelve. ChoiceItems,
 * created on first access, is the store that AcceptVisitor, WriteAsXml and ReadFromXml share.
 * Topic1 maps to the TOPIC-1 element and MsrQueryTopic1 to MSR-QUERY-TOPIC-1, in both directions.
 * ReadFromXml starts on this object's start element and stops on its end element, or stays on the
 * start element when that element is empty.
 */
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <remarks>AUTOSAR meta model Class.</remarks>
    public  class TopicOrMsrQuery : AutosarObject, IAutosarObject
    {
        private ITopicOrMsrQuery_ChoiceItemsCollection _choiceItems;
		
		public TopicOrMsrQuery()
        {
        }
		public TopicOrMsrQuery(IAutosarObjectBase parent)
			: base(parent)
        {
        }
#region AUTOSAR Collections

		/// <summary>
		/// Gets the ChoiceItems elements.
		/// </summary>
		/// <value>The ChoiceItems elements.</value>
		/// <remarks>AUTOSAR Collection Property</remarks>
        public ITopicOrMsrQuery_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                // Created on first access, so the Count checks in AcceptVisitor and WriteAsXml
                // create an empty collection when none exists yet.
                if (_choiceItems == null)
                {
                    _choiceItems = new TopicOrMsrQuery_ChoiceItemsCollection(this);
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
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Items are visited only if the incremented level stays below MaxLevel. Starting at
            // level 0 with MaxLevel 1, only this object is visited.
            if(visitor.CurrentLevel < visitor.MaxLevel)
            {
                if(ChoiceItems.Count > 0)
                {
                    ChoiceItems.AcceptVisitor(visitor);
                }
            }

            // Undoes the increment, so the caller's depth is unchanged afterwards.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of the current object as XML.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if(ChoiceItems.Count > 0)
            {
                IEnumerator enumerator = ChoiceItems.GetEnumerator();
                while(enumerator.MoveNext())
                {
                    // Items of any type other than these two produce no output.
                    if(enumerator.Current is Topic1)
                    {
                        Topic1 item = (Topic1) enumerator.Current;
                        xmlWriter.WriteStartElement("TOPIC-1", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if(enumerator.Current is MsrQueryTopic1)
                    {
                        MsrQueryTopic1 item = (MsrQueryTopic1) enumerator.Current;
                        xmlWriter.WriteStartElement("MSR-QUERY-TOPIC-1", XmlFormatHelpers.NamespaceUrl);
                        item.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // The values of attributes S and T are stored; other attributes are skipped.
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
            xmlReader.MoveToElement();
            // An empty element has no children. Returning here leaves the reader on the start
            // element for the caller to step past.
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            while(true)
            {
                if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "TOPIC-1"))
                {
                    Topic1 newChild = new Topic1(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    // Moves past the child's last node onto the next sibling.
                    xmlReader.Read();
                }
                else if((xmlReader.NodeType == XmlNodeType.Element) &&(xmlReader.LocalName == "MSR-QUERY-TOPIC-1"))
                {
                    MsrQueryTopic1 newChild = new MsrQueryTopic1(this);
                    ChoiceItems.Add(newChild);
                    newChild.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    // Any other node, such as text or an unknown element, ends the loop. The check
                    // below then requires this element's end tag.
                    break;
                }
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
        }
#endregion
    }
}
