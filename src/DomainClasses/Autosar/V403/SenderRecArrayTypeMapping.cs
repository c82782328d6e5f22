/*
 * Holds an ordered list of SenderRecArrayElementMapping entries and serialises it as an
 * ARRAY-ELEMENT-MAPPINGS wrapper containing one SENDER-REC-ARRAY-ELEMENT-MAPPING per entry. It can
 * sit in an element mapping's complex-type slot, which lets array mappings nest.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    //PRQA S 573 EOF // ignore false classification of unused types
    //PRQA S 715 EOF // ignore size of file
    //PRQA S 1200 EOF // Not an AUTOSAR coding profile check

    public class SenderRecArrayTypeMapping : AutosarObject, ISenderRecArrayTypeMapping, ISenderRecArrayElementMapping_ComplexTypeMapping, ISenderRecRecordElementMapping_ComplexTypeMapping, ISenderReceiverToSignalGroupMapping_TypeMapping
    {
        /// <summary>
        /// Created on first access with this object as parent, so ArrayElementMappings is never
        /// null, and an empty list stands for "no mappings".
        /// </summary>
        private ISenderRecArrayElementMappingCollection _arrayElementMappings;
        public ISenderRecArrayElementMappingCollection ArrayElementMappings
        {
            get
            {
                if (_arrayElementMappings == null)
                {
                    _arrayElementMappings = new SenderRecArrayElementMappingCollection(this);
                }

                return _arrayElementMappings;
            }
        }

        public SenderRecArrayTypeMapping()
            : base()
        {
        }

        public SenderRecArrayTypeMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// For example, with MaxLevel 2 and CurrentLevel 0 on entry, this node is visited, the
        /// level rises to 1, and the list is visited at level 1. The decrement restores 0 on
        /// return.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && ArrayElementMappings.Count > 0)
            {
                ArrayElementMappings.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // The wrapper is written only when there is at least one entry, so an empty list
            // produces no element at all.
            if (ArrayElementMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("ARRAY-ELEMENT-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = ArrayElementMappings.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every entry in the list to be a
                    // SenderRecArrayElementMapping.
                    SenderRecArrayElementMapping arrayElementMapping = (SenderRecArrayElementMapping)enumerator.Current;

                    xmlWriter.WriteStartElement("SENDER-REC-ARRAY-ELEMENT-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    arrayElementMapping.WriteAsXml(xmlWriter);       // polymorphic serialization
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // attribute(s)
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

            // Move the reader back to the element node.
            xmlReader.MoveToElement();

            // if this is an empty element, we're done.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // next node
            xmlReader.Read();

            // ArrayElementMappings [0..*]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-ELEMENT-MAPPINGS")
            {
                // A self-closing ARRAY-ELEMENT-MAPPINGS skips the loop and leaves the list as it
                // was.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-ARRAY-ELEMENT-MAPPING")
                    {
                        // Each entry is added to the list before its content is read, so entries
                        // keep document order, and an entry whose reading throws remains in the
                        // list.
                        SenderRecArrayElementMapping arrayElementMapping = new SenderRecArrayElementMapping((IAutosarObjectBase)this);
                        ArrayElementMappings.Add(arrayElementMapping);
                        arrayElementMapping.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // The loop stops at the first node that is not an entry element, and only the
                    // wrapper's end tag may come next.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ARRAY-ELEMENT-MAPPINGS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ARRAY-ELEMENT-MAPPINGS'.");
                    }
                }

                xmlReader.Read();
            }

            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
