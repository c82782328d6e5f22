/*
 * Models the mapping from one port interface to any number of data type mapping sets, and converts
 * it to and from XML. The two references live in fields that the public getters fill on first use,
 * so callers never see null. WriteAsXml emits the identifiable part, then the mapping set
 * references inside a wrapper element, then the port interface reference. ReadFromXml accepts the
 * same children in the same order, after the identifiable children from short name through
 * annotations, and it must start with the reader on this element's start tag. AcceptVisitor
 * reports this object and then its references, down to the visitor's depth limit.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Maps the data types of a port interface (PORT-INTERFACE-TO-DATA-TYPE-MAPPING, AUTOSAR 4.3 and
    /// later): the data type mapping sets that apply to the port interface it refers to.
    /// </summary>
    public class PortInterfaceToDataTypeMapping : AutosarIdentifiableObject, IPortInterfaceToDataTypeMapping, IArPackage_Element, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Null until DataTypeMappingSetRefs is first read. The getter then builds the collection
        /// with this object passed to it as owner.
        /// </summary>
        private IDataTypeMappingSetObjectRefCollection _dataTypeMappingSetRefs;
        /// <summary>
        /// Null until PortInterfaceRef is first read. AcceptVisitor and WriteAsXml test this field
        /// before touching the property, so neither creates an empty reference.
        /// </summary>
        private PortInterfaceObjectRef _portInterfaceRef;

        public PortInterfaceToDataTypeMapping()
        {
        }

        public PortInterfaceToDataTypeMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// The data type mapping sets; never null, created on first access.
        /// </summary>
        public IDataTypeMappingSetObjectRefCollection DataTypeMappingSetRefs
        {
            get
            {
                if (_dataTypeMappingSetRefs == null)
                {
                    _dataTypeMappingSetRefs = new DataTypeMappingSetObjectRefCollection(this);
                }
                return _dataTypeMappingSetRefs;
            }
        }

        /// <summary>
        /// The port interface; never null, created on first access.
        /// </summary>
        public PortInterfaceObjectRef PortInterfaceRef
        {
            get
            {
                if (_portInterfaceRef == null)
                {
                    _portInterfaceRef = new PortInterfaceObjectRef(this);
                }
                return _portInterfaceRef;
            }
        }

        /// <summary>
        /// Calls Visit for this object, then goes one level deeper for each reference. The level is
        /// raised before the children and lowered at the end, so the visitor has the same level
        /// before and after the call. With MaxLevel 1 and CurrentLevel 0, the level becomes 1, the
        /// test 1 &lt; 1 fails, and no child is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            // Going through the property here creates an empty collection if none existed; the
            // Count test then skips it.
            if (visitor.CurrentLevel < visitor.MaxLevel && DataTypeMappingSetRefs.Count > 0)
            {
                DataTypeMappingSetRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && _portInterfaceRef != null)
            {
                PortInterfaceRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The identifiable part first, then the mapping sets and the port interface, the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);
            // An empty collection writes no wrapper, so a mapping without sets produces no
            // DATA-TYPE-MAPPING-SET-REFS element at all.
            if (DataTypeMappingSetRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-SET-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (DataTypeMappingSetObjectRef subElement in DataTypeMappingSetRefs)
                {
                    // This method writes each reference's own element tags; the reference writes
                    // only the content inside them.
                    xmlWriter.WriteStartElement("DATA-TYPE-MAPPING-SET-REF", XmlFormatHelpers.NamespaceUrl);
                    subElement.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty target path is omitted.
            if (_portInterfaceRef != null && !string.IsNullOrEmpty(PortInterfaceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("PORT-INTERFACE-REF", XmlFormatHelpers.NamespaceUrl);
                PortInterfaceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this element's start tag. It leaves the reader on the element's
        /// end tag, or on the element itself when the element is empty. Each optional child is
        /// matched only at its place in the sequence. Each matched branch ends with a Read that
        /// steps past the child, so the next test sees the following sibling.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken; any other attribute is passed over.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attribute nodes to the element, so IsEmptyElement describes the
            // element and not the last attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME leaves ShortName unchanged, and the Read below moves past
                // its self-closing tag.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // A text node or an immediate closing tag is accepted; anything else, such as
                    // a nested element, is reported.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child's reader is expected to stop on the child's last node, and the
                // following Read moves off it.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                AdminData = new AdminData();
                AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        // Each annotation is added before it is read, so it is already in the
                        // collection even if its own read stops partway.
                        Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element, and only
                    // the wrapper's closing tag is valid there.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-SET-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-TYPE-MAPPING-SET-REF")
                    {
                        DataTypeMappingSetObjectRef subElement = new DataTypeMappingSetObjectRef(this);
                        DataTypeMappingSetRefs.Add(subElement);
                        subElement.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DATA-TYPE-MAPPING-SET-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DATA-TYPE-MAPPING-SET-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PORT-INTERFACE-REF")
            {
                // Reading through the property creates the reference first if it does not exist
                // yet.
                PortInterfaceRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reader must finish on this element's closing tag; a child that is unknown or out of
            // order ends up here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
