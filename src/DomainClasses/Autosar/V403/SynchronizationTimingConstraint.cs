/*
 * Models a timing constraint that carries trace references, an optional variation point, scope
 * references, an optional synchronization type and an optional tolerance, and converts it to and
 * from XML. The reference collections are created lazily on first access. The synchronization type
 * uses a value field paired with a set flag. WriteAsXml appends this class's elements after the
 * base class's output, in the same order that ReadFromXml expects them after the common elements.
 * Both methods leave the reader or writer positioned for the caller to close or step past this
 * element.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    #region SynchronizationTimingConstraint class

    public class SynchronizationTimingConstraint : AutosarIdentifiableObject, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
                                                 , ISynchronizationTimingConstraint
    {
        #region Constructors and destructor
        /// <summary>
        /// Default constructor (for deserializing).
        /// </summary>
        public SynchronizationTimingConstraint()
        {
        }

        /// <summary>
        /// Constructor initializing with <paramref name="parent" />.
        /// </summary>
        /// <param name="parent">Reference to the parent container.</param>
        public SynchronizationTimingConstraint(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructor initializing with <paramref name="shortName" />.
        /// </summary>
        /// <param name="shortName">Initial <see cref="AutosarObject.ShortName" />.</param>
        public SynchronizationTimingConstraint(string shortName)
            : base(shortName)
        {
        }
        #endregion

        #region ISynchronizationTimingConstraint Members

        /// <summary>
        /// Backing field for TraceRefs. It stays null until the getter first runs.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks><b>UML:</b> aggregation, see <see cref="INamedReference" />, composite
        /// <para /><b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public ITraceableObjectRefCollection TraceRefs
        {
            // Creates the collection on first read with this object as its owner, so callers never
            // see null. Checking Count in AcceptVisitor or WriteAsXml is enough to create it.
            get
            {
                if (this._traceRefs == null)
                {
                    this._traceRefs = new TraceableObjectRefCollection(this);
                }
                return this._traceRefs;
            }
        }

        /// <summary>
        /// Backing field for the optional variation point. It is null when the point is absent.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <remarks><b>UML:</b> aggregation, see <see cref="VariationPoint" />, composite
        /// <para /><b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public VariationPoint VariationPoint
        {
            get { return this._variationPoint; }
            // A non-null value is re-parented to this object. Assigning null only clears the
            // field.
            set
            {
                this._variationPoint = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        private ITimingDescriptionEventChainObjectRefCollection _scopeRefs;
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks><b>UML:</b> aggregation, see <see cref="INamedReference" />, composite
        /// <para /><b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public ITimingDescriptionEventChainObjectRefCollection ScopeRefs
        {
            // Lazily creates the scope reference collection owned by this object, in the same way
            // as TraceRefs.
            get
            {
                if (this._scopeRefs == null)
                {
                    this._scopeRefs = new TimingDescriptionEventChainObjectRefCollection(this);
                }
                return this._scopeRefs;
            }
        }

        /// <summary>
        /// The value and its set flag are kept apart because an enum has no null. The flag alone
        /// decides whether the value counts as present.
        /// </summary>
        private SynchronizationTypeEnum _synchronizationConstraintType;
        private bool _hasSynchronizationConstraintType;
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks><b>UML:</b> attribute<para />
        /// <b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public SynchronizationTypeEnum SynchronizationConstraintType
        {
            // Reading before any value is set throws AutosarPropertyValueNotSetException instead
            // of returning the default enum value.
            get
            {
                if (!this.HasSynchronizationConstraintType)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                      "'SynchronizationTimingConstraint.SynchronizationConstraintType' failed. A value must be assigned first.");
                }

                return this._synchronizationConstraintType;
            }
            // Any assignment, including the default value, marks the property as present, so it
            // will be written to XML.
            set
            {
                this._synchronizationConstraintType = value;
                this.HasSynchronizationConstraintType = true;
            }
        }
        /// <summary>
        /// Setting this to false hides the stored value from the getter and from WriteAsXml without
        /// clearing it. Setting it to true without a prior value exposes
        /// default(SynchronizationTypeEnum).
        /// </summary>
        public bool HasSynchronizationConstraintType
        {
            get { return this._hasSynchronizationConstraintType; }
            set
            {
                this._hasSynchronizationConstraintType = value;
            }
        }

        /// <summary>
        /// Backing field for the optional tolerance.
        /// </summary>
        private MultidimensionalTime _tolerance;
        /// <summary>
        /// No documentation available.
        /// </summary>
        /// <remarks><b>UML:</b> aggregation, see <see cref="MultidimensionalTime" />, composite
        /// <para /><b>Lower multiplicity:</b> 0<para />
        /// <b>Upper multiplicity:</b> 1<para />
        /// </remarks>        
        public MultidimensionalTime Tolerance
        {
            get { return this._tolerance; }
            // Like VariationPoint, this re-parents a non-null value to this object.
            set
            {
                this._tolerance = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region Convenience methods (Add...) for creating child elements
        /// <summary>
        /// Convenience method for adding a new object of type VariationPoint to the VariationPoint property.
        /// </summary>
        /// <returns>The new object instance.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a new, empty one. Going through the
            // property setter makes this object its parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>
        /// Convenience method for adding a new object of type torneTec.DomainClasses.Autosar.V403.MultidimensionalTime to the Tolerance property.
        /// </summary>
        /// <returns>The new object instance.</returns>
        public MultidimensionalTime AddNewTolerance()
        {
            // Replaces any existing tolerance with a new, empty one that is parented to this
            // object.
            this.Tolerance = new MultidimensionalTime();
            return this.Tolerance;
        }
        #endregion

        #region AcceptVisitor method (Visitor Pattern)

        /// <summary>
        /// Accepts an <see cref="IVisitor" /> (Visitor Pattern).
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is reported first. Its children are visited one level deeper, and only
            // while that level is below MaxLevel.
            visitor.Visit(this);

            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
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
            // Using the TraceRefs and ScopeRefs properties here creates their empty collections if
            // they do not exist yet, so the count test never meets null.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.TraceRefs.Count > 0)
            {
                this.TraceRefs.AcceptVisitor(visitor);
            }
            // The backing fields are read directly, so an absent variation point or tolerance is
            // simply skipped.
            if (visitor.CurrentLevel < visitor.MaxLevel && this._variationPoint != null)
            {
                this._variationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ScopeRefs.Count > 0)
            {
                this.ScopeRefs.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this._tolerance != null)
            {
                this._tolerance.AcceptVisitor(visitor);
            }
            // Restores the depth so that later siblings are visited at the level this call started
            // from.
            visitor.CurrentLevel--;
        }

        #endregion

        #region IXmlFormat Members

        /// <summary>
        /// The base class writes its part first. The elements below follow in the order ReadFromXml
        /// checks for them, so a written object can be read back element by element.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty collection writes no TRACE-REFS wrapper at all. Otherwise each reference
            // gets its own TRACE-REF element, and the reference writes only the content inside
            // that element.
            if (this.TraceRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
                {
                    foreach (TraceableObjectRef _ in this.TraceRefs)
                    {
                        xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
                        {                            
                        _.WriteAsXml(xmlWriter);
                        }
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                {                            
                this.VariationPoint.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }
            // Scope references follow the same pattern, with a SCOPE-REFS wrapper and one
            // SCOPE-REF element for each entry.
            if (this.ScopeRefs.Count > 0)
            {
                xmlWriter.WriteStartElement("SCOPE-REFS", XmlFormatHelpers.NamespaceUrl);
                {
                    foreach (TimingDescriptionEventChainObjectRef _ in this.ScopeRefs)
                    {
                        xmlWriter.WriteStartElement("SCOPE-REF", XmlFormatHelpers.NamespaceUrl);
                        {                            
                        _.WriteAsXml(xmlWriter);
                        }
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Writes the element only when the set flag is true, so an unset value is omitted
            // rather than written as a default.
            if (this.HasSynchronizationConstraintType)
            {
                xmlWriter.WriteStartElement("SYNCHRONIZATION-CONSTRAINT-TYPE", XmlFormatHelpers.NamespaceUrl);
                {
                    // Enum member names use underscores where the XML text uses hyphens. For
                    // example, a member named Foo_Bar is written as Foo-Bar.
                    xmlWriter.WriteString(this.SynchronizationConstraintType.ToString().Replace("_", "-"));
                }
                xmlWriter.WriteEndElement();
            }
            // The nested object writes its content inside the TOLERANCE element opened here.
            if (this.Tolerance != null)
            {
                xmlWriter.WriteStartElement("TOLERANCE", XmlFormatHelpers.NamespaceUrl);
                {                            
                this.Tolerance.WriteAsXml(xmlWriter);
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the attributes and the common elements exactly as the base-level pattern does,
        /// then this class's own elements. Every element is optional, but each one is looked for
        /// only once and only in this order.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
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
            xmlReader.MoveToElement();
            
            // A self-closing element carries no children. The reader is left on it for the caller
            // to step past.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation _ = new Annotation(this);
                        this.Annotations.Add(_);
                        _.ReadFromXml(xmlReader);
                        xmlReader.Read();

                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); }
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
                        // Each reference is created with this object as its parent and added
                        // before it reads its own content. The following Read then moves past the
                        // TRACE-REF end tag.
                        TraceableObjectRef _ = new TraceableObjectRef(this);
                        this.TraceRefs.Add(_);
                        _.ReadFromXml(xmlReader);
                        xmlReader.Read();

                    }
                    // After the loop, the only node accepted is the TRACE-REFS end tag. Any other
                    // element there, such as a misplaced child, is reported as a format error.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRACE-REFS")
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'."); }
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The new variation point goes through the property setter, so it is parented to
                // this object before it reads itself.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Collects SCOPE-REF entries in the same way as TRACE-REF, each parented to
                    // this object.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-REF")
                    {
                        TimingDescriptionEventChainObjectRef _ = new TimingDescriptionEventChainObjectRef(this);
                        this.ScopeRefs.Add(_);
                        _.ReadFromXml(xmlReader);
                        xmlReader.Read();

                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "SCOPE-REFS")
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'SCOPE-REFS'."); }
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-CONSTRAINT-TYPE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected."); }
                    // Hyphens are turned back into underscores before parsing, reversing
                    // WriteAsXml. For example, Foo-Bar becomes Foo_Bar. Parsing is case-sensitive,
                    // and an unknown name makes Enum.Parse throw ArgumentException. A successful
                    // assignment also sets the present flag.
                    this.SynchronizationConstraintType = (SynchronizationTypeEnum)Enum.Parse(typeof(SynchronizationTypeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
                
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TOLERANCE")
            {
                // The tolerance reads its own content and leaves the reader on the TOLERANCE end
                // tag. The following Read moves past that tag.
                this.Tolerance = new MultidimensionalTime();
                this.Tolerance.ReadFromXml(xmlReader);
                xmlReader.Read();
                
            }
            // Any element still unread at this point, for example one that appeared out of order,
            // fails this check.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }

        #endregion

    }

    #endregion
}
