namespace torneTec.DomainClasses.Autosar.V403
{
using System;
using System.Collections.Generic;
using System.Xml;
using System.ComponentModel;
using torneTec.DomainClasses.Autosar.Foundation;

/// <summary>
/// A C/S interface is a PortInterface that defines a set of operations. The PPort/RPorts are defined
/// as server/client of a specific C/S interface and inherit the operations. A client is allowed to 
/// invoke the inherited operations and the server has to implement them.
/// <br>----------------------------------------------------------------------------------------------<br>
/// <br>
/// <b>Class Diagram</b><br>
/// <img src="ClientServerInterface.png" alt="ClientServerInterface">
/// <br>
/// <br>----------------------------------------------------------------------------------------------<br>
/// <br>
/// 
/// Interface IClientServerInterface, inherits from IPortInterface<br><br>
/// 
/// Tags: atp.recommendedPackage=ClientServerInterfaces<br>
/// Base: PackageableElement
///  
/// C/S Specification:<DEF> {Atp.splitable}<br>A C/S interface is a PortInterface that defines a set of operations. The PPort/RPorts are defined
/// as server/client of a specific C/S interface and inherit the operations. A client is allowed to
/// invoke the inherited operations and the server has to implement them.</DEF>
/// </summary>
public partial class ClientServerInterface
{

    /// <summary>
    /// Held as a field so the setter can also make this interface the parent of the assigned
    /// variation point.
    /// </summary>
    private VariationPoint _variationPoint;
    
    private string _shortNamePattern;
    
    /// <summary>
    /// Kept as the raw XML text rather than a bool, so the literal read from the file is written
    /// back unchanged; null means the element is absent.
    /// </summary>
    private string _isService;
    
    private ServiceProviderEnum _serviceKind;
    
    /// <summary>
    /// Separate flag because an enum has no null: without it, the default enum value could not be
    /// told apart from an absent SERVICE-KIND element.
    /// </summary>
    private bool _hasServiceKind;
    
    private IClientServerOperationCollection _operations;
    
    private IApplicationErrorCollection _possibleErrors;
    
    #region Constructors
    
    /// <summary>
    /// Default constructor.
    /// </summary>
    public ClientServerInterface() 
    {
    }
    
    /// <summary>
    /// Constructor with settable parent.
    /// </summary>
    /// <param name="parent">Settable parent.</param>
    public ClientServerInterface(IAutosarObjectBase parent) : 
            base(parent)
    {
    }
    
    /// <summary>
    /// Constructor with settable short name.
    /// </summary>
    /// <param name="shortName">Settable short name.</param>
    public ClientServerInterface(string shortName) :
            base(shortName)
    {
    }
    #endregion
    
    /// <summary>
    /// Gets or sets the "VariationPoint" element; null if it is not present.
    /// </summary>
    /// <remarks>
    /// The VariationPoint for the conditional shortName.
    /// </remarks>
    /// 
    /// XML: <VARIATION-POINT></VARIATION-POINT>
    public VariationPoint VariationPoint
    {
        get
        {
            return _variationPoint;
        }
        set
        {
            _variationPoint = value;
            // Null clears the variation point without touching any parent link, so assigning null
            // is allowed and the previous object keeps its old parent.
            if (value != null)
            {
                value.ParentElement = this;
            }
        }
    }
    
    /// <summary>
    /// Gets or sets the "ShortNamePattern" value; null if it is not present.
    /// </summary>
    /// <remarks>
    /// The ShortNamePattern provides the pattern for the short names of autosar elements that are associated with this C-S interface.
    /// </remarks>
    /// 
    /// XML: <SHORT-NAME-PATTERN></SHORT-NAME-PATTERN>
    public string ShortNamePattern
    {
        get
        {
            return _shortNamePattern;
        }
        set
        {
            _shortNamePattern = value;
        }
    }
    
    /// <summary>
    /// Gets or sets the "IsService" value; null if it is not present.
    /// </summary>
    /// <remarks>
    /// This attribute states that the C/S interface is supposed to be used for service oriented communication. The value must be a valid boolean literal.
    /// </remarks>
    /// 
    /// XML: <IS-SERVICE>DATATYPE</IS-SERVICE>
    public string IsService
    {
        get
        {
            return _isService;
        }
        set
        {
            // Rejects any text that is not a boolean literal before it is stored, so a failed set
            // leaves the previous value in place; the same check runs when IS-SERVICE is read, so
            // a bad file value throws during reading.
            if (DomainClassHelpers.CheckBooleanFacets(value)==false)
            {
                throw new AutosarArgumentOutOfRangeException("The value for property " + 
                  this.ElementPath + ".IsService is invalid or out of range.");
            }
            _isService = value;
        }
    }
    
    /// <summary>
    /// Gets or sets serviceKind value.
    /// </summary>
    /// <value>
    /// ServiceKind associated value. If no value is assigned, the getter throws an exception.
    /// </value>
    /// <remarks>
    /// This attribute describes what kind of a service this C/S interface represents.
    /// </remarks>
    /// 
    /// XML: <SERVICE-KIND>ABSTRACT</SERVICE-KIND>
    public ServiceProviderEnum ServiceKind
    {
        get
        {
            // Throws instead of returning the enum default, so callers must test HasServiceKind
            // first; WriteAsXml does exactly that.
            if (HasServiceKind == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for " +
                    "optional property 'ClientServerInterface.ServiceKind" +
                    "' failed. A value must be assigned first.");
            }
            return _serviceKind;
        } 
        set
        {
            _serviceKind = value;
            // Setting any value, including the enum's first member, marks the property present, so
            // it will be written out.
            HasServiceKind = true;
        }
    }
    
    /// <summary>
    /// Indicates whether the "ServiceKind" attribute is present or not.
    /// </summary>
    /// <value>
    /// <b>true</b> if ServiceKind is present; otherwise, <b>false</b>.
    /// </value> 
    /// 
    /// XML: <SERVICE-KIND>ABSTRACT</SERVICE-KIND>
    public bool HasServiceKind
    {
        get
        {
            return _hasServiceKind;
        } 
        set
        {
            // Clearing this hides the stored value from the getter and from WriteAsXml without
            // resetting it; setting it to true without a value exposes the enum default.
            _hasServiceKind = value;
        }
    }
    
    /// <summary>
    /// Provides access to collection object.
    /// </summary>
    public IClientServerOperationCollection Operations
    {
        get
        {
            // Collections are created on first access, so reading Count on a fresh object
            // allocates an empty collection rather than returning null.
            if (_operations == null)
            {
                _operations = new ClientServerOperationCollection(this);
            }
            return _operations;
        }
    }
    
    /// <summary>
    /// Provides access to collection object.
    /// </summary>
    public IApplicationErrorCollection PossibleErrors
    {
        get
        {
            if (_possibleErrors == null)
            {
                _possibleErrors = new ApplicationErrorCollection(this);
            }
            return _possibleErrors;
        }
    }
    
    /// <summary>
    /// Indexer to access operations and possible errors by short name.
    /// </summary>
    public override IAutosarReferrableObject this[string shortName] 
    {
        get 
        { 
            // Operations are searched before possible errors, so if an operation and an error
            // share a short name the operation is returned.
            IAutosarReferrableObject obj = Operations[shortName];
            if (obj != null)
            {
                return obj;
            }
            obj = PossibleErrors[shortName];
            if (obj != null)
            {
                return obj;
            }
            // No match in either collection yields null rather than an exception.
            return null;
        }
    }
    
    /// <summary>
    /// Adds new VariationPoint instance to VariationPoint property.
    /// </summary>
    public VariationPoint AddNewVariationPoint()
    {
        this.VariationPoint = new VariationPoint();
        return this.VariationPoint;
    }
    
    /// <summary>
    /// Accepts visitor to classes that are based on this class.
    /// </summary>
    public override void AcceptVisitor(IVisitor visitor)
    {
            visitor.Visit(this);
            // Children are visited one level deeper; each branch is skipped once CurrentLevel
            // reaches MaxLevel, so MaxLevel bounds the depth of the walk.
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.LongName != null)
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.Desc != null)
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.Annotations.Count > 0)
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.Operations.Count > 0)
            {
                this.Operations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel &&
                this.PossibleErrors.Count > 0)
            {
                this.PossibleErrors.AcceptVisitor(visitor);
            }
            // Restores the level so that sibling elements visited after this one start at the same
            // depth.
            visitor.CurrentLevel--;
    }
    
    /// <summary>
    /// Write ClientServerInterface instance as XML.
    /// </summary>
    public override void WriteAsXml(XmlWriter xmlWriter) 
    {
        // The base class writes the identifiable part (short name, long name, description,
        // category, admin data, introduction, annotations) first; the elements below must follow
        // it in this order, which matches the order ReadFromXml expects.
        base.WriteAsXml(xmlWriter);
        if(this.VariationPoint != null)
        {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
        }
        // Checks the field rather than the property, so an empty string is still written as an
        // empty element while null omits it.
        if(_shortNamePattern != null)
        {
                xmlWriter.WriteStartElement("SHORT-NAME-PATTERN", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortNamePattern);
                xmlWriter.WriteEndElement();
        }
        if(_isService != null)
        {
                xmlWriter.WriteStartElement("IS-SERVICE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.IsService);
                xmlWriter.WriteEndElement();
        }
        if(this.HasServiceKind)
        {
                xmlWriter.WriteStartElement("SERVICE-KIND", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores where the XML literal has hyphens; ReadFromXml
                // applies the reverse replacement, so the two must stay in step.
                xmlWriter.WriteString(((ServiceProviderEnum)this.ServiceKind).ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
        }
        // An empty collection writes no OPERATIONS wrapper at all, rather than an empty element.
        if (this.Operations.Count > 0)
        {
            xmlWriter.WriteStartElement("OPERATIONS", XmlFormatHelpers.NamespaceUrl);
            System.Collections.IEnumerator operationsEnumerator = this.Operations.GetEnumerator();
            while (operationsEnumerator.MoveNext())
            {
                ClientServerOperation item = (ClientServerOperation)operationsEnumerator.Current;
                xmlWriter.WriteStartElement("CLIENT-SERVER-OPERATION", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
        if (this.PossibleErrors.Count > 0)
        {
            xmlWriter.WriteStartElement("POSSIBLE-ERRORS", XmlFormatHelpers.NamespaceUrl);
            System.Collections.IEnumerator possibleErrorsEnumerator = this.PossibleErrors.GetEnumerator();
            while (possibleErrorsEnumerator.MoveNext())
            {
                ApplicationError item = (ApplicationError)possibleErrorsEnumerator.Current;
                xmlWriter.WriteStartElement("APPLICATION-ERROR", XmlFormatHelpers.NamespaceUrl);
                item.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            xmlWriter.WriteEndElement();
        }
    }
    
    /// <summary>
    /// Reads ClientServerInterface instance from XML. 
    /// </summary>
    /// <param name="xmlReader">XmlReader object. Its current node should be the AUTOSAR element of ARXML.</param>
    public override void ReadFromXml(XmlReader xmlReader) 
    {
        // (1) Read attributes
        while (xmlReader.MoveToNextAttribute()) 
        {
            // Only S, T and UUID are taken from the attributes; any other attribute is skipped
            // silently.
            if (xmlReader.LocalName == "S")
            {
                this.S = xmlReader.ReadContentAsString();
            } else if (xmlReader.LocalName == "T")
            {
                this.T = xmlReader.ReadContentAsString();
            } else if (xmlReader.LocalName == "UUID")
            {
                this.Uuid = xmlReader.ReadContentAsString();
            }
        }
        // Reset reader to its element node after processing its attribute nodes.
        xmlReader.MoveToElement();
        // (2) Exit early for empty element
        if (xmlReader.IsEmptyElement)
        {
            // An empty element has no end tag, so returning here leaves the reader on the start
            // element, as the caller expects.
            return;
        }
        // (3) Process subnodes
        xmlReader.Read();
        // Each optional child is tested once, in schema order, so a child that appears out of
        // order is not read and instead trips the final end-element check.
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                // An end element is accepted too, so an element written as an open and close tag
                // with nothing between yields an empty string.
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.ShortName = xmlReader.ReadContentAsString();
            }
            // Moves past the end tag, or past an empty element, so that the next test sees the
            // following sibling.
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
        {
            this.LongName = new MultilanguageLongName();
            this.LongName.ReadFromXml(xmlReader);
            // The child's ReadFromXml leaves the reader on that child's end element, so one more
            // Read is needed to reach the next sibling.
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
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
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
                    // The annotation is added to the collection before it is read, so it is
                    // already in place even if reading its content fails.
                    Annotation currentAnnotation = new Annotation(this);
                    this.Annotations.Add(currentAnnotation);
                    currentAnnotation.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                }
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
        {
            this.VariationPoint = new VariationPoint();
            this.VariationPoint.ReadFromXml(xmlReader);
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME-PATTERN")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                this.ShortNamePattern = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-SERVICE")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Goes through the property setter, so a value that is not a boolean literal
                // throws here.
                this.IsService = xmlReader.ReadContentAsString();
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SERVICE-KIND")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                }
                // Reverses the underscore-to-hyphen mapping used when writing; Enum.Parse is
                // case-sensitive here and throws for a literal with no matching member.
                this.ServiceKind = (ServiceProviderEnum)Enum.Parse(typeof(ServiceProviderEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OPERATIONS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CLIENT-SERVER-OPERATION")
                {
                    ClientServerOperation currentClientServerOperation = new ClientServerOperation(this);
                    this.Operations.Add(currentClientServerOperation);
                    currentClientServerOperation.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "OPERATIONS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'OPERATIONS'.");
                }
            }
            xmlReader.Read();
        }
        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "POSSIBLE-ERRORS")
        {
            if (!xmlReader.IsEmptyElement)
            {
                xmlReader.Read();
                while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-ERROR")
                {
                    ApplicationError currentApplicationError = new ApplicationError(this);
                    this.PossibleErrors.Add(currentApplicationError);
                    currentApplicationError.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "POSSIBLE-ERRORS")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'POSSIBLE-ERRORS'.");
                }
            }
            xmlReader.Read();
        }
        // Check if 'xmlReader' is on the end element corresponding to its starting element
        if (xmlReader.NodeType != XmlNodeType.EndElement)
        {
            XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
    }
}
}
