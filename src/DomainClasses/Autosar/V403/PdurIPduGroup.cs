using System.Linq;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///Indicates whether this variation point is bound to a certain point in
    ///time. (e.g. before the configuration or at run-time) This information
    ///can be used by the tooling to suppress creation of the binding code in
    ///earlier stages, if the variant is bound later.
    ///This attribute facilitates the analysis of the final product after
    ///tailoring. [ECU-SYSTEM-BINDING: AUTOSAR ECU. SYSTEM BINDING for code,
    ///ECU. PARTITION BINDING for partition]
    ///If the value is set to true, it specifies that the binding takes place
    ///after the definition of the description. If the value is set to false,
    ///it specifies that code is already bound at the definition.
    ///Note: The semantics of a ECU-PARTITION-BINDING is equal to the semantics
    ///of a ECU-SYSTEM-BINDING. If a ECU-PARTITION-BINDING is TRUE, the actual
    ///configuration of partition itself takes place after the definition of
    ///the description of the partition application software. If a
    ///ECU-PARTITION-BINDING is FALSE, the actual configuration of the partition
    ///itself is already bound at the definition of the description of the
    ///partition application software.
    ///</summary>
    ///<project>ARCHITECTURE MODEL</project>
    ///<viewType></viewType>
    public class PdurIPduGroup : torneTec.DomainClasses.Autosar.V403.AutosarIdentifiableObject, IPdurIPduGroup, IArPackage_Element
    {
        private VariationPoint _variationPoint;
        private string _communicationMode;
        private IPduTriggeringRefConditionalCollection _iPdus;

        /// <summary>
        /// Indicates whether this variation point is bound to a certain point in
        ///time. (e.g. before the configuration or at run-time) This information
        ///can be used by the tooling to suppress creation of the binding code in
        ///earlier stages, if the variant is bound later.
        ///This attribute facilitates the analysis of the final product after
        ///tailoring. [ECU-SYSTEM-BINDING: AUTOSAR ECU. SYSTEM BINDING for code,
        ///ECU. PARTITION BINDING for partition]
        ///If the value is set to true, it specifies that the binding takes place
        ///after the definition of the description. If the value is set to false,
        ///it specifies that code is already bound at the definition.
        ///Note: The semantics of a ECU-PARTITION-BINDING is equal to the semantics
        ///of a ECU-SYSTEM-BINDING. If a ECU-PARTITION-BINDING is TRUE, the actual
        ///configuration of partition itself takes place after the definition of
        ///the description of the partition application software. If a
        ///ECU-PARTITION-BINDING is FALSE, the actual configuration of the partition
        ///itself is already bound at the definition of the description of the
        ///partition application software.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Setting null clears the point without touching the previous point's parent link.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// User-defined transmission property
        /// </summary>
        public string CommunicationMode
        {
            get
            {
                return this._communicationMode;
            }
            set
            {
                this._communicationMode = value;
            }
        }
        /// <summary>
        /// Groups a number of PDUs. One PDU may be assigned to more than one
        /// group.
        /// If in a triggered TX I-PDU Group or Mixed I-PDU Group the same PDU
        /// is referred by two different I-PDU-TRIGGERING elements, then in case
        /// of the first referred the whole PDU will be sent and in case of the
        /// second only the partial PDU enclosed by the ISignalIPdu referred by
        /// PDU-TRIGGERing.I-PDU-REF. If in a triggered TX I-PDU Group or Mixed
        /// I-PDU Group PDU-TRIGGERING.I- PDU-REF refers to a ContainerIPdu ,it
        /// is not allowed to use it in more than one PduTriggering.
        /// If a Pdu referred by PduTriggering.Pdu-REF that is included in a
        /// Txgroup, in an Rxgroup is referred by PDU-TRIGGERING.I-PDU-REF, also
        /// the Pdu referred by PDU-TRIGGERING.I-PDU-REF has to be included.
        /// A ContainedIPdu, which is referenced by a ContainerPdu, which is
        /// triggered can it be referenced by the ContainerIPdu.containedPduRef
        /// or the Container.PdtTtiggerings.iPdus, but not both references.
        /// </summary>
        public IPduTriggeringRefConditionalCollection IPdus
        {
            get
            {
                // Created lazily on first access, so reading Count in the visitor or writer
                // allocates an empty collection.
                if ((this._iPdus == null))
                {
                    this._iPdus = new PduTriggeringRefConditionalCollection(this);
                }
                return this._iPdus;
            }
        }
        /// <summary>
        ///Constructor
        /// </summary>
        public PdurIPduGroup()
            : base()
        {

        }

        /// <summary>
        ///Constructor
        /// </summary>
        public PdurIPduGroup(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        ///Constructor
        /// </summary>
        public PdurIPduGroup(string shortName)
            : base(shortName)
        {
        }


        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing point; the setter links the new one to this group.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            // The depth is raised before the children are visited and restored at the end, so each
            // child branch is checked against MaxLevel at the child depth.
            visitor.CurrentLevel += 1;
            // Each check is repeated because a child visit could change CurrentLevel; if MaxLevel
            // is one level below the current one, only this object is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.IPdus.Count > 0)
                {
                    this.IPdus.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel -= 1;
        }
        /// <summary>
        /// Writes the instance as XML element into the specified XmlWriter.
        /// </summary>
        /// <param name="xmlWriter">XmlWriter instance to write.</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // Writes the inherited children first, since the reader below expects them before
            // VARIATION-POINT, COMMUNICATION-MODE and I-PDUS in this fixed order.
            base.WriteAsXml(xmlWriter);
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Checks the field so an empty string is still written as an empty element while null
            // omits it.
            if (this._communicationMode != null)
            {
                xmlWriter.WriteStartElement("COMMUNICATION-MODE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CommunicationMode);
                xmlWriter.WriteEndElement();
            }
            // An empty collection is omitted entirely, so a read-back group has no I-PDUS element.
            if (this.IPdus.Count > 0)
            {
                xmlWriter.WriteStartElement("I-PDUS", XmlFormatHelpers.NamespaceUrl);
                foreach (PduTriggeringRefConditional elem in this.IPdus)
                {
                    xmlWriter.WriteStartElement("PDU-TRIGGERING-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    elem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the instance as XML element from the specified XmlReader.
        /// </summary>
        /// <param name="xmlReader">XmlReader instance to read.</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Only S, T and UUID are taken; any other attribute is skipped silently.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Return to the element node after scanning attributes so the empty-element check
            // applies to the element.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // If the element is empty, no additional processing is required.
                return;
            }
            // Get next node from the stream.
            xmlReader.Read();
            // Each optional child is matched only in schema order; an element that appears out of
            // order is not recognised and triggers the final EndElement error.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Get next node from the stream.
                    xmlReader.Read();
                    // An EndElement here means an empty pair like <SHORT-NAME></SHORT-NAME>, which
                    // ReadContentAsString reads as an empty string.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString leaves the reader on the closing tag, which the
                    // following Read then steps past.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Get next node from the stream.
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Get next node from the stream.
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // The annotation is added before it is read, so it is in the collection
                        // even if reading fails partway.
                        Annotation anno1 = new Annotation(this);
                        this.Annotations.Add(anno1);
                        anno1.ReadFromXml(xmlReader);
                        // Get next node from the stream.
                        xmlReader.Read();
                    }
                    // Anything other than ANNOTATION children before the closing tag is reported
                    // as a format error.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                    // Get next node from the stream.
                }
                // Advances past either the empty ANNOTATIONS element or its end tag, so this Read
                // is outside the inner block.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "COMMUNICATION-MODE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Get next node from the stream.
                    xmlReader.Read();
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.CommunicationMode = xmlReader.ReadContentAsString();
                }
                // Get next node from the stream.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "I-PDUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Get next node from the stream.
                    xmlReader.Read();
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PDU-TRIGGERING-REF-CONDITIONAL")
                    {
                        // Each reference is created with this group as parent and added before its
                        // own content is read.
                        PduTriggeringRefConditional value1 = new PduTriggeringRefConditional(this);
                        this.IPdus.Add(value1);
                        value1.ReadFromXml(xmlReader);
                        // Get next node from the stream.
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "I-PDUS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'I-PDUS'.");
                    }
                    // Get next node from the stream.
                }
                // Steps past the empty I-PDUS element or its closing tag to the group's end
                // element.
                xmlReader.Read();
            }
            // On success the reader rests on the group's end element for the caller to consume.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); ;
            }
        }
    }
}
