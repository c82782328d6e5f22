using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// AUTOSAR object eEndToEndProtectionISignalIPdu
    /// </summary>
    public class EndToEndProtectionISignalIPdu
            : AutosarObject, IEndToEndProtectionISignalIPdu
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EndToEndProtectionISignalIPdu() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object</param>
        public EndToEndProtectionISignalIPdu(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Holds the raw text of DATA-OFFSET; null means the element is absent and is not written
        /// out.
        /// </summary>
        private string _dataOffset;

        /// <summary>
        /// Gets or sets attribute DataOffset of aggregation DATA-OFFSET.
        /// </summary>
        public string DataOffset
        {
            get { return this._dataOffset; }
            set
            {
                // The facet check runs before assignment, so a rejected value leaves the previous
                // offset in place; the XML reader goes through this setter too, so bad file
                // content throws here.
                if (!DomainClassHelpers.CheckIntegerFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property EndToEndProtectionISignalIPdu.DataOffset is invalid or out of range.");
                this._dataOffset = value;
            }
        }

        private ISignalGroupObjectRef _iSignalGroupRef;

        /// <summary>
        /// Gets reference I-SIGNAL-GROUP-REF of aggregation I-SIGNAL-GROUP-REF.
        /// Mandatory instance, read-only.
        /// </summary>
        public ISignalGroupObjectRef ISignalGroupRef
        {
            get
            {
                // Created on first access with this object as parent, so the getter never returns
                // null and the null checks in the visitor and writer always pass.
                if (this._iSignalGroupRef == null)
                    this._iSignalGroupRef = new ISignalGroupObjectRef(this);
                return _iSignalGroupRef;
            }
        }

        private ISignalIPduObjectRef _iSignalIPduRef;

        /// <summary>
        /// Gets reference I-SIGNAL-I-PDU-REF of aggregation I-SIGNAL-I-PDU-REF.
        /// Mandatory instance, read-only.
        /// </summary>
        public ISignalIPduObjectRef ISignalIPduRef
        {
            get
            {
                if (this._iSignalIPduRef == null)
                    this._iSignalIPduRef = new ISignalIPduObjectRef(this);
                return _iSignalIPduRef;
            }
        }

        private VariationPoint _variationPoint;

        /// <summary>
        /// Gets or sets element VariationPoint of aggregation VARIATION-POINT.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            set
            {
                this._variationPoint = value;
                // Setting null clears the element without touching the old instance's parent link.
                if (null != value) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Add new element VariationPoint of aggregation VARIATION-POINT.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; the old one is dropped, not merged.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// Invoke visit operation for this object on the
        /// specified visitor
        /// </summary>
        /// <param name="visitor">
        /// The visitor to invoke the operation on
        /// </param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The level is raised before children are visited and lowered after, so each child
            // sees its own depth; a MaxLevel of 1 visits only this object.
            visitor.CurrentLevel++;
            // Call visitor for aggregation objects
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ISignalGroupRef != null)
                this.ISignalGroupRef.AcceptVisitor(visitor);
            // Each child re-checks the level because a child's visit could leave the level changed
            // if it did not restore it.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ISignalIPduRef != null)
                this.ISignalIPduRef.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor);
            // Must pair with the increment above, or sibling objects would be visited at the wrong
            // depth.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Serializes the AUTOSAR object to XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer to use.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first because the schema order puts inherited attributes and
            // elements ahead of DATA-OFFSET.
            base.WriteAsXml(xmlWriter);

            // Tests the field rather than an empty-string check, so an empty offset still produces
            // an empty DATA-OFFSET element.
            if (this._dataOffset != null)
            {
                xmlWriter.WriteStartElement("DATA-OFFSET", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DataOffset);
                xmlWriter.WriteEndElement();
            }

            // The reference always exists, so only its target path decides whether
            // I-SIGNAL-GROUP-REF is emitted; an unset reference is skipped.
            if (this.ISignalGroupRef != null &&
                    !string.IsNullOrEmpty(this.ISignalGroupRef.TargetPath))
            {
                xmlWriter.WriteStartElement("I-SIGNAL-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.ISignalGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.ISignalIPduRef != null &&
                    !string.IsNullOrEmpty(this.ISignalIPduRef.TargetPath))
            {
                xmlWriter.WriteStartElement("I-SIGNAL-I-PDU-REF", XmlFormatHelpers.NamespaceUrl);
                this.ISignalIPduRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads a AUTOSAR object from XML.
        /// </summary>
        /// <param name="xmlReader">XML reader to use.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Process all attributes (the call below advances the reader to
            // to the next attribute) and invoke the correct accessor properties.
            while (xmlReader.MoveToNextAttribute())
            {
                // Only S and T are taken; any other attribute is silently ignored.
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
            }
            // Returns from the attribute list to the element so IsEmptyElement and Read act on the
            // element itself.
            xmlReader.MoveToElement();

            // If instance is an empty element, we already done
            if (xmlReader.IsEmptyElement) { return; }

            // Read to next node
            xmlReader.Read();

            // Children are matched in fixed schema order, one check each; an element out of order
            // is not consumed and ends up failing the closing EndElement check.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-OFFSET")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An EndElement here means empty text content, which reads as an empty string.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    this.DataOffset = xmlReader.ReadContentAsString();
                }
                // Steps past the DATA-OFFSET end tag, or past the self-closing element, so the
                // next check sees the following sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-GROUP-REF")
            {
                // Reads into the existing lazily created reference rather than replacing it, so
                // its parent link stays this object.
                this.ISignalGroupRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "I-SIGNAL-I-PDU-REF")
            {
                this.ISignalIPduRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // A fresh instance replaces any earlier one; the setter links its parent before
                // reading.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After all optional children the reader must be on this object's end tag; anything
            // else is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
