/*
 * Models a timing constraint on how long an executable entity may run. It holds optional trace
 * references, a variation point, a component instance reference, an executable reference, an
 * execution time type, and maximum and minimum times. Children are attached through setters or
 * AddNew methods that point each child's ParentElement back at this constraint. AcceptVisitor
 * walks the children with a depth limit taken from the visitor's level counter. WriteAsXml emits
 * the children as XML elements after the base content, and ReadFromXml parses the same elements
 * back in a fixed sequence, so element names and order must stay matched between writer and
 * reader.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Implements several timing interfaces, so one instance can be passed wherever any of them is
    /// expected.
    /// </summary>
    public class ExecutionTimeConstraint : AutosarIdentifiableObject, IExecutionTimeConstraint, ITimingExtension_TimingRequirement, ITimingExtension_TimingGuarantee, ITimingConstraint
    {
        /// <summary>
        /// Stays null until TraceRefs is first read, which creates it.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        private VariationPoint _variationPoint;
        private ComponentInCompositionInstanceRef _componentIref;
        /// <summary>
        /// Created on first access by ExecutableRef, so through the property it is never null.
        /// </summary>
        private ExecutableEntityObjectRef _executableRef;
        /// <summary>
        /// Only meaningful while _hasExecutionTimeType is true; the ExecutionTimeType getter
        /// enforces this.
        /// </summary>
        private ExecutionTimeTypeEnum _executionTimeType;
        private bool _hasExecutionTimeType;
        private MultidimensionalTime _maximum;
        private MultidimensionalTime _minimum;

        public ExecutionTimeConstraint()
        {
        }

        public ExecutionTimeConstraint(IAutosarObjectBase parent)
            : base(parent)
        {
            
        }

        public ExecutionTimeConstraint(string shortName)
            : base(shortName)
        {
            
        }

        /// <summary>
        /// Never returns null: the first read creates an empty collection owned by this constraint,
        /// so callers can Add without a check, and the Count checks in the visitor and writer work
        /// on a fresh object.
        /// </summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                if (_traceRefs == null)
                {
                    _traceRefs = new TraceableObjectRefCollection(this);
                }
                return _traceRefs;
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
                // Assigning a child also sets its ParentElement to this constraint; assigning null
                // only clears the field and leaves the previous child's ParentElement unchanged.
                _variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public ComponentInCompositionInstanceRef ComponentIref
        {
            get
            {
                return _componentIref;
            }
            set
            {
                // Parented the same way as VariationPoint.
                _componentIref = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Lazily created, so a new constraint already has an empty reference; WriteAsXml decides
        /// by its TargetPath whether to emit it.
        /// </summary>
        public ExecutableEntityObjectRef ExecutableRef
        {
            get
            {
                if (_executableRef == null)
                {
                    _executableRef = new ExecutableEntityObjectRef(this);
                }
                return _executableRef;
            }
        }

        /// <summary>
        /// Optional value guarded by HasExecutionTimeType: reading it before any assignment throws
        /// AutosarPropertyValueNotSetException, and every assignment, including the one in
        /// ReadFromXml, sets the flag.
        /// </summary>
        public ExecutionTimeTypeEnum ExecutionTimeType
        {
            get
            {
                if (!HasExecutionTimeType)
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'ExecutionTimeConstraint.ExecutionTimeType' failed. A value must be assigned first.");
                
                return _executionTimeType;
            }
            set
            {
                _executionTimeType = value; 
                HasExecutionTimeType = true;
            }
        }

        /// <summary>
        /// Setting this to false makes the value count as unset without resetting
        /// _executionTimeType, so the getter throws again and WriteAsXml omits EXECUTION-TIME-TYPE.
        /// </summary>
        public bool HasExecutionTimeType
        {
            get { return _hasExecutionTimeType; }
            set { _hasExecutionTimeType = value; }
        }

        /// <summary>
        /// Parented like VariationPoint; Maximum is written and read before Minimum.
        /// </summary>
        public MultidimensionalTime Maximum
        {
            get
            {
                return _maximum;
            }
            set
            {
                _maximum = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        public MultidimensionalTime Minimum
        {
            get
            {
                return _minimum;
            }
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
        /// Each AddNew method replaces any existing child with a fresh one through the property
        /// setter, so the new object gets this constraint as parent, and returns it for filling in.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }

        public ComponentInCompositionInstanceRef AddNewComponentIref()
        {
            ComponentIref = new ComponentInCompositionInstanceRef();
            return ComponentIref;
        }

        public MultidimensionalTime AddNewMaximum()
        {
            Maximum = new MultidimensionalTime();
            return Maximum;
        }

        public MultidimensionalTime AddNewMinimum()
        {
            Minimum = new MultidimensionalTime();
            return Minimum;
        }

        /// <summary>
        /// Implementation of the Visitor pattern.
        /// </summary>
        /// <param name="visitor">A visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node first, then raises the level, so each child is visited only while
            // the new level is still below MaxLevel. Example: with CurrentLevel 0 and MaxLevel 1,
            // the level becomes 1 and no child is visited; with MaxLevel 2, children are visited
            // at level 1.
            visitor.Visit(this);
            visitor.CurrentLevel = visitor.CurrentLevel + 1;

            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.TraceRefs.Count > 0)
            {
                this.TraceRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ComponentIref != null)
            {
                this.ComponentIref.AcceptVisitor(visitor);
            }
            // The ExecutableRef getter never returns null, so this branch runs whenever the level
            // allows, and the visitor sees even an empty reference.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ExecutableRef != null)
            {
                this.ExecutableRef.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Maximum != null)
            {
                this.Maximum.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Minimum != null)
            {
                this.Minimum.AcceptVisitor(visitor);
            }

            // Restores the level, so nodes visited after this one start at the same depth.
            visitor.CurrentLevel = visitor.CurrentLevel - 1;
        }

        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content comes first; the children follow in the order ReadFromXml expects them.
            base.WriteAsXml(xmlWriter);
            // An empty collection produces no TRACE-REFS wrapper at all; otherwise each entry gets
            // its own TRACE-REF element inside it.
            if (this.TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach (TraceableObjectRef current in this.TraceRefs)
                {
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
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
            if (this.ComponentIref != null)
            {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
                this.ComponentIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The reference always exists, so emptiness is judged by TargetPath: a null or empty
            // path leaves EXECUTABLE-REF out.
            if (this.ExecutableRef != null && !string.IsNullOrEmpty(this.ExecutableRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTABLE-REF", XmlFormatHelpers.NamespaceUrl);
                this.ExecutableRef.WriteAsXml(xmlWriter); 
                xmlWriter.WriteEndElement();
            } 
            if (this.HasExecutionTimeType)
            {
                xmlWriter.WriteStartElement("EXECUTION-TIME-TYPE", XmlFormatHelpers.NamespaceUrl);
                // Writes the enum member name, which Enum.Parse in ReadFromXml turns back into the
                // value.
                xmlWriter.WriteString(this.ExecutionTimeType.ToString());
                xmlWriter.WriteEndElement();
            }
            
            if (this.Maximum != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.NamespaceUrl);
                this.Maximum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Minimum != null)
            {
                xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.NamespaceUrl);
                this.Minimum.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Copies the attributes named S, T and UUID into the properties of those names; any
            // other attribute is skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the attributes to the element, so that IsEmptyElement and Read act on
            // the element itself; a self-closing element has no children, and reading ends here.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) return;
            // Moves onto the first child. Each block below matches one optional child in the order
            // the writer uses and leaves the reader on the next node; an element out of sequence
            // is not matched by any later block and reaches the final end-tag check.
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // Moves to the text; ReadContentAsString consumes it and stops on the end tag.
                    // If the end tag follows at once, ShortName becomes an empty string.
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the end tag, or past the self-closing element when it had no content.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                LongName = new MultilanguageLongName();
                // Nested readers are called on their start tag and are expected to stop on their
                // end tag, which the following Read steps past.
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
                        // Each annotation is created with this constraint as parent and added to
                        // the collection before its content is read.
                        Annotation arObject = new Annotation(this);
                        Annotations.Add(arObject);
                        arObject.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop, the reader must sit on the ANNOTATIONS end tag; any other
                    // element inside the wrapper is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                    {
                        // Same pattern as the annotations: parented to this constraint and added
                        // before reading.
                        TraceableObjectRef dataObject = new TraceableObjectRef(this);
                        TraceRefs.Add(dataObject);
                        dataObject.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRACE-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "COMPONENT-IREF")
            {
                ComponentIref = new ComponentInCompositionInstanceRef();
                ComponentIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTABLE-REF")
            {
                // Reads into the lazily created reference rather than a new object, so the
                // existing instance keeps its identity and parent.
                ExecutableRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Enum.Parse needs the text to name an ExecutionTimeTypeEnum member in
                    // matching case, and throws ArgumentException otherwise; assigning through the
                    // property also sets HasExecutionTimeType.
                    ExecutionTimeType = (ExecutionTimeTypeEnum)Enum.Parse(typeof(ExecutionTimeTypeEnum), xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM")
            {
                Maximum = new MultidimensionalTime();
                Maximum.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM")
            {
                Minimum = new MultidimensionalTime();
                Minimum.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Once all known children are consumed, the reader must be on this element's end tag;
            // anything left, such as an unknown or misplaced child, is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
