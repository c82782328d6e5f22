/*
 * Holds a rule-based value specification and moves it to and from XML: the rule arguments, a
 * maximum size kept as raw text, and a rule identifier. WriteAsXml emits ARGUMENTSS with one
 * RULE-ARGUMENTS element per argument, then MAX-SIZE, then RULE, each only when present, and
 * ReadFromXml accepts them only in that same order. Both methods handle only the content of the
 * element; the caller writes its start and end tags and positions the reader on it.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Values given by a rule and its arguments (RULE-BASED-VALUE-SPECIFICATION, AUTOSAR 4.2 and
    /// later): the arguments, an optional maximum size and the rule's name.
    /// </summary>
    public class RuleBasedValueSpecification : AutosarObject, IRuleBasedValueSpecification
    {
        /// <summary>
        /// Stays null until the Argumentss getter first runs, which WriteAsXml also triggers
        /// through its Count check.
        /// </summary>
        private AutosarObjectCollection<IRuleArguments> _argumentss;
        /// <summary>
        /// Raw MAX-SIZE text, never parsed; null means absent and is not written, while
        /// &lt;MAX-SIZE&gt;&lt;/MAX-SIZE&gt; reads as an empty string and is written back as an
        /// empty element.
        /// </summary>
        private string _maxSize;
        private IdentifierObject _rule;

        public RuleBasedValueSpecification()
        {
        }

        public RuleBasedValueSpecification(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The arguments of the rule; never null, created on first access.
        /// </summary>
        public IAutosarObjectCollection<IRuleArguments> Argumentss
        {
            get
            {
                if (_argumentss == null)
                {
                    _argumentss = new AutosarObjectCollection<IRuleArguments>(this);
                }
                return _argumentss;
            }
        }

        /// <summary>
        /// The name of the rule; null when not set.
        /// </summary>
        public IIdentifier Rule
        {
            get { return _rule; }
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Arguments, maximum size and rule, the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            if (Argumentss.Count > 0)
            {
                xmlWriter.WriteStartElement("ARGUMENTSS", XmlFormatHelpers.NamespaceUrl);
                foreach (IRuleArguments item in Argumentss)
                {
                    xmlWriter.WriteStartElement("RULE-ARGUMENTS", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (_maxSize != null)
            {
                xmlWriter.WriteStartElement("MAX-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(_maxSize);
                xmlWriter.WriteEndElement();
            }
            if (_rule != null)
            {
                xmlWriter.WriteStartElement("RULE", XmlFormatHelpers.NamespaceUrl);
                _rule.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S and T are taken; any other attribute is passed over without error.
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
                // A self-closing element has no children; the reader stays on it and the caller's
                // next Read moves past it.
                return;
            }
            // Each child is optional, matched only in the order the writer uses.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARGUMENTSS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULE-ARGUMENTS")
                    {
                        // The item is added before it reads its content, so it is already in the
                        // collection, with this object as parent, while it parses; the cast holds
                        // because the getter only ever builds an AutosarObjectCollection.
                        RuleArguments item = new RuleArguments(this);
                        ((AutosarObjectCollection<IRuleArguments>)Argumentss).Add(item);
                        item.ReadFromXml(xmlReader);
                        // item.ReadFromXml leaves the reader on the item's end tag, or on the item
                        // itself when empty, so this Read steps to the next sibling.
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ARGUMENTSS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARGUMENTSS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAX-SIZE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // On the end tag this returns an empty string; on a text node it reads the
                    // text and stops on the end tag.
                    _maxSize = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RULE")
            {
                _rule = new IdentifierObject(this);
                _rule.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Out-of-order children end here: with RULE before MAX-SIZE, RULE is read, the reader
            // stops on MAX-SIZE, and that is not an end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
