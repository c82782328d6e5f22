/*
 * Models an execution-order constraint made of optional trace references, an optional variation
 * point and an ordered list of executable-entity references, and converts it to and from XML. Both
 * collections are created lazily on first access and take this object as parent, so elements added
 * while reading are linked back to it. WriteAsXml lets the base class write first and then adds
 * TRACE-REFS, VARIATION-POINT and ORDERED-ELEMENTS in that order. ReadFromXml expects the
 * inherited elements and then these three in the same fixed sequence, each optional. AcceptVisitor
 * walks the same children, bounded by the visitor's depth limit.
 */
using System.Collections;
using System.Xml;
using System.Xml.XPath;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Implementation of <see cref="IExecutionOrderConstraint"/> substitutable type: <see cref="IAutosarReferrableObject"/>
    /// </summary>
    public class ExecutionOrderConstraint : AutosarIdentifiableObject, IExecutionOrderConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        /// <summary>
        /// Stays null until TraceRefs is first read; the getter creates it on demand.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        private VariationPoint _variationPoint;
        /// <summary>
        /// Same lazy rule as _traceRefs. Items keep their insertion order, and that order is the
        /// one written to XML.
        /// </summary>
        private IEocExecutableEntityRefCollection _orderedElements;

        /// <summary>
        /// Default constructor
        /// </summary>
        public ExecutionOrderConstraint()
        {
        }

        /// <summary>
        /// Constructor for setting the parent object
        /// </summary>
        /// <param name="parent">Parent object</param>
        public ExecutionOrderConstraint(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructor for setting the Short Name
        /// </summary>
        /// <param name="shortName">Short Name</param>
        public ExecutionOrderConstraint(string shortName) : base(shortName) { }

        #region <ITimingConstraint>

        /// <summary>The collection of Trace References</summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                // Any read of TraceRefs, including the Count checks in WriteAsXml and
                // AcceptVisitor, creates an empty collection as a side effect.
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }
                return _traceRefs;
            }
        }

        /// <summary>Variation Point</summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;
                // Links the new value back to this constraint. Assigning null only clears the
                // field and leaves the old value's ParentElement unchanged.
                if (value != null) { value.ParentElement = this; }
            }
        }
        #endregion


        #region <IExecutionOrderConstraint>
        /// <summary>This specifies the order of the Executable Entities</summary>
        public IEocExecutableEntityRefCollection OrderedElements
        {
            get
            {
                // Like TraceRefs, reading OrderedElements (also through the short-name indexer)
                // allocates the collection when needed.
                if (_orderedElements == null)
                {
                    _orderedElements = new EocExecutableEntityRefCollection(this);
                }
                return _orderedElements;
            }
        }
        #endregion

        /// <summary>Accesses object based on short name</summary>
        /// <param name="shortName">The short name</param>
        /// <returns>Reference to the object with the given short name</returns>
        public override IAutosarReferrableObject this[string shortName]
        { get { return OrderedElements[shortName]; } }

        /// <summary>Adds a new Variation Point</summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter so the new object gets its ParentElement. Any
            // existing variation point is replaced.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        /// <summary>
        /// This method lets a visitor object access this object through
        /// its interface (double dispatching).
        /// </summary>
        /// <param name="visitor">The visitor performing an operation on this object</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // The depth is raised before the children are checked, so each guard compares the
            // children's depth against MaxLevel. With MaxLevel 1 and CurrentLevel 0, the level
            // becomes 1, every 1 < 1 test fails, and only Visit(this) runs.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
                LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
                Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
                this.AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
                Introduction.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
                Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && TraceRefs.Count > 0)
                TraceRefs.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.OrderedElements.Count > 0)
                this.OrderedElements.AcceptVisitor(visitor);
            // Restores the caller's depth so that siblings visited afterwards are judged at the
            // correct level. It must stay paired with the increment above.
            visitor.CurrentLevel--;
        }

        /// <summary>Serializes the object to the argument <see cref="XmlWriter"/>.</summary>
        /// <param name="xmlWriter">For serializing the object to XML</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Writes the XML Attributes of base
            base.WriteAsXml(xmlWriter);
            // Write the XmlElements of this class
            if (TraceRefs.Count > 0)
            {
                // The wrapper is written only when there is at least one reference, so an empty
                // collection produces no TRACE-REFS element at all.
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumer2 = TraceRefs.GetEnumerator();
                TraceableObjectRef _iTraceableObjectRef;
                while (enumer2.MoveNext())
                {
                    // The cast assumes every item is the concrete TraceableObjectRef. Any other
                    // implementation of the interface would cause an InvalidCastException here.
                    _iTraceableObjectRef = (TraceableObjectRef)enumer2.Current;
                    // The per-item TRACE-REF element is opened here because the item's own
                    // WriteAsXml writes only its attributes and content.
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
                    _iTraceableObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (OrderedElements.Count > 0)
            {
                // Items are written in collection order, which ReadFromXml restores by adding them
                // in the order they appear.
                xmlWriter.WriteStartElement("ORDERED-ELEMENTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumer15 = OrderedElements.GetEnumerator();
                EocExecutableEntityRef _IEocExecutableEntityRef;
                while (enumer15.MoveNext())
                {
                    _IEocExecutableEntityRef = (EocExecutableEntityRef)enumer15.Current;
                    // As with TRACE-REF, this class owns the item element and the reference writes
                    // only what goes inside it.
                    xmlWriter.WriteStartElement("EOC-EXECUTABLE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl);
                    _IEocExecutableEntityRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>De-serializes the object from current position of argument <see cref="XmlReader"/>.</summary>
        /// <param name="xmlReader">For de-serializing the object from XML</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes. Any other attribute on this
            // element is skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "UUID")
                    Uuid = xmlReader.ReadContentAsString();
            }

            // Returns the reader from the last attribute to the element itself, so that
            // IsEmptyElement describes the element.
            xmlReader.MoveToElement();

            // Empty element, no child elements to process
            if (xmlReader.IsEmptyElement)
                return;

            // Moves onto the first child. Each block below then checks for one expected element
            // name in turn, so an element that is out of sequence is not consumed.
            xmlReader.Read();

            // Read the XmlElements
            // Read a XmlElement object
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Accepts EndElement as well, so an element written as an open and close tag
                    // with no text gives an empty ShortName.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    ShortName = xmlReader.ReadContentAsString();
                }

                // Leaves either the closing SHORT-NAME tag or the self-closing element, so the
                // reader lands on the next sibling.
                xmlReader.Read();
            }

            // Read a XmlElement object
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                // Nested ReadFromXml calls finish on their own closing tag, which is why a single
                // Read afterwards reaches the next sibling.
                LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Read a XmlElement object
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Read a XmlElement object
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    // Same text-or-end handling as SHORT-NAME.
                    Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            // Read a XmlElement object
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Read a XmlElement object
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Read a Collection object (type of collection items: Annotation)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                // Process collection element: 'ANNOTATIONS'
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this object as parent and added before
                        // it is parsed, so it is already in the collection while its content is
                        // read.
                        Annotation _iAnnotation = new Annotation(this);
                        Annotations.Add(_iAnnotation);
                        _iAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element. Anything
                    // there other than the closing ANNOTATIONS tag is passed to the format error
                    // handler.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                // Consumes either the closing ANNOTATIONS tag or the self-closing element, in both
                // the empty and the non-empty case.
                xmlReader.Read();
            }

            // Read a Collection object (type of collection items: TraceableObjectRef)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
            {
                // Process collection element: 'TRACE-REFS'
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                    {
                        // Follows the same add-then-read pattern as the annotations, with this
                        // constraint as the parent.
                        TraceableObjectRef _iTraceableObjectRef = new TraceableObjectRef(this);
                        TraceRefs.Add(_iTraceableObjectRef);
                        _iTraceableObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRACE-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
                    }
                }

                // Moves past the TRACE-REFS element so the optional VARIATION-POINT check sees the
                // next sibling.
                xmlReader.Read();
            }

            // Read a XmlElement object
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigning through the setter sets ParentElement before the variation point reads
                // its content.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Read a Collection object (type of collection items: EocExecutableEntityRef)
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORDERED-ELEMENTS")
            {
                // Process collection element: 'ORDERED-ELEMENTS'
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EOC-EXECUTABLE-ENTITY-REF")
                    {
                        // References are added in document order, which keeps the execution order
                        // that WriteAsXml wrote.
                        EocExecutableEntityRef _IEocExecutableEntityRef = new EocExecutableEntityRef(this);
                        OrderedElements.Add(_IEocExecutableEntityRef);
                        _IEocExecutableEntityRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ORDERED-ELEMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ORDERED-ELEMENTS'.");
                    }
                }

                // After this, the reader should be on the closing tag of this constraint. Any
                // remaining element, for example one that appears out of sequence, fails the check
                // below.
                xmlReader.Read();
            }

            // Top-level ReadFromXml method must end reading the closing element of the class for which it has been called
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
