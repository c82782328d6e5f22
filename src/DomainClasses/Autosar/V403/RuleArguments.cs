/*
 * Keeps a mixed, ordered list of value-rule arguments and converts it to and from XML. On write,
 * each item's element name is chosen from its runtime type; on read, the element name chooses
 * which type to create. The list is created on first use with this object as its parent, and both
 * directions walk it in order, so items keep their sequence across a write and read.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Arguments of a value rule (RULE-ARGUMENTS, AUTOSAR 4.2 and later): any number of V, VF, VT and
    /// VTF items, kept in the order they were read.
    /// </summary>
    public class RuleArguments : AutosarObject, IRuleArguments
    {
        /// <summary>
        /// Created lazily by ChoiceItems, which is the only place that assigns it.
        /// </summary>
        private AutosarObjectCollection<IAutosarObject> _choiceItems;

        public RuleArguments()
        {
        }

        public RuleArguments(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The argument items; never null, created on first access.
        /// </summary>
        public IAutosarObjectCollection<IAutosarObject> ChoiceItems
        {
            get
            {
                if (_choiceItems == null)
                {
                    _choiceItems = new AutosarObjectCollection<IAutosarObject>(this);
                }
                return _choiceItems;
            }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // Items are written in collection order; the element name follows the item's kind.
            foreach (IAutosarObject item in ChoiceItems)
            {
                // The type tests run in this order, and the first match picks the element name.
                if (item is NumericalValueObject)
                {
                    xmlWriter.WriteStartElement("V", XmlFormatHelpers.NamespaceUrl);
                }
                else if (item is NumericalValueVariationPoint)
                {
                    xmlWriter.WriteStartElement("VF", XmlFormatHelpers.NamespaceUrl);
                }
                else if (item is VerbatimStringObject)
                {
                    xmlWriter.WriteStartElement("VT", XmlFormatHelpers.NamespaceUrl);
                }
                else if (item is NumericalOrText)
                {
                    xmlWriter.WriteStartElement("VTF", XmlFormatHelpers.NamespaceUrl);
                }
                else
                {
                    // An item of any other type writes no element at all.
                    continue;
                }
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Any number of items in any order, up to the first node that is none of the four.
            xmlReader.Read();
            // Example: <V>1</V><VT>x</VT><V>2</V> yields three items in that order, which
            // WriteAsXml emits back as V, VT, V.
            while (xmlReader.NodeType == XmlNodeType.Element)
            {
                IAutosarObject item;
                if (xmlReader.LocalName == "V")
                {
                    item = new NumericalValueObject(this);
                }
                else if (xmlReader.LocalName == "VF")
                {
                    item = new NumericalValueVariationPoint(this);
                }
                else if (xmlReader.LocalName == "VT")
                {
                    item = new VerbatimStringObject(this);
                }
                else if (xmlReader.LocalName == "VTF")
                {
                    item = new NumericalOrText(this);
                }
                else
                {
                    // An unknown element ends the loop with the reader still on it, so the end-tag
                    // check below reports it.
                    break;
                }
                ((AutosarObjectCollection<IAutosarObject>)ChoiceItems).Add(item);
                // The item was added to the list before its content is read; the cast above holds
                // because the getter only ever creates an AutosarObjectCollection.
                item.ReadFromXml(xmlReader);
                // Steps past the item just read, to the next sibling or to this element's closing
                // tag.
                xmlReader.Read();
            }
            // Reached with no items when the element has an opening and a closing tag but nothing
            // in between.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
