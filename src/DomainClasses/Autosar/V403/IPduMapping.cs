using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// IPdu mapping. 
    /// </summary>
    public class IPduMapping : AutosarObject, IIPduMapping
    {
        #region Private fields

        /// <summary>
        /// The introduction, target I-PDU and variation point are created only on demand and stay
        /// null until set or read, so writer and visitor skip them when absent.
        /// </summary>
        private DocumentationBlock _introduction;
        private string _pdurTpChunkSize;
        /// <summary>
        /// Unlike the other sub-elements, the source reference is created on first read of
        /// SourceIPduRef, so it is never null through the property.
        /// </summary>
        private PduTriggeringObjectRef _sourceIPduRef;
        private TargetIPduRef _targetIPdu;
        private VariationPoint _variationPoint;

        #endregion

        #region Construction and destruction

        /// <summary>
        /// Constructor.
        /// </summary>
        public IPduMapping()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent object.</param>
        public IPduMapping(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region IIPduMapping Members

        /// <summary>
        /// Introduction. 
        /// 
        /// </summary>
        /// <value>Sub model element. see <see cref="DocumentationBlock"/>.</value>
        /// <remarks>Optional</remarks>
        public DocumentationBlock Introduction
        {
            get
            {
                return _introduction;
            }
            set
            {
                // The parent link is set after the field is stored; assigning null clears the
                // field but leaves the parent of the old value unchanged.
                _introduction = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Configures the pdur-tp-chunk-size. 
        /// 
        /// This parameter relates to the according parameter AR-TP-CHUNK-SIZE
        /// within the AUTOSAR specification "AUTOSAR_SWS_PDURouter.pdf"
        /// in the version stated by the MetaModel version property.
        /// </summary>
        /// <value>Value of primitive type 'xs:string'.</value>
        /// <remarks>Optional</remarks>
        public string PdurTpChunkSize
        {
            get
            {
                return _pdurTpChunkSize;
            }
            set
            {
                // Validation runs before the field is stored, so a rejected value leaves the
                // previous chunk size in place.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property IPduMapping.PdurTpChunkSize is invalid or out of range.");
                }

                _pdurTpChunkSize = value;
            }
        }

        /// <summary>
        /// A reference to a pduTriggering. 
        /// 
        /// </summary>
        /// <value>Reference object: <see cref="PduTriggeringObjectRef"/>.</value>
        /// <remarks>Optional</remarks>
        public PduTriggeringObjectRef SourceIPduRef
        {
            // Reading this getter creates the reference and parents it to this mapping, so even a
            // null check from the writer or visitor fills the field.
            get
            {
                if (_sourceIPduRef == null)
                {
                    _sourceIPduRef = new PduTriggeringObjectRef(this);
                } 
                return _sourceIPduRef;
            }
        }

        /// <summary>
        /// Target I-Pdu with the possibility of referring an Dcm I-PDU, DATA-TRANSFORMATION-IN-PROGRESS, I-SIGNAL I-PDU, Multiplexed I-PDU, N-PDU, USER-DEFINED-I-PDU.
        /// 
        /// </summary>
        /// <value>Referenced sub model Object. see <see cref="TargetIPduRef"/>.</value>
        /// <remarks>Optional</remarks>
        public TargetIPduRef TargetIPdu
        {
            get
            {
                return _targetIPdu;
            }
            set
            {
                _targetIPdu = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// This VariationPoint is only applicable to enable optional properties or parameters to be variant. This VariationPoint does not make sense for repeating groups of elements because there is no way, how the start and the end of such a group could be defined.
        /// 
        /// </summary>
        /// <value>Sub model element. see <see cref="VariationPoint"/>.</value>
        /// <remarks>Optional</remarks>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                if (value != null) value.ParentElement = this;
            }
        }

        #endregion

        #region IIPduMapping Creators

        /// <summary>
        /// Introduction.
        /// See the domain class property <see cref="Introduction"/> .
        /// </summary>
        /// <remarks>Optional</remarks>
        public DocumentationBlock AddNewIntroduction()
        {
            // The property setter is used rather than the field so the new block gets this mapping
            // as its parent.
            Introduction = new DocumentationBlock();
            return Introduction;
        }

        /// <summary>
        /// Target I-Pdu.
        /// See the domain class property <see cref="TargetIPdu"/> .
        /// </summary>
        /// <remarks>Optional</remarks>
        public TargetIPduRef AddNewTargetIPdu()
        {
            TargetIPdu = new TargetIPduRef();
            return TargetIPdu;
        }

        /// <summary>
        /// VariationPoint.
        /// See the domain class property <see cref="VariationPoint"/> .
        /// </summary>
        /// <remarks>Optional</remarks>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        #endregion

        #region IAutosarObject Members

        /// <summary>
        /// Accept a visitor .
        /// </summary>
        /// <param name="visitor">Visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before the children are visited, so MaxLevel counts the depth of
            // children, not of this node; with MaxLevel 1 only this mapping is visited.
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null) Introduction.AcceptVisitor(visitor);
            // SourceIPduRef is never null here because the getter creates it, so the reference is
            // always visited while the level allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && SourceIPduRef != null) SourceIPduRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && TargetIPdu != null) TargetIPdu.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null) VariationPoint.AcceptVisitor(visitor);

            // The level is lowered again so sibling nodes visited afterwards see the same depth as
            // this one.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Export to XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base attributes must come first, because an XmlWriter accepts attributes only before
            // any child element is started.
            base.WriteAsXml(xmlWriter);

            // Child elements are written in this fixed order, and ReadFromXml expects exactly this
            // order, checking each name once.
            if (Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }    

            // The field is tested instead of the property so that an unset chunk size writes no
            // element at all.
            if (_pdurTpChunkSize != null)
            {
                xmlWriter.WriteStartElement("PDUR-TP-CHUNK-SIZE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(PdurTpChunkSize);
                xmlWriter.WriteEndElement();
            }

            // An auto-created source reference with an empty target path is left out, so simply
            // reading SourceIPduRef does not add an empty element.
            if (SourceIPduRef != null && !string.IsNullOrEmpty(SourceIPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SOURCE-I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                SourceIPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (TargetIPdu != null)
            {
                xmlWriter.WriteStartElement("TARGET-I-PDU", XmlFormatHelpers.NamespaceUrl);
                TargetIPdu.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Import from XML.
        /// </summary>
        /// <param name="xmlReader">XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are taken; any other attribute on the element is skipped
            // without error.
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

            // MoveToElement returns the reader from the last attribute to the element, which
            // IsEmptyElement needs to be tested on.
            xmlReader.MoveToElement();
            // A self-closing element has no children or end tag, so reading stops here with all
            // properties at their defaults.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // next element 
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                
                // Each child reader leaves the reader on that child's end tag, and this Read moves
                // past it to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PDUR-TP-CHUNK-SIZE")
            {
                // An empty element such as <PDUR-TP-CHUNK-SIZE/> leaves the chunk size unset, not
                // set to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    // next node 
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // The value goes through the property setter, so a value that is not a
                    // positive integer throws here while reading.
                    PdurTpChunkSize = xmlReader.ReadContentAsString();                
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SOURCE-I-PDU-REF")
            {
                // The lazily created reference is reused rather than replaced, so it keeps this
                // mapping as its parent.
                SourceIPduRef.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TARGET-I-PDU")
            {
                TargetIPdu = new TargetIPduRef();
                TargetIPdu.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                
                xmlReader.Read();
            }

            // Every optional child has been consumed in order, so anything but the end tag here
            // means an unknown or misordered element.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
