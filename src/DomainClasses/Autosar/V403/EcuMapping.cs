/*
 * Models an ECU mapping and reads and writes it as XML: communication controller mappings, an ECU
 * instance reference, a hardware element reference, hardware port mappings and an optional
 * variation point. The collections and the two references are created on first access with this
 * mapping as parent, so the reader, the writer and the visitor can use them without null checks.
 * WriteAsXml emits the children in the same fixed order that ReadFromXml expects, and both rely on
 * the caller to write or consume the enclosing element's tags. AcceptVisitor walks the same
 * children, limited in depth by the visitor's level counter.
 */
using System;
using System.Collections.Generic;
using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    //AUTOSAR 4.1.1, (IAUTOSAR_00014)
    public class EcuMapping : AutosarIdentifiableObject, IEcuMapping, IXmlFormat
    {
        /// <summary>
        /// Created lazily by CommControllerMappings; it stays null until that getter is first read.
        /// </summary>
        private ICommunicationControllerMappingCollection _commControllerMappings;
        private EcuInstanceObjectRef _ecuInstanceRef;
        private HwElementObjectRef _ecuRef;
        private IHwPortMappingCollection _hwPortMappings;

        /// <summary>
        /// Unlike the other members, this one is not created on demand; null means no variation
        /// point is present.
        /// </summary>
        private VariationPoint _variationPoint;

        #region Constructors
        public EcuMapping()
            : base()
        {
        }

        public EcuMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public EcuMapping(string shortName) : base(shortName) { }
        #endregion

        public ICommunicationControllerMappingCollection CommControllerMappings
        {
            get
            {
                // Reading this property always yields a collection; the first read creates an
                // empty one owned by this mapping.
                if (_commControllerMappings == null)
                    _commControllerMappings = new CommunicationControllerMappingCollection(this);
                return _commControllerMappings;
            }
        }

        public EcuInstanceObjectRef EcuInstanceRef
        {
            get
            {
                // The reference is created with this mapping as parent even when it is only read,
                // so the property is never null.
                if (_ecuInstanceRef == null)
                    _ecuInstanceRef = new EcuInstanceObjectRef(this);
                return _ecuInstanceRef;
            }
        }

        public HwElementObjectRef EcuRef
        {
            get
            {
                if (_ecuRef == null)
                    _ecuRef = new HwElementObjectRef(this);
                return _ecuRef;
            }
        }

        public IHwPortMappingCollection HwPortMappings
        {
            get
            {
                if (_hwPortMappings == null)
                    _hwPortMappings = new HwPortMappingCollection(this);
                return _hwPortMappings;
            }
        }


        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }

            set
            {
                // The setter adopts the new value by setting its parent; the previous value's
                // parent is not touched here.
                _variationPoint = value;
                if (value != null)
                    value.ParentElement = this;
            }
        }

        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; assigning through the property makes the new
            // one point back to this mapping.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }


        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            // The mapping itself is visited before the level is raised, so its children are seen
            // one level deeper.
            visitor.Visit(this);
            // Each child below is visited only while CurrentLevel < MaxLevel; with CurrentLevel 0
            // and MaxLevel 1, the increment makes it 1 and no child is visited.
            visitor.CurrentLevel++;

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
                this.LongName.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
                this.Desc.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
                this.AdminData.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
                this.Introduction.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
                Annotations.AcceptVisitor(visitor);

            // Reading Count goes through the lazy getter, so visiting creates an empty collection
            // if none existed yet.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.CommControllerMappings.Count > 0))
                CommControllerMappings.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcuInstanceRef != null))
                EcuInstanceRef.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.EcuRef != null))
                EcuRef.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.HwPortMappings.Count > 0))
                HwPortMappings.AcceptVisitor(visitor);

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
                this.VariationPoint.AcceptVisitor(visitor);

            // Restores the level raised above so that siblings are visited at the caller's depth;
            // the increment and the decrement must stay paired.
            visitor.CurrentLevel--;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes the inherited content first; the mapping's own children follow
            // in the order ReadFromXml reads them.
            base.WriteAsXml(xmlWriter);

            // An empty collection produces no wrapper element at all, and reading an absent
            // wrapper leaves the collection empty.
            if (CommControllerMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("COMM-CONTROLLER-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator itlr = CommControllerMappings.GetEnumerator();
                while (itlr.MoveNext())
                {
                    // Items are cast to the concrete class; this method opens and closes each item
                    // element around temp.WriteAsXml.
                    CommunicationControllerMapping temp = itlr.Current as CommunicationControllerMapping;
                    xmlWriter.WriteStartElement("COMMUNICATION-CONTROLLER-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // Because the getter never returns null, the TargetPath test decides whether the
            // reference is written; a null or empty path skips it.
            if ((EcuInstanceRef != null) && (!String.IsNullOrEmpty(EcuInstanceRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ECU-INSTANCE-REF", XmlFormatHelpers.NamespaceUrl);
                EcuInstanceRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if ((EcuRef != null) && (!String.IsNullOrEmpty(EcuRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("ECU-REF", XmlFormatHelpers.NamespaceUrl);
                EcuRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (HwPortMappings.Count > 0)
            {
                xmlWriter.WriteStartElement("HW-PORT-MAPPINGS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator itlr = HwPortMappings.GetEnumerator();
                while (itlr.MoveNext())
                {
                    HwPortMapping temp = itlr.Current as HwPortMapping;
                    xmlWriter.WriteStartElement("HW-PORT-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    temp.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The variation point is written last, which is also the last child ReadFromXml
            // accepts before the end tag.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the mapping's own attributes; any other attribute
            // is skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }
            // Moves back from the attributes to the element, so IsEmptyElement and the following
            // Read refer to the element itself.
            xmlReader.MoveToElement();
            // An empty element has no children and leaves the reader on it for the caller to
            // advance.
            if (!xmlReader.IsEmptyElement)
            {
                // Each optional child below is matched only at its fixed position. Every block
                // ends with a Read that steps past the child's end tag, so the next block sees the
                // following sibling. A child out of order matches no later block and is caught by
                // the final EndElement check.
                xmlReader.Read();

                if ((xmlReader.NodeType == XmlNodeType.Element)
                  && (xmlReader.LocalName == "SHORT-NAME"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        // A Text or an EndElement node is accepted here; the latter covers an
                        // element written with open and close tags and nothing between.
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        // ReadContentAsString moves the reader off the text onto the SHORT-NAME
                        // end tag, which the Read below steps past.
                        ShortName = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "LONG-NAME"))
                {
                    // Child readers are handed the reader on the child's start tag; the Read after
                    // each call expects them to stop on that child's end tag.
                    this.LongName = new MultilanguageLongName();
                    this.LongName.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "DESC"))
                {
                    this.Desc = new MultiLanguageOverviewParagraph();
                    this.Desc.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                  && (xmlReader.LocalName == "CATEGORY"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        Category = xmlReader.ReadContentAsString();
                    }
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "ADMIN-DATA"))
                {
                    this.AdminData = new AdminData();
                    this.AdminData.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "INTRODUCTION"))
                {
                    this.Introduction = new DocumentationBlock();
                    this.Introduction.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "ANNOTATIONS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                        {
                            // Each annotation is created with this mapping as parent and added to
                            // the list before its content is read.
                            Annotation annotation = new Annotation(this);
                            Annotations.Add(annotation);
                            annotation.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        // After the item loop the reader must be on the wrapper's own end tag;
                        // anything else, such as a different element inside the wrapper, is
                        // reported through HandleXmlFormatError.
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                    // Steps past the wrapper's end tag, or past the whole wrapper when it was
                    // written as an empty element.
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "COMM-CONTROLLER-MAPPINGS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "COMMUNICATION-CONTROLLER-MAPPING"))
                        {
                            CommunicationControllerMapping communicationControllerMapping = new CommunicationControllerMapping(this);
                            CommControllerMappings.Add(communicationControllerMapping);
                            communicationControllerMapping.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "COMM-CONTROLLER-MAPPINGS"))
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'COMM-CONTROLLER-MAPPINGS'.");
                    }
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "ECU-INSTANCE-REF"))
                {
                    // The lazily created reference is filled in place; its ReadFromXml leaves the
                    // reader on the reference's end tag, or on the element if it is empty, so this
                    // Read moves on to the next sibling.
                    this.EcuInstanceRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "ECU-REF"))
                {
                    this.EcuRef.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                if ((xmlReader.NodeType == XmlNodeType.Element)
                    && (xmlReader.LocalName == "HW-PORT-MAPPINGS"))
                {
                    if (!xmlReader.IsEmptyElement)
                    {
                        xmlReader.Read();
                        while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "HW-PORT-MAPPING"))
                        {
                            HwPortMapping hwPortMapping = new HwPortMapping(this);
                            HwPortMappings.Add(hwPortMapping);
                            hwPortMapping.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        if ((xmlReader.NodeType != XmlNodeType.EndElement) || (xmlReader.LocalName != "HW-PORT-MAPPINGS"))
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'HW-PORT-MAPPINGS'.");
                    }
                    xmlReader.Read();
                }
                if ((xmlReader.NodeType == XmlNodeType.Element)
                   && (xmlReader.LocalName == "VARIATION-POINT"))
                {
                    // Assigning through the property sets this mapping as parent before the
                    // content is read.
                    this.VariationPoint = new VariationPoint();
                    this.VariationPoint.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                // After all optional children the reader must be on this mapping's end tag; the
                // caller then advances past it.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
