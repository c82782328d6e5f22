/*
 * Models an identifiable age timing constraint: optional maximum and minimum time values, an
 * optional variation point, a lazily created scope reference and a lazily created collection of
 * trace references, on top of the naming, description and annotation members it inherits. Setters
 * for the owned sub-objects re-parent them to this constraint, while the two lazy members are
 * created on first read with this constraint as parent. AcceptVisitor walks inherited and own
 * children under the visitor's depth limit, WriteAsXml emits the own children after the base
 * output, and ReadFromXml parses attributes, then a fixed sequence of inherited and own child
 * elements, and stops on this element's end tag.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Wrapper class for the AUTOSAR model element TAGE_CONSTRAINT.
    /// </summary>
    public partial class AgeConstraint : AutosarIdentifiableObject, IAgeConstraint, ITimingExtension_TimingGuarantee, ITimingExtension_TimingRequirement
	{
        #region Fields

        /// <summary>
        /// Null until TraceRefs is first read; the getter creates it.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        private VariationPoint _variationPoint;
        private MultidimensionalTime _maximum;
        private MultidimensionalTime _minimum;
        private TdEventVariableDataPrototypeObjectRef _scopeRef;

        #endregion


        #region Constructors

        /// <summary>
        /// The default constructor.
        /// </summary>
        public AgeConstraint() : base()
		{
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AgeConstraint(IAutosarObjectBase parent) : base(parent)
		{
		}

       /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="shortName">The short name of this object.</param>
        public AgeConstraint(string shortName) : base(shortName)
		{
		}

		#endregion


        #region ITraceable

        /// <summary>
        /// ITraceable.TraceRefs
        /// </summary>
        public ITraceableObjectRefCollection TraceRefs
        {
            get
            {
                if (_traceRefs == null)
                {
                    // Created with this constraint as parent; reading TraceRefs anywhere,
                    // including AcceptVisitor and WriteAsXml, therefore allocates it.
                    _traceRefs = new TraceableObjectRefCollection(this);
                }

                return _traceRefs;
            }
        }

        #endregion


        #region ITimingExtension_TimingRequirement

        /// <summary>
        /// ITimingExtension_TimingRequirement.VariationPoint
        /// </summary>
        public VariationPoint VariationPoint
        {
            get { return _variationPoint; }
            set
            {
                _variationPoint = value;
                // A null value clears the field with no parent to update; the previously held
                // object keeps its old parent.
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Adds a new object of class <see cref="VariationPoint"/> to ITimingExtension_TimingRequirement.VariationPoint.
        /// </summary>
        /// <returns>The added <see cref="VariationPoint"/> object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Discards any current variation point and installs a fresh one through the setter,
            // which parents it.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion


        #region ITimingExtension_TimingGuarantee

        /// <summary>
        /// ITimingExtension_TimingGuarantee.Maximum
        /// </summary>
        public MultidimensionalTime Maximum
        {
            get { return _maximum; }
            set
            {
                _maximum = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Adds a new object of class <see cref="MultidimensionalTime"/> to ITimingExtension_TimingGuarantee.Maximum.
        /// </summary>
        /// <returns>The added <see cref="MultidimensionalTime"/> object.</returns>
        public MultidimensionalTime AddNewMaximum()
        {
            // Replaces rather than merges an existing maximum, the same way AddNewMinimum treats
            // Minimum.
            this.Maximum = new MultidimensionalTime();
            return this.Maximum;
        }

        #endregion


        #region ITimingConstraint

        /// <summary>
        /// ITimingConstraint.Minimum
        /// </summary>
        public MultidimensionalTime Minimum
        {
            get { return _minimum; }
            set
            {
                _minimum = value;
                if (value != null) value.ParentElement = this;
            }
        }

        /// <summary>
        /// Adds a new object of class <see cref="MultidimensionalTime"/> to ITimingConstraint.Minimum.
        /// </summary>
        /// <returns>The added <see cref="MultidimensionalTime"/> object.</returns>
        public MultidimensionalTime AddNewMinimum()
        {
            Minimum = new MultidimensionalTime();
            return Minimum;
        }

        /// <summary>
        /// ITimingConstraint.ScopeRef
        /// </summary>
        public TdEventVariableDataPrototypeObjectRef ScopeRef
        {
            get
            {
                if (_scopeRef == null)
                {
                    // Because the getter creates the reference on demand, ScopeRef is never null
                    // to callers; an unset reference shows up as an empty TargetPath instead.
                    _scopeRef = new TdEventVariableDataPrototypeObjectRef(this);
                }

                return _scopeRef;
            }
        }

        #endregion


        #region IAutosarObject

        /// <summary>
        /// <see cref="IAutosarObject.AcceptVisitor(IVisitor)"/>
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit<AgeConstraint>(this);

            // The level rises before the children are checked; entering at level 2 with MaxLevel
            // 4, the level becomes 3, 3 < 4 lets the children be visited, and each child raises it
            // to 4 and visits none of its own.
            visitor.CurrentLevel += 1;
            // Inherited members come first, in the same order as their XML elements, followed by
            // this class's own members.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) this.LongName.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) this.Desc.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) this.AdminData.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) this.Introduction.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) this.Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.TraceRefs.Count > 0) this.TraceRefs.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) this.VariationPoint.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Maximum != null) this.Maximum.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Minimum != null) this.Minimum.AcceptVisitor(visitor);
            // ScopeRef is always non-null here since its getter creates it, so it is visited
            // whenever the depth allows, even when it points nowhere.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.ScopeRef != null) this.ScopeRef.AcceptVisitor(visitor);

            // Restores the level so the caller's remaining siblings are checked at the depth they
            // were entered with.
            visitor.CurrentLevel -= 1;
        }

        #endregion


        #region XML serialization

        /// <summary>
        /// <see cref="AutosarObject.WriteAsXml(System.Xml.XmlWriter)"/>
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
		{
            // Attributes
            base.WriteAsXml(xmlWriter);

            // Elements
            if (this.TraceRefs.Count > 0)
            {
               // Only a non-empty collection is written, each reference inside its own TRACE-REF
               // element.
               xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
               foreach (TraceableObjectRef item in this.TraceRefs)
               {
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

            // MAXIMUM precedes MINIMUM; ReadFromXml checks them in that order, so the reverse
            // order would end in a format error.
            if (Maximum != null)
            {
			    xmlWriter.WriteStartElement("MAXIMUM", XmlFormatHelpers.NamespaceUrl);
			    Maximum.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            if (Minimum != null)
            {
			    xmlWriter.WriteStartElement("MINIMUM", XmlFormatHelpers.NamespaceUrl);
			    Minimum.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }

            // The null test alone never fails here, so the TargetPath check is what keeps an unset
            // reference from producing an empty SCOPE-REF element.
            if (this.ScopeRef != null && !string.IsNullOrEmpty(this.ScopeRef.TargetPath))
            {
			    xmlWriter.WriteStartElement("SCOPE-REF", XmlFormatHelpers.NamespaceUrl);
			    this.ScopeRef.WriteAsXml(xmlWriter);
			    xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// <see cref="AutosarObject.ReadFromXml(XmlReader)"/>
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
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
                else if (xmlReader.LocalName == "UUID")
                {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Besides S and T this element may carry a UUID attribute; any other attribute is
            // passed over without effect.
            xmlReader.MoveToElement();

            // Elements
            if (xmlReader.IsEmptyElement)
            {
                // An empty element sets no child members; attribute values read above are kept.
                return;
            }

            xmlReader.Read(); // Move to next child node.

            // SHORT-NAME is optional to this reader: if it is missing, ShortName keeps whatever
            // value it had before.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") // primitive attribute
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to string node.
                    // An element written as an open and a close tag with nothing between lands on
                    // the EndElement, which is accepted as empty text.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // empty string
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") // model element
            {
                LongName = new MultilanguageLongName();
                    LongName.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") // model element
            {
                Desc = new MultiLanguageOverviewParagraph();
                    Desc.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") // primitive attribute
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to string node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // empty string
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") // model element
            {
                AdminData = new AdminData();
                    AdminData.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") // model element
            {
                Introduction = new DocumentationBlock();
                    Introduction.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") // collection
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to next child node.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Annotations are parented to this constraint and appended to any existing
                        // ones, so reading twice into one object duplicates them.
                        Annotation _autosarObject = new Annotation(this);
                        Annotations.Add(_autosarObject);
                        _autosarObject.ReadFromXml(xmlReader);
                        xmlReader.Read(); // Move to next child node.
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REFS") // collection
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to next child node.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRACE-REF")
                    {
                        // Trace references follow the same pattern: parented here, appended, then
                        // read from their own element.
                        TraceableObjectRef _autosarObject = new TraceableObjectRef(this);
                        TraceRefs.Add(_autosarObject);
                        _autosarObject.ReadFromXml(xmlReader);
                        xmlReader.Read(); // Move to next child node.
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TRACE-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TRACE-REFS'.");
                    }
                }
                // Steps past the TRACE-REFS end tag, or past the self-closing element when it held
                // no children.
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") // model element
            {
                VariationPoint = new VariationPoint();
                    VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MAXIMUM") // model element
            {
                // A new MultidimensionalTime goes through the setter, which parents it, before it
                // reads its own content.
                Maximum = new MultidimensionalTime();
                    Maximum.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM") // model element
            {
                Minimum = new MultidimensionalTime();
                    Minimum.ReadFromXml(xmlReader);
                xmlReader.Read(); // Move to next child node.
            }

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SCOPE-REF") // object reference
            {
                // Unlike the model elements above, the reference is not replaced: the lazily
                // created ScopeRef reads the element into itself.
                ScopeRef.ReadFromXml(xmlReader);
                  xmlReader.Read(); // Move to next child node.
            }
                // Any leftover child, such as an unknown name or one out of the order above, fails
                // this check; on success the reader rests on this element's end tag for the
                // caller.
                if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
