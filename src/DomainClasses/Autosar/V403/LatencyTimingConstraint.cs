/*
 * Holds one latency timing constraint and converts it to and from AUTOSAR XML. WriteAsXml calls
 * the base writer and then emits the local child elements in a fixed order. ReadFromXml parses the
 * attributes and then the whole child sequence, SHORT-NAME through NOMINAL, in that same order.
 * Any child it does not match at its slot is reported by the final EndElement check. Every
 * aggregated child that is assigned through a setter gets this object as its ParentElement.
 * TraceRefs and ScopeRef are created lazily on first access, so reading either property allocates
 * it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;


    /// <summary>
    /// Implements both the timing guarantee and timing requirement interfaces, so the same instance
    /// can be used wherever either one is expected.
    /// </summary>
    public class LatencyTimingConstraint : AutosarIdentifiableObject, ILatencyTimingConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
    {
        /// <summary>
        /// Stays null until the TraceRefs getter first runs; after that it holds a collection owned
        /// by this object.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        private VariationPoint _variationPoint;
        private LatencyConstraintTypeEnum _latencyConstraintType;
        /// <summary>
        /// Records whether _latencyConstraintType was assigned, because an enum field cannot signal
        /// absence and otherwise just holds its default value.
        /// </summary>
        private bool _hasLatencyConstraintType;
        /// <summary>
        /// Created on first access by the ScopeRef getter, so code that reads the property never
        /// sees null.
        /// </summary>
        private TimingDescriptionEventChainObjectRef _scopeRef;
        /// <summary>
        /// These three stay null until they are assigned, created with AddNew*, or read from XML;
        /// while null, WriteAsXml skips them.
        /// </summary>
        private MultidimensionalTime _minimum;
        private MultidimensionalTime _maximum;
        private MultidimensionalTime _nominal;

        /// <summary>Default constructor.</summary>
        public LatencyTimingConstraint()
            :
            base()
        {
        }

        /// <summary>Constructor taking a parent object as argument.</summary>
        /// <param name="parent">The parent for the new instance.</param>
        public LatencyTimingConstraint(IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        /// <summary>Constructor that takes the element's short name as argument.</summary>
        /// <param name="shortName">The short name of the instance to be created.</param>
        public LatencyTimingConstraint(string shortName)
            :
            base(shortName)
        {
        }

        /// <summary>
        /// Provides access to the TRACE-REFS collection.
        /// </summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                // Lazy creation means that AcceptVisitor and WriteAsXml, which both read
                // TraceRefs.Count, leave an empty collection behind even when there are no
                // references.
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }

                return _traceRefs;
            }
        }

        /// <summary>
        /// Gets or sets aggregated element VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                _variationPoint = value;

                // The new child is linked back to this object. Assigning null drops the child but
                // leaves the old child's ParentElement unchanged.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }


        /// <summary>
        /// Adds a new instance of the aggregated optional element 'VARIATION-POINT'.<para/>
        /// Note: Optional elements are not added automatically during creation.
        /// They have to be added explicitly and should only be added if they shall be part
        /// of the Autosar Xml output.
        /// </summary>
        /// <returns>Returns the new instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the setter so the new instance gets its parent link; any earlier
            // VariationPoint is discarded.
            this.VariationPoint = new VariationPoint();

            return this.VariationPoint;
        }

        /// <summary>
        /// Gets or sets the value for the LatencyConstraintType attribute.
        /// </summary>
        public LatencyConstraintTypeEnum LatencyConstraintType
        {
            get
            {
                // Reading before any assignment throws, so callers must check
                // HasLatencyConstraintType first, as WriteAsXml does.
                if (!this.HasLatencyConstraintType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'LatencyTimingConstraint.LatencyConstraintType' failed. A value must be assigned first.");
                }

                return _latencyConstraintType;
            }
            set {
                _latencyConstraintType = value;
                // Assigning a value marks it present. Setting HasLatencyConstraintType to false
                // afterwards hides the stored value without clearing it, and WriteAsXml then omits
                // the element.
                this.HasLatencyConstraintType = true;
            }
        }

        /// <summary>
        /// Gets or sets a flag indicating whether a value for the optional LatencyConstraintType attribute was set.
        /// </summary>
        public bool HasLatencyConstraintType
        {
            get
            {
                return _hasLatencyConstraintType;
            }
            set
            {
                _hasLatencyConstraintType = value;
            }
        }

        /// <summary>Gets the aggregated ScopeRef element.</summary>
        public TimingDescriptionEventChainObjectRef ScopeRef
        {
            get
            {
                // Because of this lazy creation, the null checks on ScopeRef in AcceptVisitor and
                // WriteAsXml always pass; WriteAsXml decides on output by TargetPath instead.
                if (_scopeRef == null)
                {
                    _scopeRef = new TimingDescriptionEventChainObjectRef(this);
                }

                return _scopeRef;
            }
        }
        /// <summary>
        /// Gets or sets aggregated element Minimum.
        /// </summary>
        public MultidimensionalTime Minimum
        {
            get { return _minimum; }
            set
            {
                _minimum = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets aggregated element Maximum.
        /// </summary>
        public MultidimensionalTime Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets aggregated element Nominal.
        /// </summary>
        public MultidimensionalTime Nominal
        {
            get { return _nominal; }
            set
            {
                _nominal = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new instance of the aggregated mandatory element 'MINIMUM'<para/>
        /// </summary>
        /// <returns>Returns the new instance.</returns>
        public MultidimensionalTime AddNewMinimum()
        {
            // Creates a fresh instance through the setter so it gets its parent link, replacing
            // any existing Minimum. Nothing creates it at construction, so Minimum is null and
            // unwritten until this method or ReadFromXml runs.
            this.Minimum = new MultidimensionalTime();

            return this.Minimum;
        }
        /// <summary>
        /// Adds a new instance of the aggregated mandatory element 'MAXIMUM'<para/>
        /// </summary>
        /// <returns>Returns the new instance.</returns>
        public MultidimensionalTime AddNewMaximum()
        {
            this.Maximum = new MultidimensionalTime();

            return this.Maximum;
        }
        /// <summary>
        /// Adds a new instance of the aggregated mandatory element 'NOMINAL'<para/>
        /// </summary>
        /// <returns>Returns the new instance.</returns>
        public MultidimensionalTime AddNewNominal()
        {
            this.Nominal = new MultidimensionalTime();

            return this.Nominal;
        }

        /// <override></override>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this object before its children. Depth is tracked with
            // CurrentLevel: with MaxLevel 1 and CurrentLevel 0 on entry, the increment makes it 1,
            // which is not below 1, so no children are visited.
            visitor.Visit(this);

            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.LongName != null)
                    this.LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Desc != null)
                    this.Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.AdminData != null)
                    this.AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Introduction != null)
                    this.Introduction.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Empty collections are skipped so the visitor does not get a call for a list with
                // no items.
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.TraceRefs.Count > 0)
                {
                    this.TraceRefs.AcceptVisitor(visitor);
                }
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                    this.VariationPoint.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // Always entered, since the ScopeRef getter creates the reference when it is
                // missing.
                if (this.ScopeRef != null)
                    this.ScopeRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Minimum != null)
                    this.Minimum.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Maximum != null)
                    this.Maximum.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Nominal != null)
                    this.Nominal.AcceptVisitor(visitor);
            }

            // Restores the level raised on entry, so sibling nodes visited after this one are
            // compared at the right depth.
            visitor.CurrentLevel--;
        }

        /// <override></override>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base writer runs first, and the elements below follow in the order ReadFromXml
            // expects; reordering them would make the output unreadable by ReadFromXml.
            base.WriteAsXml(xmlWriter);

            if (this.TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
                // Each item is cast to TraceableObjectRef, so an item of any other type in the
                // collection throws InvalidCastException here.
                IEnumerator enumerator = this.TraceRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    TraceableObjectRef item = (TraceableObjectRef)enumerator.Current;
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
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

            // Checking the flag first avoids the getter's exception when no value was assigned.
            if (this.HasLatencyConstraintType)
            {
                xmlWriter.WriteStartElement("LATENCY-CONSTRAINT-TYPE", XmlFormatHelpers.NamespaceUrl);
                // The enum name is written as is, with no underscore-to-hyphen replacement;
                // ReadFromXml parses it the same way, so the value survives a round trip.
                xmlWriter.WriteString(this.LatencyConstraintType.ToString());
                xmlWriter.WriteEndElement();
            }

            // Skips the reference whenever its TargetPath is null or empty, so a ScopeRef that was
            // only created by the lazy getter produces no element.
            if ((this.ScopeRef != null) && (!string.IsNullOrEmpty(this.ScopeRef.TargetPath)))
            {
                xmlWriter.WriteStartElement("SCOPE-REF", XmlFormatHelpers.NamespaceUrl);
                this.ScopeRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Minimum != null)
            {
                xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.NamespaceUrl);
                this.Minimum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Maximum != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.NamespaceUrl);
                this.Maximum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.Nominal != null)
            {
                xmlWriter.WriteStartElement("NOMINAL", XmlFormatHelpers.NamespaceUrl);
                this.Nominal.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <override></override>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is passed over
            // silently.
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

            // Moves the reader from the last attribute back to the element node, so IsEmptyElement
            // and the following Read act on the element itself.
            xmlReader.MoveToElement();

            // A self-closing element has no children to read, so the reader is left on the element
            // itself.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Moves to the first child. Each block below consumes one optional child only if it is
            // the current node, then calls Read to step past it, so children are accepted only in
            // this order.
            xmlReader.Read();

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SHORT-NAME"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    // An EndElement is accepted as well, which covers an open-close pair with no
                    // text; ReadContentAsString then returns an empty string.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) &&
                            (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.ShortName = xmlReader.ReadContentAsString();
                }

                // Steps past the closing tag, or past the whole element when it is self-closing.
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LONG-NAME"))
            {
                this.LongName = new MultilanguageLongName();
                // The child parser is expected to end on its own end element, as this method does,
                // which is why Read follows it.
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "CATEGORY"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) &&
                            (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    this.Category = xmlReader.ReadContentAsString();
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each annotation is created with this object as its parent and added to
                        // the collection before its content is read.
                        Annotation anAnnotation = new Annotation(this);
                        this.Annotations.Add(anAnnotation);
                        anAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    // Once the loop stops, the reader must be on the ANNOTATIONS closing tag; any
                    // other element inside the list is reported here.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) ||
                            (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REFS"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "TRACE-REF"))
                    {
                        TraceableObjectRef anItem = new TraceableObjectRef(this);
                        this.TraceRefs.Add(anItem);
                        anItem.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) ||
                            (xmlReader.LocalName != "TRACE-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
                    }
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "LATENCY-CONSTRAINT-TYPE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();

                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) &&
                            (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // Enum.Parse matches the text against the enum member names and throws
                    // ArgumentException for any other value.
                    this.LatencyConstraintType = (LatencyConstraintTypeEnum)System.Enum.Parse(typeof(LatencyConstraintTypeEnum), xmlReader.ReadContentAsString());
                }

                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "SCOPE-REF"))
            {
                // Reads into the lazily created ScopeRef instead of allocating a new reference, so
                // this object stays its owner.
                this.ScopeRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MINIMUM"))
            {
                this.Minimum = new MultidimensionalTime();
                this.Minimum.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "MAXIMUM"))
            {
                this.Maximum = new MultidimensionalTime();
                this.Maximum.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "NOMINAL"))
            {
                this.Nominal = new MultidimensionalTime();
                this.Nominal.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Every optional child has been tried, so the reader must now be on this element's end
            // node. For example, with MAXIMUM written before MINIMUM, the MINIMUM check is
            // skipped, MAXIMUM is read, and this check then finds the MINIMUM element and reports
            // it.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
