/*
 * Holds one DIAGNOSTIC-EVENT-NEEDS element of an AUTOSAR model in memory and converts it to and
 * from XML. Property setters check string values through DomainClassHelpers before storing them.
 * Child objects (the debounce algorithm, the FID references and the annotations) receive this
 * object as their parent. WriteAsXml emits the optional child elements in a fixed order, and
 * ReadFromXml expects them in that same order; each read block leaves the reader on the node after
 * the element it consumed. AcceptVisitor walks the same children for a visitor, limited by the
 * visitor's level bound.
 */
using System.Collections.Generic;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Representation of objects "DIAGNOSTIC-EVENT-NEEDS" in autosar domain of torneTec.DomainClasses.
    /// </summary>
    public class DiagnosticEventNeeds : AutosarIdentifiableObject, IDiagnosticEventNeeds, IBswModuleDependency_ServiceItem, IBswServiceDependency_ServiceNeed, ISwcServiceDependency_ServiceNeed
    {
        #region Member variables

        /// <summary>
        /// Audience values in the order they were added or read. The list is created on first
        /// access through Audiences, so the field stays null until then.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;
        /// <summary>
        /// Each of these three strings is null until it is set. Null means the element is left out
        /// of the XML output; a non-null value has passed its setter's facet check.
        /// </summary>
        private string _diagRequirement;
        private string _securityAccessLevel;
        private string _considerPtoStatus;
        private IDiagnosticEventNeeds_DiagEventDebounceAlgorithm _diagEventDebounceAlgorithm;
        /// <summary>
        /// Meaningful only while _hasDtcKind is true. While it is false, the DtcKind getter throws
        /// instead of returning this value.
        /// </summary>
        private DtcKindEnum _dtcKind;
        private bool _hasDtcKind;
        /// <summary>
        /// Null until set; WriteAsXml omits DTC-NUMBER while this is null.
        /// </summary>
        private string _dtcNumber;
        /// <summary>
        /// Created on first access to InhibitingFidRef, with this object as parent.
        /// </summary>
        private FunctionInhibitionNeedsObjectRef _inhibitingFidRef;
        /// <summary>
        /// Created on first access to InhibitingSecondaryFidRefs, with this object as parent.
        /// </summary>
        private IFunctionInhibitionNeedsObjectRefCollection _inhibitingSecondaryFidRefs;
        #endregion
        #region Constructors

        /// <summary>
        /// Constructs an object of type <see cref="DiagnosticEventNeeds"/>."/>.
        /// </summary>
        public DiagnosticEventNeeds()
        {
        }

        /// <summary>
        /// Constructs an object of type <see cref="DiagnosticEventNeeds"/> with the specified parent."/>.
        /// </summary>
        /// <param name="parent">The parent of the XML representation.</param>
        public DiagnosticEventNeeds(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Constructs an object of type <see cref="DiagnosticEventNeeds"/> with the specified short name."/>.
        /// </summary>
        /// <param name="shortName">The short name of the object model element.</param>
        public DiagnosticEventNeeds(string shortName)
            : base(shortName)
        {
        }
        #endregion
        #region Properties

        /// <summary>
        /// Gets the specified "AUDIENCES" attribute.
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences
        {
            // The list is created lazily, so callers can add to it directly and never receive
            // null.
            get
            {
                if (_audiences == null)
                {
                    _audiences = new List<DiagnosticAudienceEnum>();
                }
                return _audiences;
            }
        }

        /// <summary>
        /// Gets or sets the specified "DIAG-REQUIREMENT" attribute.
        /// </summary>
        public string DiagRequirement
        {
            get { return _diagRequirement; }
            set
            {
                // A value that the facet check refuses throws before the field changes, so the
                // stored value stays as it was. ReadFromXml also assigns through this setter, so
                // invalid file content throws here.
                if (!DomainClassHelpers.CheckDiagRequirementIdStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " +
                        ElementPath + ".DiagRequirement is invalid or out of range.");
                }
                _diagRequirement = value;
            }
        }

        /// <summary>
        /// Gets or sets the specified "SECURITY-ACCESS-LEVEL" attribute.
        /// </summary>
        public string SecurityAccessLevel
        {
            get { return _securityAccessLevel; }
            set
            {
                // SECURITY-ACCESS-LEVEL must pass the positive-integer facet check, but it is
                // stored as a string, and WriteAsXml writes that string back unchanged.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " +
                        ElementPath + ".SecurityAccessLevel is invalid or out of range.");
                }
                _securityAccessLevel = value;
            }
        }

        /// <summary>
        /// Gets or sets the specified "CONSIDER-PTO-STATUS" attribute.
        /// </summary>
        public string ConsiderPtoStatus
        {
            get { return _considerPtoStatus; }
            set
            {
                // Checked against the boolean facet but kept as text, so the exact lexical form
                // read or assigned is the one written out.
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " +
                        ElementPath + ".ConsiderPtoStatus is invalid or out of range.");
                }
                _considerPtoStatus = value;
            }
        }

        /// <summary>
        /// Gets or sets the specified "DIAG-EVENT-DEBOUNCE-ALGORITHM" attribute.
        /// </summary>
        public IDiagnosticEventNeeds_DiagEventDebounceAlgorithm  DiagEventDebounceAlgorithm
        {
            get { return _diagEventDebounceAlgorithm; }
            // Only one algorithm is held, so assigning replaces the previous one, and null clears
            // it. A non-null value gets this object as its ParentElement.
            set
            {
                _diagEventDebounceAlgorithm = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// These three properties are typed views of the single debounce slot. Each getter returns
        /// null when the stored algorithm is of another type. Each setter replaces whatever
        /// algorithm is stored, so setting one changes what the other two return.
        /// </summary>
        public DiagEventDebounceCounterBased DiagEventDebounceCounterBased
        {
	           get{return this.DiagEventDebounceAlgorithm as DiagEventDebounceCounterBased;} 
               set{this.DiagEventDebounceAlgorithm = value;}
        }
        
        public DiagEventDebounceMonitorInternal DiagEventDebounceMonitorInternal
        {
	           get{return this.DiagEventDebounceAlgorithm as DiagEventDebounceMonitorInternal;} 
               set{this.DiagEventDebounceAlgorithm = value;}
        }
        
        public DiagEventDebounceTimeBased DiagEventDebounceTimeBased
        {
	           get{return this.DiagEventDebounceAlgorithm as DiagEventDebounceTimeBased;} 
               set{this.DiagEventDebounceAlgorithm = value;}
        }

        /// <summary>
        /// Gets or sets the specified "DTC-KIND" attribute.
        /// </summary>
        public DtcKindEnum DtcKind
        {
            get
            {
                // Throws AutosarPropertyValueNotSetException until a value has been assigned.
                // Check HasDtcKind first, as WriteAsXml does.
                if (!HasDtcKind)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property " +
                        "'DiagnosticEventNeeds.DtcKind' failed. A value must be assigned first."); 
                }
                return _dtcKind;
            }
            set
            {
                // Assigning any value, including the enum's default, marks the property as
                // present.
                _dtcKind = value;
                HasDtcKind = true;
            }
        }

        /// <summary>
        /// Returns true if the optional property "DtcKind" is set.
        /// </summary>
        /// <returns>True if the property "DtcKind" is set. Otherwise it returns false.</returns>
        public bool HasDtcKind
        {
            get { return _hasDtcKind; }
            // Setting false makes the property absent again: the getter throws and WriteAsXml
            // skips DTC-KIND. The old value remains in _dtcKind.
            set { _hasDtcKind = value; }
        }

        /// <summary>
        /// Gets or sets the specified "DTC-NUMBER" attribute.
        /// </summary>
        public string DtcNumber
        {
            get { return _dtcNumber; }
            set
            {
                // DTC-NUMBER must pass the positive-integer facet check; it is kept as a string,
                // like SECURITY-ACCESS-LEVEL.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property " +
                        ElementPath + ".DtcNumber is invalid or out of range.");
                }
                _dtcNumber = value;
            }
        }

        /// <summary>
        /// Gets the "INHIBITING-FID-REF" reference container.
        /// </summary>
        public FunctionInhibitionNeedsObjectRef InhibitingFidRef
        {
            get
            {
                // The reference is created on first read with this object as parent, so this
                // getter never returns null. An unused reference is recognised by an empty
                // TargetPath instead.
                if (_inhibitingFidRef == null)
                {
                    _inhibitingFidRef = new FunctionInhibitionNeedsObjectRef(this);
                }
                return _inhibitingFidRef;
            }
        }

        /// <summary>
        /// Gets the "INHIBITING-SECONDARY-FID-REF" collection.
        /// </summary>
        public IFunctionInhibitionNeedsObjectRefCollection InhibitingSecondaryFidRefs
        {
            get
            {
                // Same lazy creation as InhibitingFidRef. An empty collection means no
                // INHIBITING-SECONDARY-FID-REFS element is written.
                if (_inhibitingSecondaryFidRefs == null)
                {
                    _inhibitingSecondaryFidRefs = new FunctionInhibitionNeedsObjectRefCollection(this);
                }
                return _inhibitingSecondaryFidRefs;
            }
        }
        #endregion

        #region Indexer

        /// <summary>
        /// Gets the specified content element depending on the specified short name.
        /// </summary>
        /// <param name="shortName">The short name of the content element.</param>
        /// <returns>The specified content element. Otherwise, null.</returns>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Only the debounce algorithm is searched by short name; the FID references and
                // annotations are not. For example, with an algorithm whose ShortName is X,
                // this["X"] returns that algorithm and any other name returns null.
                if (this.DiagEventDebounceAlgorithm != null && this.DiagEventDebounceAlgorithm.ShortName == shortName)
                {
                    return DiagEventDebounceAlgorithm;
                }
                return null;
            }
        }
        #endregion
        #region Add Methods

        /// <summary>
        /// Adds a new object of type <see cref="DiagEventDebounceCounterBased"/> named "DIAG-EVENT-DEBOUNCE-COUNTER-BASED".
        /// </summary>
        /// <param name="shortName">The specified short name of the new object.</param>
        /// <returns>The new object of type <see cref="DiagEventDebounceCounterBased"/>.</returns>
        public DiagEventDebounceCounterBased AddNewDiagEventDebounceCounterBased(string shortName)
        {
	           // The typed setter replaces any existing algorithm and sets its ParentElement. The
	           // typed getter then returns that same new instance.
	           this.DiagEventDebounceCounterBased = new DiagEventDebounceCounterBased(shortName);
	           return this.DiagEventDebounceCounterBased;
        }

        /// <summary>
        /// Adds a new object of type <see cref="DiagEventDebounceMonitorInternal"/> named "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL".
        /// </summary>
        /// <param name="shortName">The specified short name of the new object.</param>
        /// <returns>The new object of type <see cref="DiagEventDebounceMonitorInternal"/>.</returns>
        public DiagEventDebounceMonitorInternal AddNewDiagEventDebounceMonitorInternal(string shortName)
        {
	           this.DiagEventDebounceMonitorInternal = new DiagEventDebounceMonitorInternal(shortName);
	           return this.DiagEventDebounceMonitorInternal;
        }

        /// <summary>
        /// Adds a new object of type <see cref="DiagEventDebounceTimeBased"/> named "DIAG-EVENT-DEBOUNCE-TIME-BASED".
        /// </summary>
        /// <param name="shortName">The specified short name of the new object.</param>
        /// <returns>The new object of type <see cref="DiagEventDebounceTimeBased"/>.</returns>
        public DiagEventDebounceTimeBased AddNewDiagEventDebounceTimeBased(string shortName)
        {
	           this.DiagEventDebounceTimeBased = new DiagEventDebounceTimeBased(shortName);
	           return this.DiagEventDebounceTimeBased;
        }
        #endregion

        #region Methods

        /// <summary>
        /// Double dispatch of the visitor design pattern.
        /// </summary>
        /// <param name="visitor">A visitor of type <see cref="IVisitor"/>.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {

            // The visitor sees this object before its children. CurrentLevel is raised for the
            // children and lowered again at the end, so the level is back at its entry value when
            // the walk returns. Example: entering at level 0 with MaxLevel 1, the level becomes 1,
            // 1 < 1 fails, and no child is visited.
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
            if (visitor.CurrentLevel < visitor.MaxLevel && this.DiagEventDebounceAlgorithm != null)
            {
                this.DiagEventDebounceAlgorithm.AcceptVisitor(visitor); 
            }
            // The InhibitingFidRef getter creates the reference on demand, so this null test
            // always passes. The reference is visited whenever the level allows.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.InhibitingFidRef != null)
            {
                this.InhibitingFidRef.AcceptVisitor(visitor); 
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.InhibitingSecondaryFidRefs.Count > 0)
            {
                this.InhibitingSecondaryFidRefs.AcceptVisitor(visitor); 
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes an XML representation.
        /// </summary>
        /// <param name="xmlWriter">An open XML file.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base.WriteAsXml writes the inherited parts first. The elements below follow in the
            // fixed order that ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            // write element AUDIENCES
            if (Audiences.Count>0)
            {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
                foreach(DiagnosticAudienceEnum audienceEnum in Audiences)
                {
                        xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
                        // Enum names use underscores where the XML text uses hyphens; for example,
                        // a member named A_B is written as A-B. ReadFromXml reverses this
                        // replacement.
                        xmlWriter.WriteString(audienceEnum.ToString().Replace("_","-"));
                        xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // write element DIAG-REQUIREMENT
            if (_diagRequirement!=null)
            {
                // Only values that have been set appear in the output. The same null test guards
                // SECURITY-ACCESS-LEVEL, CONSIDER-PTO-STATUS and DTC-NUMBER below.
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DiagRequirement);
                xmlWriter.WriteEndElement(); 
            }

            // write element SECURITY-ACCESS-LEVEL
            if (_securityAccessLevel!=null)
            {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(SecurityAccessLevel);
                xmlWriter.WriteEndElement(); 
            }

            // write element CONSIDER-PTO-STATUS
            if (_considerPtoStatus!=null)
            {
                xmlWriter.WriteStartElement("CONSIDER-PTO-STATUS", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(ConsiderPtoStatus);
                xmlWriter.WriteEndElement(); 
            }

            // write element DIAG-EVENT-DEBOUNCE-ALGORITHM
            if( DiagEventDebounceAlgorithm != null)
            {
               // The outer element wraps an inner element named after the stored subtype, chosen
               // by runtime type checks. The algorithm's own WriteAsXml writes its content inside
               // that inner element.
               xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-ALGORITHM", XmlFormatHelpers.NamespaceUrl);
               if(this.DiagEventDebounceAlgorithm is DiagEventDebounceCounterBased)
               {
                   xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-COUNTER-BASED", XmlFormatHelpers.NamespaceUrl);
                   this.DiagEventDebounceAlgorithm.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               if(this.DiagEventDebounceAlgorithm is DiagEventDebounceMonitorInternal)
               {
                   xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL", XmlFormatHelpers.NamespaceUrl);
                   this.DiagEventDebounceAlgorithm.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               }
               if(this.DiagEventDebounceAlgorithm is DiagEventDebounceTimeBased)
               {
                   xmlWriter.WriteStartElement("DIAG-EVENT-DEBOUNCE-TIME-BASED", XmlFormatHelpers.NamespaceUrl);
                   this.DiagEventDebounceAlgorithm.WriteAsXml(xmlWriter);
                   xmlWriter.WriteEndElement();
               } 
               xmlWriter.WriteEndElement(); 
            }

            // write element DTC-KIND
            if (HasDtcKind)
            {
                // Guarded by HasDtcKind because the DtcKind getter throws when no value is set.
                xmlWriter.WriteStartElement("DTC-KIND", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DtcKind.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement(); 
            }

            // write element DTC-NUMBER
            if (_dtcNumber!=null)
            {
                xmlWriter.WriteStartElement("DTC-NUMBER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DtcNumber);
                xmlWriter.WriteEndElement(); 
            }

            // write element INHIBITING-FID-REF
            if ((InhibitingFidRef != null)&& !string.IsNullOrEmpty(InhibitingFidRef.TargetPath))
            {
               // The getter never returns null, so the target path is the real test: a reference
               // whose TargetPath is null or empty is not written. Reading InhibitingFidRef here
               // also creates the reference if it did not exist.
               xmlWriter.WriteStartElement("INHIBITING-FID-REF", XmlFormatHelpers.NamespaceUrl);
               InhibitingFidRef.WriteAsXml(xmlWriter);
               xmlWriter.WriteEndElement();
            }

            // write element INHIBITING-SECONDARY-FID-REFS
            if(InhibitingSecondaryFidRefs.Count>0)
            {
                // Each reference is wrapped in its own INHIBITING-SECONDARY-FID-REF element inside
                // one container element.
                xmlWriter.WriteStartElement("INHIBITING-SECONDARY-FID-REFS", XmlFormatHelpers.NamespaceUrl);
                foreach(FunctionInhibitionNeedsObjectRef functionInhibitionNeedsObjectRef in InhibitingSecondaryFidRefs)
                {
                    xmlWriter.WriteStartElement("INHIBITING-SECONDARY-FID-REF", XmlFormatHelpers.NamespaceUrl);
                    functionInhibitionNeedsObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads an XML representation.
        /// </summary>
        /// <param name="xmlReader">An XmlReader instance.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // read attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Only the S, T and UUID attributes are read; any other attribute is passed over
                // without error.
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
            // Moves the reader from the last attribute back to the element node, so that
            // IsEmptyElement and Read act on the element itself.
            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no children, and the reader is left on it. In the
                // non-empty case the reader ends on the closing tag, so a caller's following Read
                // works in both cases.
                return;
            }

            // Steps onto the first child. Each block below checks for one optional element in
            // schema order, consumes it and leaves the reader on the next node. An element out of
            // order matches no block and is caught by the final end-element check.
            xmlReader.Read();

            // read element SHORT-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // Read moves onto the text node; ReadContentAsString consumes it and stops on the
                // closing tag, and the Read below steps past that tag. An element with an opening
                // and closing tag and nothing between yields an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read element LONG-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Child objects read themselves and stop on their own closing tag, so the Read
                // after each call moves on to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read(); 
            }

            // read element DESC
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read(); 
            }

            // read element CATEGORY
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read element ADMIN-DATA
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read(); 
            }

            // read element INTRODUCTION
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read(); 
            }

            // read element ANNOTATIONS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation gets this object as parent and is added to the
                        // collection before it reads its content.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on the closing ANNOTATIONS tag. Anything
                    // else, such as a child with a different name, is passed to
                    // HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            // read element AUDIENCES
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCES")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AUDIENCE")
                    {
                        // Read moves onto the AUDIENCE text, and ReadContentAsString stops on the
                        // closing tag, which the Read after Add steps over. Values are appended to
                        // whatever the list already holds.
                        xmlReader.Read();
                        // Hyphens become underscores to match enum member names. Enum.Parse throws
                        // ArgumentException for a name the enum does not define.
                        DiagnosticAudienceEnum diagnosticAudienceEnum =
                            (DiagnosticAudienceEnum)System.Enum.Parse(typeof(DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                        Audiences.Add(diagnosticAudienceEnum);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "AUDIENCES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'AUDIENCES'.");
                    }
                }
                xmlReader.Read();
            }

            // read element DIAG-REQUIREMENT
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-REQUIREMENT")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the property, so the facet check also applies to file
                    // content; a failing value throws AutosarArgumentOutOfRangeException and ends
                    // the read. SECURITY-ACCESS-LEVEL, CONSIDER-PTO-STATUS and DTC-NUMBER are
                    // handled the same way.
                    DiagRequirement =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read element SECURITY-ACCESS-LEVEL
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SECURITY-ACCESS-LEVEL")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    SecurityAccessLevel =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read element CONSIDER-PTO-STATUS
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSIDER-PTO-STATUS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ConsiderPtoStatus =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read element DIAG-EVENT-DEBOUNCE-ALGORITHM
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-ALGORITHM")
            {
                // Steps from the wrapper into its subtype element. The three checks run in
                // sequence; a match replaces the algorithm and leaves the reader past the
                // subtype's closing tag.
                xmlReader.Read();
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-COUNTER-BASED")
                {
                   // Created without a parent; the DiagEventDebounceAlgorithm setter then assigns
                   // this object as its ParentElement.
                   this.DiagEventDebounceAlgorithm = new DiagEventDebounceCounterBased();
                   this.DiagEventDebounceAlgorithm.ReadFromXml(xmlReader);
                   xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-MONITOR-INTERNAL")
                {
                   this.DiagEventDebounceAlgorithm = new DiagEventDebounceMonitorInternal();
                   this.DiagEventDebounceAlgorithm.ReadFromXml(xmlReader);
                   xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DIAG-EVENT-DEBOUNCE-TIME-BASED")
                {
                   this.DiagEventDebounceAlgorithm = new DiagEventDebounceTimeBased();
                   this.DiagEventDebounceAlgorithm.ReadFromXml(xmlReader);
                   xmlReader.Read();
                }
                 // The reader must now be on the wrapper's closing tag, so an inner element with
                 // any other name is reported here.
                 if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DIAG-EVENT-DEBOUNCE-ALGORITHM")
                {
                    XmlFormatHelpers.HandleXmlFormatError(
                        xmlReader,
                        "EndElement node expected for 'DIAG-EVENT-DEBOUNCE-ALGORITHM'.");
                }
                xmlReader.Read();
            }

            // read element DTC-KIND
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-KIND")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through DtcKind also sets HasDtcKind, so a DTC-KIND read from the
                    // file is written out again.
                    DtcKind =
                     (DtcKindEnum) System.Enum.Parse(typeof(DtcKindEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                xmlReader.Read();
            }

            // read element DTC-NUMBER
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DTC-NUMBER")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement )
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    DtcNumber =  xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // read element INHIBITING-FID-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBITING-FID-REF")
            {
                // The getter creates the reference with this object as parent if needed. The
                // reference then reads its own attributes and target path.
                this.InhibitingFidRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // read element INHIBITING-SECONDARY-FID-REFS
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBITING-SECONDARY-FID-REFS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INHIBITING-SECONDARY-FID-REF")
                    {
                        // Each reference gets this object as parent and is added before it reads
                        // its content, as with annotations.
                        FunctionInhibitionNeedsObjectRef functionInhibitionNeedsObjectRef = new FunctionInhibitionNeedsObjectRef(this);
                        InhibitingSecondaryFidRefs.Add(functionInhibitionNeedsObjectRef);
                        functionInhibitionNeedsObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INHIBITING-SECONDARY-FID-REFS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(
                            xmlReader,
                            "EndElement node expected for 'INHIBITING-SECONDARY-FID-REFS'.");
                    }
                }
                xmlReader.Read();
            }
            // All recognised children have been consumed, so the reader must be on this element's
            // closing tag. Any unrecognised or misplaced child stops here and goes to
            // HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
