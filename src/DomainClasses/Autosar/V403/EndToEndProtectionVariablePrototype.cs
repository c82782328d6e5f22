/*
 * Links one optional sender instance reference to any number of receiver instance references, with
 * an optional short label and variation point. It reads and writes them as XML and passes them to
 * a visitor. Reading and writing share the order RECEIVER-IREFS, SENDER-IREF, SHORT-LABEL,
 * VARIATION-POINT, and each element is optional. The receiver collection is created on first
 * access. Setters for single child objects make this object their parent, and the short label is
 * checked on every assignment, including during reading.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// AUTOSAR object eEndToEndProtectionVariablePrototype
    /// </summary>
    public class EndToEndProtectionVariablePrototype
            : AutosarObject, IEndToEndProtectionVariablePrototype
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EndToEndProtectionVariablePrototype() : base() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object</param>
        public EndToEndProtectionVariablePrototype(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Stays null until ReceiverIrefs is first read.
        /// </summary>
        private IVariableDataPrototypeInSystemInstanceRefCollection _receiverIrefs;

        /// <summary>
        /// Gets element collection VariableDataPrototypeInSystemInstanceRef of aggregation RECEIVER-IREF.
        /// Collection is initialized empty upon first access.
        /// </summary>
        public IVariableDataPrototypeInSystemInstanceRefCollection ReceiverIrefs
        {
            get
            {
                // Creating the collection on first access lets WriteAsXml and AcceptVisitor test
                // Count without a null check, though they then leave an empty collection behind.
                if (this._receiverIrefs == null)
                    this._receiverIrefs = new VariableDataPrototypeInSystemInstanceRefCollection(this);
                return _receiverIrefs;
            }
        }

        /// <summary>
        /// Null means there is no sender, and no SENDER-IREF element is written.
        /// </summary>
        private VariableDataPrototypeInSystemInstanceRef _senderIref;

        /// <summary>
        /// Gets or sets element VariableDataPrototypeInSystemInstanceRef of aggregation SENDER-IREF.
        /// </summary>
        public VariableDataPrototypeInSystemInstanceRef SenderIref
        {
            get { return this._senderIref; }
            set
            {
                this._senderIref = value;
                // A sender reference assigned here gets this object as its parent; null only
                // clears the field.
                if (null != value) value.ParentElement = this;
            }
        }

        private string _shortLabel;

        /// <summary>
        /// Gets or sets attribute ShortLabel of aggregation SHORT-LABEL.
        /// </summary>
        public string ShortLabel
        {
            get { return this._shortLabel; }
            set
            {
                // A value that fails CheckIdentifierFacets throws before the field is changed, so
                // the earlier label is kept.
                if (!DomainClassHelpers.CheckIdentifierFacets(value))
                    throw new AutosarArgumentOutOfRangeException("The value for property EndToEndProtectionVariablePrototype.ShortLabel is invalid or out of range.");
                this._shortLabel = value;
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
                if (null != value) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Add new element SenderIref of aggregation SENDER-IREF.
        /// </summary>
        public VariableDataPrototypeInSystemInstanceRef AddNewSenderIref()
        {
            // Any existing sender is replaced; the setter has already set the new reference's
            // parent.
            this.SenderIref = new VariableDataPrototypeInSystemInstanceRef();
            return this.SenderIref;
        }

        /// <summary>
        /// Add new element VariationPoint of aggregation VARIATION-POINT.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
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
            // Children are checked against MaxLevel at one level below this object, and the level
            // is lowered again afterwards.
            visitor.CurrentLevel++;
            // Call visitor for aggregation objects
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ReceiverIrefs.Count > 0)
                this.ReceiverIrefs.AcceptVisitor(visitor);
            // The receivers, sender and variation point are visited in the same order as they are
            // written.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.SenderIref != null)
                this.SenderIref.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor);
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Serializes the AUTOSAR object to XML.
        /// </summary>
        /// <param name="xmlWriter">XML writer to use.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // With no receivers, no RECEIVER-IREFS wrapper is written.
            if (this.ReceiverIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("RECEIVER-IREFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.ReceiverIrefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast requires every stored receiver to be a
                    // VariableDataPrototypeInSystemInstanceRef instance.
                    VariableDataPrototypeInSystemInstanceRef subItem = (VariableDataPrototypeInSystemInstanceRef) enumerator.Current;
                    xmlWriter.WriteStartElement("RECEIVER-IREF", XmlFormatHelpers.NamespaceUrl);
                    subItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (this.SenderIref != null)
            {
                xmlWriter.WriteStartElement("SENDER-IREF", XmlFormatHelpers.NamespaceUrl);
                this.SenderIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The label is written only once one has been set, because the field stays null until
            // then.
            if (this._shortLabel != null)
            {
                xmlWriter.WriteStartElement("SHORT-LABEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortLabel);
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
                // Only S and T are kept, as this object has no UUID; other attributes are skipped.
                if (xmlReader.LocalName == "S")
                    this.S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    this.T = xmlReader.ReadContentAsString();
            }
            // Moving back from the attributes lets IsEmptyElement refer to the element itself.
            xmlReader.MoveToElement();

            // If instance is an empty element, we already done
            if (xmlReader.IsEmptyElement) { return; }

            // Read to next node
            xmlReader.Read();

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Receivers are added in document order, so writing them back keeps that
                    // order.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECEIVER-IREF")
                    {
                        // Each receiver gets this object as its parent and is added before its own
                        // content is read.
                        VariableDataPrototypeInSystemInstanceRef subItem = new VariableDataPrototypeInSystemInstanceRef(this);
                        this.ReceiverIrefs.Add(subItem);
                        subItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any element inside the wrapper other than RECEIVER-IREF ends the loop and is
                    // reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "RECEIVER-IREFS")
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'RECEIVER-IREFS'.");
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-IREF")
            {
                // The reference is made with the parameterless constructor; assigning it through
                // SenderIref sets its parent before it reads its content.
                this.SenderIref = new VariableDataPrototypeInSystemInstanceRef();
                this.SenderIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-LABEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // The label goes through the validating setter, so text that fails the check
                    // throws out of ReadFromXml.
                    this.ShortLabel = xmlReader.ReadContentAsString();
                }
                // For both an empty and a filled label, this Read moves past the SHORT-LABEL end
                // tag to the next sibling.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Reading must end on this element's own end tag; a child that is unknown or out of
            // order is reported here.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
