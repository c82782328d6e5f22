/*
 * Couples an optional IndexedArrayElement and a system signal reference with an optional nested
 * type mapping, held in one slot as either an array or a record type mapping. A
 * SenderRecArrayTypeMapping holds a collection of these objects, so the two types can nest to any
 * depth. AcceptVisitor, WriteAsXml and ReadFromXml all recurse through that nesting. The nested
 * mapping is wrapped in COMPLEX-TYPE-MAPPING, with an inner element named after its concrete type.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    //PRQA S 573 EOF // ignore false classification of unused types
    //PRQA S 715 EOF // ignore size of file
    //PRQA S 1200 EOF // Not an AUTOSAR coding profile check

    public class SenderRecArrayElementMapping : AutosarObject, ISenderRecArrayElementMapping
    {
        /// <summary>
        /// A single slot sits behind both typed properties below; any non-null value assigned to it
        /// gets this object as parent.
        /// </summary>
        private ISenderRecArrayElementMapping_ComplexTypeMapping _complexTypeMapping;
        public ISenderRecArrayElementMapping_ComplexTypeMapping ComplexTypeMapping
        {
            get { return _complexTypeMapping; }
            set
            {
                _complexTypeMapping = value;
                if (value != null)
                { value.ParentElement = this; }
            }
        }

        /// <summary>
        /// Typed view that returns null whenever the slot holds something other than an array
        /// mapping. Assigning through it, null included, replaces whatever the slot held.
        /// </summary>
        public SenderRecArrayTypeMapping SenderRecArrayTypeMapping
        {
            get { return ComplexTypeMapping as SenderRecArrayTypeMapping; }
            set { ComplexTypeMapping = value; }
        }

        /// <summary>
        /// Mirror of SenderRecArrayTypeMapping for record mappings; both views share
        /// ComplexTypeMapping, so at most one of them is non-null at a time.
        /// </summary>
        public SenderRecRecordTypeMapping SenderRecRecordTypeMapping
        {
            get { return ComplexTypeMapping as SenderRecRecordTypeMapping; }
            set { ComplexTypeMapping = value; }
        }


        private IndexedArrayElement _indexedArrayElement;
        public IndexedArrayElement IndexedArrayElement
        {
            get { return _indexedArrayElement; }
            set
            {
                _indexedArrayElement = value;
                if (value != null)
                { value.ParentElement = this; }
            }
        }

        /// <summary>
        /// Created on first access with this object as parent, so the getter never returns null;
        /// WriteAsXml omits it while TargetPath is null or empty.
        /// </summary>
        private SystemSignalObjectRef _systemSignalRef;
        public SystemSignalObjectRef SystemSignalRef
        {
            get
            {
                if (_systemSignalRef == null)
                {
                    _systemSignalRef = new SystemSignalObjectRef(this);
                }

                return _systemSignalRef;
            }
        }

        /// <summary>
        /// Replaces whatever nested mapping is present, array or record, with a new empty array
        /// mapping, and returns it.
        /// </summary>
        public SenderRecArrayTypeMapping AddNewSenderRecArrayTypeMapping()
        {
            SenderRecArrayTypeMapping = new SenderRecArrayTypeMapping();
            return SenderRecArrayTypeMapping;
        }

        public SenderRecRecordTypeMapping AddNewSenderRecRecordTypeMapping()
        {
            SenderRecRecordTypeMapping = new SenderRecRecordTypeMapping();
            return SenderRecRecordTypeMapping;
        }

        public IndexedArrayElement AddNewIndexedArrayElement()
        {
            IndexedArrayElement = new IndexedArrayElement();
            return IndexedArrayElement;
        }

        public SenderRecArrayElementMapping()
            : base()
        {
        }

        public SenderRecArrayElementMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Visits this node, then each present child only while the raised CurrentLevel is below
        /// MaxLevel. Reading SystemSignalRef creates the reference, so that branch always runs once
        /// the depth allows.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && ComplexTypeMapping != null)
            {
                ComplexTypeMapping.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && IndexedArrayElement != null)
            {
                ((AutosarObject)IndexedArrayElement).AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && SystemSignalRef != null)
            {
                SystemSignalRef.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            if (ComplexTypeMapping != null)
            {
                xmlWriter.WriteStartElement("COMPLEX-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);

                // The inner element name is chosen from the concrete type; a mapping of any other
                // type produces an empty COMPLEX-TYPE-MAPPING wrapper.
                if (ComplexTypeMapping is SenderRecArrayTypeMapping)
                {
                    xmlWriter.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    ComplexTypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                if (ComplexTypeMapping is SenderRecRecordTypeMapping)
                {
                    xmlWriter.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    ComplexTypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }

                xmlWriter.WriteEndElement();
            }

            if (IndexedArrayElement != null)
            {
                xmlWriter.WriteStartElement("INDEXED-ARRAY-ELEMENT", XmlFormatHelpers.NamespaceUrl);
                ((AutosarObject)IndexedArrayElement).WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (SystemSignalRef != null && !string.IsNullOrEmpty(SystemSignalRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Starts on this element's start tag and, for well-formed content, finishes on its
        /// EndElement. A self-closing element returns at once with nothing changed, and only the S
        /// and T attributes are kept.
        /// </summary>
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

            // ComplexTypeMapping [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPLEX-TYPE-MAPPING")
            {
                // Steps inside the wrapper, where a new mapping of the matching concrete type is
                // created and assigned through the setter, which parents it.
                xmlReader.Read();

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-ARRAY-TYPE-MAPPING")
                {
                    ComplexTypeMapping = new SenderRecArrayTypeMapping();
                    ComplexTypeMapping.ReadFromXml(xmlReader);

                    xmlReader.Read();
                }

                if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-RECORD-TYPE-MAPPING")
                {
                    ComplexTypeMapping = new SenderRecRecordTypeMapping();
                    ComplexTypeMapping.ReadFromXml(xmlReader);

                    xmlReader.Read();
                }

                // The wrapper must close right after its single inner mapping, so an unknown inner
                // element or any extra content reaches this error.
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "COMPLEX-TYPE-MAPPING")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMPLEX-TYPE-MAPPING'.");
                }

                xmlReader.Read();
            }

            // IndexedArrayElement [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEXED-ARRAY-ELEMENT")
            {
                IndexedArrayElement = new IndexedArrayElement();
                IndexedArrayElement.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // SystemSignalRef [0..1]
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
            {
                // Fills the lazily created reference, which already has this object as parent.
                SystemSignalRef.ReadFromXml(xmlReader);

                xmlReader.Read();
            }

            // Any child that is unknown, repeated or out of order leaves the reader off an
            // EndElement and is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
