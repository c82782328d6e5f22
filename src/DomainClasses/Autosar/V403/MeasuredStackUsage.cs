/*
 * Holds one measured stack-usage record as an identifiable element. Its content is two references
 * created on demand (executable entity and hardware element), three owned child objects, and four
 * text values, three of which must pass a positive-integer check before being stored. Child
 * properties set this object as ParentElement, and the AddNew helpers and the reader assign
 * through them. WriteAsXml emits the inherited content and then each present value in a fixed
 * order starting with EXECUTABLE-ENTITY-REF, and ReadFromXml accepts only that order, so both
 * methods change together. AcceptVisitor walks the same children, limited in depth by the visitor.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.ComponentModel;
    using System.Xml;

    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// <para>
    /// Measured resource consumption of C code (e.g. RAM, ROM, Runtime).
    /// </para>
    /// <para>
    /// See AUTOSAR 4.3 standard file CP_AUTOSAR_TPS_SystemTemplate.pdf
    /// (AUTOSAR_TPS_SystemTemplate) for details.
    /// </para>
    /// </summary>
    public class MeasuredStackUsage
        : AutosarIdentifiableObject
        , IMeasuredStackUsage
        , IResourceConsumption_StackUsage
        , IStackUsage
        , IIdentifiable
        , IMultilanguageReferrable
        , IReferrable
        , IAutosarReferrableObject
        , IAutosarObject
        , IAutosarObjectBase
        , IXmlFormat
        , IComparable
    {
        #region Private Fields

        /// <summary>
        /// Null until ExecutableEntityRef is first read. From then on the same object is kept, and
        /// ReadFromXml fills it in place.
        /// </summary>
        private ExecutableEntityObjectRef _executableEntityRef;

        /// <summary>
        /// Owned child, assigned only through its setter, which links it back to this object; while
        /// null no HARDWARE-CONFIGURATION element is written.
        /// </summary>
        private HardwareConfiguration _hardwareConfiguration;

        /// <summary>
        /// Created lazily like the executable entity reference and kept for the life of this
        /// object.
        /// </summary>
        private HwElementObjectRef _hwElementRef;

        /// <summary>
        /// Owned child, set through the SoftwareContext setter so its parent link points here.
        /// </summary>
        private SoftwareContext _softwareContext;

        /// <summary>
        /// Owned child; null means no VARIATION-POINT element is written.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Text that has passed the setter's check; null until assigned, and while null
        /// AVERAGE-MEMORY-CONSUMPTION is left out.
        /// </summary>
        private string _averageMemoryConsumption;

        /// <summary>
        /// Same rules as the average: checked on assignment, omitted while null.
        /// </summary>
        private string _maximumMemoryConsumption;

        /// <summary>
        /// Third checked value, written after the maximum.
        /// </summary>
        private string _minimumMemoryConsumption;

        /// <summary>
        /// Unchecked free text; only null keeps TEST-PATTERN out of the output.
        /// </summary>
        private string _testPattern;

        #endregion Private Fields

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredStackUsage"/> class.
        /// </summary>
        public MeasuredStackUsage()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredStackUsage"/> class
        /// with a parent.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public MeasuredStackUsage(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MeasuredStackUsage"/> class
        /// with a short name.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public MeasuredStackUsage(string shortName)
            : base(shortName)
        {
        }

        #endregion Constructors

        #region Public Properties

        /// <summary>
        /// The executable entity refers to the used type or instance executable entity defined in the software component
        /// description to which the measured resource usage is assigned to. In the current release of the template the executable
        /// entities supported are RunnableEntity and BswInternalBehavior. For a "RunnableEntity" a ref is not necessary since the
        /// assignment is done already in the measurement description, by specifying the CompositionName and ComponentName that own
        /// the contained runnable entity. For BswInternalBehavior an object ref to the actual resource consumption has to be
        /// specified, because a measurement could focus on particular behavior within a BswInternalBehavior, that only a sub set of
        /// the overall usage is evaluated.
        /// </summary>
        public ExecutableEntityObjectRef ExecutableEntityRef
        {
            get
            {
                // Lazy creation means the getter never returns null. Only a non-empty TargetPath
                // decides whether EXECUTABLE-ENTITY-REF is written.
                if (_executableEntityRef == null)
                {
                    // Created with this object as owner. There is no setter, so the target is
                    // changed through the returned object.
                    _executableEntityRef = new ExecutableEntityObjectRef(this);
                }

                return _executableEntityRef;
            }
        }

        /// <summary>
        /// A reference to the used HW configuration.
        /// </summary>
        public HardwareConfiguration HardwareConfiguration
        {
            get
            {
                return _hardwareConfiguration;
            }

            set
            {
                _hardwareConfiguration = value;
                // The value is stored before it is reparented. Null clears the field, while the
                // replaced child keeps its old ParentElement.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// A reference to the /AUTOSAR/TopLevelPackages/HW{information}/HwElements/HwCluster{possibly not at top level}/HwICU specified by the configuration class.
        /// </summary>
        public HwElementObjectRef HwElementRef
        {
            get
            {
                // The same lazy pattern as ExecutableEntityRef, so HwElementRef is never null when
                // read.
                if (_hwElementRef == null)
                {
                    _hwElementRef = new HwElementObjectRef(this);
                }

                return _hwElementRef;
            }
        }

        /// <summary>
        /// Reference to the software context (e.g. composition) to which this measurement is referring to.
        /// </summary>
        public SoftwareContext SoftwareContext
        {
            get
            {
                return _softwareContext;
            }

            set
            {
                _softwareContext = value;
                // Null only clears the field; a non-null context is attached to this object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The variation point specified for the resource consumption instance.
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
                // Same store-then-reparent order as the other owned children.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Average memory consumption for the current measurement result.
        /// </summary>
        public string AverageMemoryConsumption
        {
            get
            {
                return _averageMemoryConsumption;
            }

            set
            {
                // The check runs before storing, so a rejected value keeps the old one. The
                // message built from ElementPath points at this object's AverageMemoryConsumption.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".AverageMemoryConsumption is invalid or out of " 
                        + "range.");
                }

                _averageMemoryConsumption = value;
            }
        }

        /// <summary>
        /// Maximum memory consumption for the current measurement result.
        /// </summary>
        public string MaximumMemoryConsumption
        {
            get
            {
                return _maximumMemoryConsumption;
            }

            set
            {
                // Same guard as the average value. The three values are not compared with each
                // other, so, for example, a maximum below the minimum is accepted.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".MaximumMemoryConsumption is invalid or out of "
                        + "range.");
                }

                _maximumMemoryConsumption = value;
            }
        }

        /// <summary>
        /// Minimum memory consumption for the current measurement result.
        /// </summary>
        public string MinimumMemoryConsumption
        {
            get
            {
                return _minimumMemoryConsumption;
            }

            set
            {
                // Same check. ReadFromXml passes parsed text through here, so bad text in a file
                // throws during reading.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property " + this.ElementPath + ".MinimumMemoryConsumption is invalid or out of "
                        + "range.");
                }

                _minimumMemoryConsumption = value;
            }
        }

        /// <summary>
        /// Identification of the method and/or tool used for measurement.
        /// </summary>
        public string TestPattern
        {
            get
            {
                return _testPattern;
            }

            set
            {
                // No format check, unlike the three consumption values.
                _testPattern = value;
            }
        }

        #endregion Public Properties

        #region Public Methods

        /// <summary>
        /// Helper method which adds a new <see cref="HardwareConfiguration"/> element to the current <see cref="MeasuredStackUsage"/> element.
        /// </summary>
        /// <returns>The new <see cref="HardwareConfiguration"/> element.</returns>
        public HardwareConfiguration AddNewHardwareConfiguration()
        {
            // Uses the setter, so any earlier configuration is replaced and the new one is linked
            // to this object before being returned.
            this.HardwareConfiguration = new HardwareConfiguration();
            return this.HardwareConfiguration;
        }

        /// <summary>
        /// Helper method which adds a new <see cref="SoftwareContext"/> element to the current <see cref="MeasuredStackUsage"/> element.
        /// </summary>
        /// <returns>The new <see cref="SoftwareContext"/> element.</returns>
        public SoftwareContext AddNewSoftwareContext()
        {
            // Replaces the software context through the setter and returns the stored instance.
            this.SoftwareContext = new SoftwareContext();
            return this.SoftwareContext;
        }

        /// <summary>
        /// Helper method which adds a new <see cref="VariationPoint"/> element to the current <see cref="MeasuredStackUsage"/> element.
        /// </summary>
        /// <returns>The new <see cref="VariationPoint"/> element.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Same replace-through-setter pattern for the variation point.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        /// <summary>
        /// See also <see cref="IVisitor"/>.
        /// Calls <see cref="IVisitor.Visit{T}(T)"/> present in <see cref="IVisitor"/> implementations.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This element is visited first, at the caller's level, and the level is raised only
            // for its children.
            visitor.Visit<MeasuredStackUsage>(this);
            // Example: with CurrentLevel 2 and MaxLevel 3, the increment gives 3, every 3 < 3 test
            // fails, and no child is visited. With MaxLevel 4 the direct children are visited.
            visitor.CurrentLevel++;
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.LongName != null))
            {
                this.LongName.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Desc != null))
            {
                this.Desc.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.AdminData != null))
            {
                this.AdminData.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Introduction != null))
            {
                this.Introduction.AcceptVisitor(visitor);
            }

            // Annotations is tested by Count, so the collection is expected to exist; an empty one
            // is skipped.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.Annotations.Count > 0))
            {
                this.Annotations.AcceptVisitor(visitor);
            }

            // The executable entity reference comes right after the annotations and before the
            // hardware configuration, matching the XML order. Its null test always passes because
            // the getter creates the object when needed.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.ExecutableEntityRef != null))
            {
                this.ExecutableEntityRef.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.HardwareConfiguration != null))
            {
                this.HardwareConfiguration.AcceptVisitor(visitor);
            }

            // Reading the property here also creates the reference if it did not exist yet.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.HwElementRef != null))
            {
                this.HwElementRef.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.SoftwareContext != null))
            {
                this.SoftwareContext.AcceptVisitor(visitor);
            }

            if ((visitor.CurrentLevel < visitor.MaxLevel) && (this.VariationPoint != null))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // Lowering the level again keeps the counter balanced for whatever the visitor handles
            // next.
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes an xml element corresponding to this object to the specified output.
        /// </summary>
        /// <param name="xmlWriter">The xml writer used for the output.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content goes first. ReadFromXml parses SHORT-NAME through ANNOTATIONS
            // before the elements written below, so the order here must match its read order.
            base.WriteAsXml(xmlWriter);

            // A reference with a null or empty TargetPath is skipped. A reference created only by
            // reading the property, such as by the visitor, therefore adds no element.
            if (this.ExecutableEntityRef != null && !string.IsNullOrEmpty(this.ExecutableEntityRef.TargetPath))
            {
                xmlWriter.WriteStartElement("EXECUTABLE-ENTITY-REF", XmlFormatHelpers.NamespaceUrl);
                this.ExecutableEntityRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HardwareConfiguration != null)
            {
                // The wrapping tag is written here and the child writes only its inner content;
                // the same holds for the other child elements.
                xmlWriter.WriteStartElement("HARDWARE-CONFIGURATION", XmlFormatHelpers.NamespaceUrl);
                this.HardwareConfiguration.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // Same TargetPath test as the executable entity reference; this element follows
            // HARDWARE-CONFIGURATION.
            if (this.HwElementRef != null && !string.IsNullOrEmpty(this.HwElementRef.TargetPath))
            {
                xmlWriter.WriteStartElement("HW-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.HwElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.SoftwareContext != null)
            {
                xmlWriter.WriteStartElement("SOFTWARE-CONTEXT", XmlFormatHelpers.NamespaceUrl);
                this.SoftwareContext.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The four text elements come last, in the order average, maximum, minimum, test
            // pattern, and the field is tested while the property's equal value is written.
            if (this._averageMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("AVERAGE-MEMORY-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.AverageMemoryConsumption);
                xmlWriter.WriteEndElement();
            }

            if (this._maximumMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MAXIMUM-MEMORY-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MaximumMemoryConsumption);
                xmlWriter.WriteEndElement();
            }

            if (this._minimumMemoryConsumption != null)
            {
                xmlWriter.WriteStartElement("MINIMUM-MEMORY-CONSUMPTION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.MinimumMemoryConsumption);
                xmlWriter.WriteEndElement();
            }

            // An empty TestPattern still yields an empty TEST-PATTERN element; only null omits it.
            if (this._testPattern != null)
            {
                xmlWriter.WriteStartElement("TEST-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.TestPattern);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the attributes from an xml element corresponding to this object through an XmlReader.
        /// </summary>
        /// <param name="xmlReader">The xml reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes are read before any content. Only S, T and UUID are taken, and any other
            // attribute is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    // On an attribute node ReadContentAsString returns the attribute's value.
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else
                if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }

            // Moving back to the element is needed so that IsEmptyElement refers to the element
            // and not to its last attribute. A self-closing element has no end tag, so the method
            // returns with the reader still on it.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            // Steps onto the first child node, or onto the end tag when the element has no
            // children.
            xmlReader.Read();

            // The optional children are tried once each in a fixed order, and every later test
            // runs only while the reader is on an element. Example: if EXECUTABLE-ENTITY-REF
            // appears after HARDWARE-CONFIGURATION, the configuration is read, nothing later
            // matches the reference, and the final check finds an element and reports it.
            if (xmlReader.NodeType == XmlNodeType.Element)
            {
                if (xmlReader.LocalName == "SHORT-NAME")
                {
                    // <ROOT><SHORT-NAME>value</SHORT-NAME></ROOT>
                    // or
                    // <ROOT><SHORT-NAME /></ROOT>
                    if (!xmlReader.IsEmptyElement)
                    {
                        // Moves to the text, or directly to the end tag when the element is an
                        // open and close pair with no content.
                        xmlReader.Read();
                        if (xmlReader.NodeType != XmlNodeType.Text
                            && xmlReader.NodeType != XmlNodeType.EndElement)
                        {
                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                        }

                        // On text this reads it and stops on </SHORT-NAME>, and the Read after the
                        // block then moves on. A self-closing SHORT-NAME skips this block and
                        // keeps the previous ShortName.
                        this.ShortName = xmlReader.ReadContentAsString();
                        // Stopped at </SHORT-NAME>
                    }

                    // <ROOT><SHORT-NAME /></ROOT>
                    //                    ^
                    xmlReader.Read();
                }

                if (xmlReader.NodeType == XmlNodeType.Element)
                {
                    if (xmlReader.LocalName == "LONG-NAME")
                    {
                        // A fresh object replaces any earlier one. The child reader consumes the
                        // whole element and stops on its last tag, which the next Read steps past.
                        this.LongName = new MultilanguageLongName();
                        this.LongName.ReadFromXml(xmlReader);
                        // Stopped at </LONG-NAME> or <LONG-NAME />

                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType == XmlNodeType.Element)
                    {
                        if (xmlReader.LocalName == "DESC")
                        {
                            // Same replace-then-read pattern as LONG-NAME.
                            this.Desc = new MultiLanguageOverviewParagraph();
                            this.Desc.ReadFromXml(xmlReader);
                            // Stopped at </DESC> or <DESC />

                            xmlReader.Read();
                        }

                        if (xmlReader.NodeType == XmlNodeType.Element)
                        {
                            if (xmlReader.LocalName == "CATEGORY")
                            {
                                // Same text handling as SHORT-NAME: a self-closing CATEGORY leaves
                                // Category as it was.
                                if (!xmlReader.IsEmptyElement)
                                {
                                    xmlReader.Read();
                                    if (xmlReader.NodeType != XmlNodeType.Text
                                        && xmlReader.NodeType != XmlNodeType.EndElement)
                                    {
                                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                                    }

                                    this.Category = xmlReader.ReadContentAsString();
                                    // Stopped at </CATEGORY>
                                }

                                xmlReader.Read();
                            }

                            if (xmlReader.NodeType == XmlNodeType.Element)
                            {
                                if (xmlReader.LocalName == "ADMIN-DATA")
                                {
                                    // Replaced and read like the other child objects, followed by
                                    // a Read off its last tag.
                                    this.AdminData = new AdminData();
                                    this.AdminData.ReadFromXml(xmlReader);
                                    // Stopped at </ADMIN-DATA> or <ADMIN-DATA />

                                    xmlReader.Read();
                                }

                                if (xmlReader.NodeType == XmlNodeType.Element)
                                {
                                    if (xmlReader.LocalName == "INTRODUCTION")
                                    {
                                        this.Introduction = new DocumentationBlock();
                                        this.Introduction.ReadFromXml(xmlReader);
                                        // Stopped at </INTRODUCTION> or <INTRODUCTION />

                                        xmlReader.Read();
                                    }

                                    if (xmlReader.NodeType == XmlNodeType.Element)
                                    {
                                        if (xmlReader.LocalName == "ANNOTATIONS")
                                        {
                                            if (!xmlReader.IsEmptyElement)
                                            {
                                                xmlReader.Read();

                                                while (xmlReader.NodeType == XmlNodeType.Element
                                                    && xmlReader.LocalName == "ANNOTATION")
                                                {
                                                    // Each annotation gets this object as parent and is
                                                    // added before being read, so entries append to the
                                                    // existing collection; reading twice doubles them.
                                                    var obj = new Annotation(this);
                                                    this.Annotations.Add(obj);
                                                    obj.ReadFromXml(xmlReader);
                                                    // at </ANNOTATION> or <ANNOTATION />

                                                    xmlReader.Read();
                                                }

                                                // Any child other than ANNOTATION ends the loop and
                                                // is reported here.
                                                if (xmlReader.NodeType != XmlNodeType.EndElement
                                                    || xmlReader.LocalName != "ANNOTATIONS")
                                                {
                                                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                                                }
                                            }

                                            // Moves past </ANNOTATIONS>, or past a self-closing
                                            // ANNOTATIONS with no entries.
                                            xmlReader.Read();
                                        }

                                        if (xmlReader.NodeType == XmlNodeType.Element)
                                        {
                                            if (xmlReader.LocalName == "EXECUTABLE-ENTITY-REF")
                                            {
                                                // The lazily created reference object is filled in
                                                // place rather than replaced; it is the first
                                                // element after the annotations.
                                                this.ExecutableEntityRef.ReadFromXml(xmlReader);
                                                // Stopped at </EXECUTABLE-ENTITY-REF> or <EXECUTABLE-ENTITY-REF />

                                                xmlReader.Read();
                                            }

                                            if (xmlReader.NodeType == XmlNodeType.Element)
                                            {
                                                if (xmlReader.LocalName == "HARDWARE-CONFIGURATION")
                                                {
                                                    // Assigning through the property links the
                                                    // configuration to this object before its content is
                                                    // read.
                                                    this.HardwareConfiguration = new HardwareConfiguration();
                                                    this.HardwareConfiguration.ReadFromXml(xmlReader);
                                                    // Stopped at </HARDWARE-CONFIGURATION> or <HARDWARE-CONFIGURATION />

                                                    xmlReader.Read();
                                                }

                                                if (xmlReader.NodeType == XmlNodeType.Element)
                                                {
                                                    if (xmlReader.LocalName == "HW-ELEMENT-REF")
                                                    {
                                                        // Also filled in place through the lazy getter.
                                                        this.HwElementRef.ReadFromXml(xmlReader);
                                                        // Stopped at </HW-ELEMENT-REF> or <HW-ELEMENT-REF />

                                                        xmlReader.Read();
                                                    }

                                                    if (xmlReader.NodeType == XmlNodeType.Element)
                                                    {
                                                        if (xmlReader.LocalName == "SOFTWARE-CONTEXT")
                                                        {
                                                            // Replacing through the setter links the new context
                                                            // to this object before reading.
                                                            this.SoftwareContext = new SoftwareContext();
                                                            this.SoftwareContext.ReadFromXml(xmlReader);
                                                            // Stopped at </SOFTWARE-CONTEXT> or <SOFTWARE-CONTEXT />

                                                            xmlReader.Read();
                                                        }

                                                        if (xmlReader.NodeType == XmlNodeType.Element)
                                                        {
                                                            if (xmlReader.LocalName == "VARIATION-POINT")
                                                            {
                                                                // Replaced and linked through the setter in the same
                                                                // way as the other children.
                                                                this.VariationPoint = new VariationPoint();
                                                                this.VariationPoint.ReadFromXml(xmlReader);
                                                                // Stopped at </VARIATION-POINT> or <VARIATION-POINT />

                                                                xmlReader.Read();
                                                            }

                                                            if (xmlReader.NodeType == XmlNodeType.Element)
                                                            {
                                                                if (xmlReader.LocalName == "AVERAGE-MEMORY-CONSUMPTION")
                                                                {
                                                                    if (!xmlReader.IsEmptyElement)
                                                                    {
                                                                        xmlReader.Read();
                                                                        if (xmlReader.NodeType != XmlNodeType.Text
                                                                            && xmlReader.NodeType != XmlNodeType.EndElement)
                                                                        {
                                                                            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                                                                        }

                                                                        // Parsed text goes through the checked setter, so
                                                                        // text the check rejects throws
                                                                        // AutosarArgumentOutOfRangeException while the file
                                                                        // is being read.
                                                                        this.AverageMemoryConsumption = xmlReader.ReadContentAsString();
                                                                        // Stopped at </AVERAGE-MEMORY-CONSUMPTION>
                                                                    }

                                                                    xmlReader.Read();
                                                                }

                                                                if (xmlReader.NodeType == XmlNodeType.Element)
                                                                {
                                                                    if (xmlReader.LocalName == "MAXIMUM-MEMORY-CONSUMPTION")
                                                                    {
                                                                        if (!xmlReader.IsEmptyElement)
                                                                        {
                                                                            xmlReader.Read();
                                                                            if (xmlReader.NodeType != XmlNodeType.Text
                                                                                && xmlReader.NodeType != XmlNodeType.EndElement)
                                                                            {
                                                                                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                                                                            }

                                                                            // Checked the same way, and recognized only after
                                                                            // any average value.
                                                                            this.MaximumMemoryConsumption = xmlReader.ReadContentAsString();
                                                                            // Stopped at </MAXIMUM-MEMORY-CONSUMPTION>
                                                                        }

                                                                        xmlReader.Read();
                                                                    }

                                                                    if (xmlReader.NodeType == XmlNodeType.Element)
                                                                    {
                                                                        if (xmlReader.LocalName == "MINIMUM-MEMORY-CONSUMPTION")
                                                                        {
                                                                            if (!xmlReader.IsEmptyElement)
                                                                            {
                                                                                xmlReader.Read();
                                                                                if (xmlReader.NodeType != XmlNodeType.Text
                                                                                    && xmlReader.NodeType != XmlNodeType.EndElement)
                                                                                {
                                                                                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                                                                                }

                                                                                // Checked by its setter; when both are present, this
                                                                                // element must follow the maximum.
                                                                                this.MinimumMemoryConsumption = xmlReader.ReadContentAsString();
                                                                                // Stopped at </MINIMUM-MEMORY-CONSUMPTION>
                                                                            }

                                                                            xmlReader.Read();
                                                                        }

                                                                        if (xmlReader.NodeType == XmlNodeType.Element)
                                                                        {
                                                                            if (xmlReader.LocalName == "TEST-PATTERN")
                                                                            {
                                                                                if (!xmlReader.IsEmptyElement)
                                                                                {
                                                                                    xmlReader.Read();
                                                                                    if (xmlReader.NodeType != XmlNodeType.Text
                                                                                        && xmlReader.NodeType != XmlNodeType.EndElement)
                                                                                    {
                                                                                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                                                                                    }

                                                                                    // Stored without a check. TEST-PATTERN is the last
                                                                                    // element this reader recognizes.
                                                                                    this.TestPattern = xmlReader.ReadContentAsString();
                                                                                    // Stopped at </TEST-PATTERN>
                                                                                }

                                                                                xmlReader.Read();
                                                                            }
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // After the last recognized child the reader must sit on the parent's end tag. Any
            // unknown, repeated or out-of-order child is still an element here and is reported. On
            // success the reader stays on that end tag for the caller to move past.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

            // Stopped at </MEASURED-STACK-USAGE>
        }

        #endregion Public Methods
    }
}
