/*
 * Holds one partial-network mapping: a validated identifier string, three reference collections,
 * and an optional variation point. The collections are created with this instance as their parent
 * the first time they are read. ReadFromXml expects child elements in the same fixed order that
 * WriteAsXml writes them. Every child is optional, and reading stops on this element's own end
 * tag. AcceptVisitor visits this object first and then its non-empty children, one level deeper,
 * until the visitor's MaxLevel is reached.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Defines the interface that all PN related communication settings are mapped.
    /// </summary>
    public class PncMapping : AutosarObject, IPncMapping
    {
        /// <summary>
        /// The collection fields stay null until their property getters first run; the class reads
        /// them only through those properties, so they are never null where used.
        /// </summary>
        private IISignalIPduGroupObjectRefCollection _pncGroupRefs;
        /// <summary>
        /// Null means no PNC-IDENTIFIER element is written; the field is assigned only through the
        /// validating setter.
        /// </summary>
        private string _pncIdentifier;
        private IPortGroupInSystemInstanceRefCollection _vfcIrefs;
        private IFrameTriggeringObjectRefCollection _wakeupFrameRefs;
        /// <summary>
        /// Optional; null means no VARIATION-POINT element is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Initializes a new instance of the <see cref="PncMapping"/> class.
        /// </summary>
        public PncMapping()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PncMapping"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public PncMapping(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Gets the references to the I-PDU groups of the partial network.
        /// </summary>
        public IISignalIPduGroupObjectRefCollection PncGroupRefs
        {
            get
            {
                // The collection is created on first read, so merely checking Count in
                // AcceptVisitor or WriteAsXml allocates an empty collection owned by this
                // instance.
                if (_pncGroupRefs == null)
                {
                    _pncGroupRefs = new ISignalIPduGroupObjectRefCollection(this);
                }
                return _pncGroupRefs;
            }
        }

        /// <summary>
        /// Gets or sets the identifier of the partial network.
        /// </summary>
        public string PncIdentifier
        {
            get { return _pncIdentifier; }
            set
            {
                // The identifier is kept as a string, so it is written back exactly as read. When
                // the helper's check fails, the setter throws and leaves the previous value in
                // place. ReadFromXml assigns through this setter, so a rejected identifier in a
                // file throws during reading.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property PncMapping.PncIdentifier is invalid or out of range.");
                }
                _pncIdentifier = value;
            }
        }

        /// <summary>
        /// Gets the instance references to the port groups in the system.
        /// </summary>
        public IPortGroupInSystemInstanceRefCollection VfcIrefs
        {
            get
            {
                if (_vfcIrefs == null)
                {
                    _vfcIrefs = new PortGroupInSystemInstanceRefCollection(this);
                }
                return _vfcIrefs;
            }
        }

        /// <summary>
        /// Gets the references to the wakeup frames.
        /// </summary>
        public IFrameTriggeringObjectRefCollection WakeupFrameRefs
        {
            get
            {
                if (_wakeupFrameRefs == null)
                {
                    _wakeupFrameRefs = new FrameTriggeringObjectRefCollection(this);
                }
                return _wakeupFrameRefs;
            }
        }

        /// <summary>
        /// Gets or sets the variation point.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // Assigning null just clears the slot; a non-null point is re-parented to this
                // instance so it knows its owner.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Creates a new variation point and assigns it to this instance.
        /// </summary>
        /// <returns>The new variation point.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Going through the property setter gives the new point its parent link and replaces
            // any point already held.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// Accepts the visitor and passes it on to the child elements.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited before any child, and the level is raised so that children
            // are visited one level deeper. For example, entering at level 0 with MaxLevel 1
            // raises the level to 1, which fails every child check, so only this object is
            // visited.
            visitor.Visit<PncMapping>(this);
            visitor.CurrentLevel += 1;
            // Empty collections are skipped, so the visitor never sees an empty wrapper.
            if (visitor.CurrentLevel < visitor.MaxLevel && PncGroupRefs.Count > 0)
            {
                PncGroupRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VfcIrefs.Count > 0)
            {
                VfcIrefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && WakeupFrameRefs.Count > 0)
            {
                WakeupFrameRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }
            // Restoring the level lets the caller continue with this object's siblings at the
            // right depth.
            visitor.CurrentLevel -= 1;
        }

        /// <summary>
        /// Writes this instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base part is written first, and the children follow in the fixed order that
            // ReadFromXml matches one section at a time.
            base.WriteAsXml(xmlWriter);

            // An empty collection produces no PNC-GROUP-REFS wrapper at all, so reading the output
            // back leaves the collection empty rather than failing.
            if (PncGroupRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("PNC-GROUP-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (ISignalIPduGroupObjectRef groupRef in PncGroupRefs)
                {
                    xmlWriter.WriteStartElement("PNC-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                    groupRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // The field is tested directly so that an unset identifier writes nothing.
            if (_pncIdentifier != null)
            {
                xmlWriter.WriteStartElement("PNC-IDENTIFIER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(PncIdentifier);
                xmlWriter.WriteEndElement();
            }

            if (VfcIrefs.Count > 0)
            {
                xmlWriter.WriteStartElement("VFC-IREFS", XmlFormatHelpers.NamespaceUrl);
                // Each element is cast to the concrete PortGroupInSystemInstanceRef type, so an
                // element of another implementation of the interface would throw
                // InvalidCastException here.
                foreach (PortGroupInSystemInstanceRef instanceRef in VfcIrefs)
                {
                    xmlWriter.WriteStartElement("VFC-IREF", XmlFormatHelpers.NamespaceUrl);
                    instanceRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (WakeupFrameRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("WAKEUP-FRAME-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (FrameTriggeringObjectRef frameRef in WakeupFrameRefs)
                {
                    xmlWriter.WriteStartElement("WAKEUP-FRAME-REF", XmlFormatHelpers.NamespaceUrl);
                    frameRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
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
        /// Reads this instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S and T attributes are kept; any other attribute is skipped.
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
            // Returning to the element node makes IsEmptyElement describe this element rather than
            // its last attribute; a self-closing element has no children and leaves every section
            // unset.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child node or onto this element's end tag.
            xmlReader.Read();

            // Each section is matched only at its position in the sequence. An element that
            // arrives out of order is not recognised here and reaches the final EndElement check
            // instead.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GROUP-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-GROUP-REF")
                    {
                        // The reference is created with this instance as its parent and added
                        // before it is filled in. The following Read moves past its end tag to the
                        // next sibling.
                        ISignalIPduGroupObjectRef groupRef = new ISignalIPduGroupObjectRef(this);
                        PncGroupRefs.Add(groupRef);
                        groupRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the last PNC-GROUP-REF, the reader must sit on the wrapper's end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "PNC-GROUP-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'PNC-GROUP-REFS'.");
                    }
                }
                // Moves past the wrapper's end tag, or past the wrapper itself when it is
                // self-closing.
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PNC-IDENTIFIER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // For a text node, ReadContentAsString returns the text and stops on the end
                    // tag, which the Read below then passes. For an explicit empty pair such as
                    // PNC-IDENTIFIER followed directly by its end tag, the reader is already on
                    // the end tag, so an empty string goes through the setter's check.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    PncIdentifier = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VFC-IREFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VFC-IREF")
                    {
                        PortGroupInSystemInstanceRef instanceRef = new PortGroupInSystemInstanceRef(this);
                        VfcIrefs.Add(instanceRef);
                        instanceRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "VFC-IREFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'VFC-IREFS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-FRAME-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "WAKEUP-FRAME-REF")
                    {
                        FrameTriggeringObjectRef frameRef = new FrameTriggeringObjectRef(this);
                        WakeupFrameRefs.Add(frameRef);
                        frameRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "WAKEUP-FRAME-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'WAKEUP-FRAME-REFS'.");
                    }
                }
                xmlReader.Read();
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Going through the setter links the new point to this instance before its content
                // is read.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // The method must finish on this element's end tag, which the caller then consumes.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
