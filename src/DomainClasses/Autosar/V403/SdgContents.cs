/*
 * Holds an ordered mix of ReferrableObjectRef, Sd and Sdg items in one choice collection and
 * converts them to and from XML. Reading walks the child elements of the current element. For each
 * SDX-REF, SD or SDG tag it creates an item of the matching type, adds it to ChoiceItems and lets
 * the item read itself. Writing emits the same wrapper tags in collection order. A visitor pass
 * reaches the items only while the visitor's depth limit allows.
 */
using System.Xml;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SdgContents : AutosarObject, ISdgContents
    {
        public SdgContents()
            : base()
        {
        }

        public SdgContents(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Created on first access with this object as parent, so ChoiceItems is never null and an
        /// untouched instance never builds a collection.
        /// </summary>
        public ISdgContents_ChoiceItemsCollection ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                    _choiceItems = new SdgContents_ChoiceItemsCollection(this);
                return _choiceItems;
            }
        }
        private ISdgContents_ChoiceItemsCollection _choiceItems;

        /// <summary>
        /// Visits this object, then raises CurrentLevel before testing the limit. With MaxLevel 1
        /// and CurrentLevel 0 the level becomes 1, 1 &lt; 1 fails, and the items are skipped. The
        /// decrement restores the level for the caller's next sibling.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);

            ++visitor.CurrentLevel;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.ChoiceItems.Count > 0)
                    this.ChoiceItems.AcceptVisitor(visitor);
            }
            --visitor.CurrentLevel;
        }
        /// <summary>
        /// Writes only the items, not this element's own tags; the caller opens and closes the
        /// enclosing element. Items keep collection order, and an item that is none of the three
        /// types writes nothing.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.ChoiceItems.Count > 0)
            {
                IEnumerator enumerator = (IEnumerator)this.ChoiceItems.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (enumerator.Current is ReferrableObjectRef)
                    {
                        ReferrableObjectRef wrappedObject = (ReferrableObjectRef)enumerator.Current;
                        xmlWriter.WriteStartElement("SDX-REF", XmlFormatHelpers.NamespaceUrl);
                        wrappedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is Sd)
                    {
                        Sd wrappedObject = (Sd)enumerator.Current;
                        xmlWriter.WriteStartElement("SD", XmlFormatHelpers.NamespaceUrl);
                        wrappedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (enumerator.Current is Sdg)
                    {
                        Sdg wrappedObject = (Sdg)enumerator.Current;
                        xmlWriter.WriteStartElement("SDG", XmlFormatHelpers.NamespaceUrl);
                        wrappedObject.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
            }
        }

        /// <summary>
        /// Reads the S and T attributes, then takes child elements in any order and number. It
        /// stops at the first node that is not SDX-REF, SD or SDG; that node must be the closing
        /// tag or the format error handler is called. An empty element leaves ChoiceItems
        /// unchanged.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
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
            // Returns from the attribute list to the element, so IsEmptyElement and Read act on
            // the element itself.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            while (true)
            {
                if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDX-REF")
                {
                    var choiceValue = new ReferrableObjectRef(this);
                    // The item joins the collection before it reads its own content.
                    this.ChoiceItems.Add(choiceValue);
                    choiceValue.ReadFromXml(xmlReader);
                    // Expects the item's reader to stop on the item's closing or self-closing tag;
                    // this Read then steps onto the next sibling.
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SD")
                {
                    var choiceValue = new Sd(this);
                    this.ChoiceItems.Add(choiceValue);
                    choiceValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SDG")
                {
                    var choiceValue = new Sdg(this);
                    this.ChoiceItems.Add(choiceValue);
                    choiceValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                else
                {
                    break;
                }
            }

            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
