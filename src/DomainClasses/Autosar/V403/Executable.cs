/*
 * Models an executable with an optional build type, timer granularity, state-reporting behavior,
 * version and one root component prototype, and converts it to and from AUTOSAR XML. The three
 * value-type options pair a field with a Has flag: the setter raises the flag, and the getter
 * throws until it is raised. WriteAsXml writes the identifiable base output and then its own
 * children in a fixed order. ReadFromXml consumes the whole element, base part included, in the
 * matching order and ends on the closing tag. Enum values are mapped to schema literals by hand in
 * both directions, and unmapped text is dropped on read.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// Executable of an adaptive application (EXECUTABLE).
/// </summary>
public class Executable: AutosarIdentifiableObject, IExecutable, IArPackage_Element
{
	#region Fields

    /// <summary>
    /// Set through the VariationPoint property, whose setter also links the child back to this
    /// object.
    /// </summary>
    private VariationPoint _variationPoint;
    /// <summary>
    /// Each value-type option is meaningful only while its Has flag is true. Setting the flag false
    /// hides the value without clearing it. Setting it true directly exposes whatever the field
    /// holds, which is the type's default if it was never assigned.
    /// </summary>
    private BuildTypeEnum _buildType;
    private bool _hasBuildType;
    private double _minimumTimerGranularity;
    private bool _hasMinimumTimerGranularity;
    private ExecutionStateReportingBehaviorEnum _reportingBehavior;
    private bool _hasReportingBehavior;
    /// <summary>
    /// A reference-type option: null means VERSION is not written.
    /// </summary>
    private string _version;
    /// <summary>
    /// Exposed read-only. Created only by AddNewRootSwComponentPrototype or by ReadFromXml, and
    /// both give it this object as its parent.
    /// </summary>
    private RootSwComponentPrototype _rootSwComponentPrototype;

	#endregion Fields

	#region Constructors
        public Executable(): base()
        {
        }
        public Executable(IAutosarObjectBase parent): base(parent)
        {
        }
        /// <summary>
        /// Passes the short name to the base; every option below starts unset.
        /// </summary>
        public Executable(string shortName): base(shortName)
        {
        }
	#endregion Constructors

	#region Properties
	
	public VariationPoint VariationPoint
    {
        get { return _variationPoint; }
        set 
        { 
            _variationPoint = value;
            // Null clears the field. A non-null child gets this object as its ParentElement, which
            // ReadFromXml relies on because it creates the child without a parent.
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public BuildTypeEnum BuildType
    {
        get 
        {
            // Reading an unset option throws instead of returning the enum's default, so callers
            // test HasBuildType first.
            if(this.HasBuildType == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'Executable.BuildType' failed. A value must be assigned first.");
            }
            return _buildType; 
        }

        set 
        {
            _buildType = value;
            // Any assigned value marks the option as set, including the enum's first member.
            this.HasBuildType = true;
        }
    }
	
	public bool HasBuildType
    {
        get { return _hasBuildType; }
        set { _hasBuildType = value; }
    }
	
	public double MinimumTimerGranularity
    {
        get 
        {
            // Same guard as BuildType: an unset granularity throws rather than reading as 0.
            if(this.HasMinimumTimerGranularity == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'Executable.MinimumTimerGranularity' failed. A value must be assigned first.");
            }
            return _minimumTimerGranularity; 
        }
        set 
        {
            _minimumTimerGranularity = value;
            // Assigning 0 still counts as set, and 0 is then written to XML.
            this.HasMinimumTimerGranularity = true;
        }
    }
	
	public bool HasMinimumTimerGranularity
    {
        get { return _hasMinimumTimerGranularity; }
        set { _hasMinimumTimerGranularity = value; }
    }
	
	public ExecutionStateReportingBehaviorEnum ReportingBehavior
    {
        get 
        {
            // Same guard as BuildType; check HasReportingBehavior before reading.
            if(this.HasReportingBehavior == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'Executable.ReportingBehavior' failed. A value must be assigned first.");
            }
            return _reportingBehavior; 
        }

        set 
        {
            _reportingBehavior = value;
            this.HasReportingBehavior = true;
        }
    }
	
	public bool HasReportingBehavior
    {
        get { return _hasReportingBehavior; }
        set { _hasReportingBehavior = value; }
    }
	
	public string Version
    {
        get { return _version; }
        set { _version = value; }
    }
	
	/// <summary>
	/// There is no setter; a new prototype can only come from AddNewRootSwComponentPrototype.
	/// </summary>
	public IRootSwComponentPrototype RootSwComponentPrototype
    {
        get { return _rootSwComponentPrototype; }
    }

	#endregion Properties

	#region Methods

    /// <summary>
    /// Creates a new RootSwComponentPrototype instance and assigns it to the RootSwComponentPrototype property.
    /// </summary>
    public IRootSwComponentPrototype AddNewRootSwComponentPrototype()
    {
        // Each call replaces any existing prototype with a fresh one parented to this executable.
        // Callers fill it through the returned interface.
        _rootSwComponentPrototype = new RootSwComponentPrototype(this);
        return _rootSwComponentPrototype;
    }

	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited in the order they are written to XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this element first, then its children one level deeper. If CurrentLevel is
            // MaxLevel - 1 on entry, it equals MaxLevel after the increment and no child is
            // visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level, so siblings visited after this element are checked against the
            // same depth.
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// The children are written in the sequence that ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base
            base.WriteAsXml(xmlWriter);
	
            // VariationPoint
            if(this.VariationPoint != null)
            {
                // The wrapper element is named here; VariationPoint.WriteAsXml writes only its
                // content.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // BuildType
            // Only Production has a schema literal (BUILD-TYPE-RELEASE); MsrOverrideProd is left out.
            if(this.HasBuildType && this.BuildType == BuildTypeEnum.Production)
            {
                xmlWriter.WriteStartElement("BUILD-TYPE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString("BUILD-TYPE-RELEASE");
                xmlWriter.WriteEndElement();
            }
	
            // MinimumTimerGranularity
            if(this.HasMinimumTimerGranularity)
            {
                xmlWriter.WriteStartElement("MINIMUM-TIMER-GRANULARITY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(XmlConvert.ToString(this.MinimumTimerGranularity));
                xmlWriter.WriteEndElement();
            }
	
            // ReportingBehavior
            if(this.HasReportingBehavior)
            {
                xmlWriter.WriteStartElement("REPORTING-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                // Any value other than ALLOWED, FORBIDDEN included, is written as the
                // not-reporting literal.
                xmlWriter.WriteString(this.ReportingBehavior == ExecutionStateReportingBehaviorEnum.ALLOWED ? "REPORTS-EXECUTION-STATE" : "DOES-NOT-REPORT-EXECUTION-STATE");
                xmlWriter.WriteEndElement();
            }
	
            // RootSwComponentPrototype
            if(this._rootSwComponentPrototype != null)
            {
                // Written before VERSION; ReadFromXml tests the two in the same order, so swapping
                // one side alone breaks the read.
                xmlWriter.WriteStartElement("ROOT-SW-COMPONENT-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                this._rootSwComponentPrototype.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // Version
            if(this._version != null)
            {
                xmlWriter.WriteStartElement("VERSION", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._version);
                xmlWriter.WriteEndElement();
            }
        }
        

        /// <summary>
        /// Reads the element the reader is positioned on, expecting children in one fixed order. On
        /// return the reader is left on this element's end tag, or on the element itself when it is
        /// self-closing.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while(xmlReader.MoveToNextAttribute())
            {
                // Only S, T and UUID are kept; other attributes are passed over without error.
                if(xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns to the element so that IsEmptyElement describes it and not the last
            // attribute visited.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                // A self-closing element leaves every property unchanged, and the reader stays on
                // the element.
                return;
            }
            // Moves to the first child. Each block below consumes its element if present and
            // otherwise leaves the node for the next test.
            xmlReader.Read();

            // ShortName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // LongName
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // The child's reader is expected to stop on the child's last node; the following
                // Read steps past it.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Desc
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Category
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // AdminData
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Introduction
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Annotations
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this object as parent and added to the
                        // collection before its content is read.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add((Annotation)annotation); 
                        annotation.ReadFromXml(xmlReader); 

                        xmlReader.Read();
                    }

                    // After the loop the reader must be on </ANNOTATIONS>; any other element
                    // inside the wrapper is reported.
                    if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

	
            // VariationPoint
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // The property setter makes this object the child's ParentElement.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // BuildType
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BUILD-TYPE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // BUILD-TYPE-DEBUG has no member in BuildTypeEnum and is left unread.
                    if(xmlReader.ReadContentAsString() == "BUILD-TYPE-RELEASE")
                    {
                        // <BUILD-TYPE>BUILD-TYPE-RELEASE</BUILD-TYPE> sets Production and raises
                        // HasBuildType. Any other text leaves both unchanged, so that option is
                        // lost on a later write.
                        this.BuildType = BuildTypeEnum.Production;
                    }
                }
                xmlReader.Read();
            }
	
            // MinimumTimerGranularity
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MINIMUM-TIMER-GRANULARITY")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MinimumTimerGranularity = XmlConvert.ToDouble(xmlReader.ReadContentAsString());
                }
                xmlReader.Read();
            }
	
            // ReportingBehavior
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REPORTING-BEHAVIOR")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Read once into a local because ReadContentAsString consumes the text; a
                    // second call in the else branch would find nothing to read.
                    string text = xmlReader.ReadContentAsString();
                    if(text == "REPORTS-EXECUTION-STATE")
                    {
                        this.ReportingBehavior = ExecutionStateReportingBehaviorEnum.ALLOWED;
                    }
                    else if(text == "DOES-NOT-REPORT-EXECUTION-STATE")
                    {
                        // An unknown literal sets neither value, so HasReportingBehavior stays as
                        // it was.
                        this.ReportingBehavior = ExecutionStateReportingBehaviorEnum.FORBIDDEN;
                    }
                }
                xmlReader.Read();
            }
	
            // RootSwComponentPrototype
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ROOT-SW-COMPONENT-PROTOTYPE")
            {
                // Assigned to the field because the property has no setter; any prototype already
                // present is replaced.
                this._rootSwComponentPrototype = new RootSwComponentPrototype(this);
                this._rootSwComponentPrototype.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // Version
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VERSION")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Written to the field directly; the Version setter would store the same
                    // value.
                    this._version = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Anything left at this point is reported, such as an unknown child or a VERSION
            // placed before ROOT-SW-COMPONENT-PROTOTYPE. In that case the version is consumed
            // first and the prototype is left over.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
