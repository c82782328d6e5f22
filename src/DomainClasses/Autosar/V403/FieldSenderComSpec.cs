/*
 * Holds the communication attributes of a field provider and converts them to and from AUTOSAR
 * XML. The data element reference is created lazily; the out-of-range setting is an optional value
 * guarded by a separate flag; the other children are plain references that take this object as
 * their parent when assigned. WriteAsXml emits the children in one fixed order, and ReadFromXml
 * consumes them in that same order, each one optional. AcceptVisitor walks the child objects, but
 * only down to the visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

/// <summary>
/// Communication attributes of a field provider (FIELD-SENDER-COM-SPEC). The data element reference
/// points at a field of a service interface.
/// </summary>
public class FieldSenderComSpec: AutosarObject, IFieldSenderComSpec, ISenderComSpec, IPPortPrototype_ProvidedComSpec
{
	#region Fields

    /// <summary>
    /// Stays null until the DataElementRef getter first runs; ReadFromXml fills it through that
    /// getter.
    /// </summary>
    private VariableDataPrototypeObjectRef _dataElementRef;
    /// <summary>
    /// Meaningful only while _hasHandleOutOfRange is true; otherwise it holds the enum default.
    /// </summary>
    private HandleOutOfRangeEnum _handleOutOfRange;
    private bool _hasHandleOutOfRange;
    private SwDataDefProps _networkRepresentation;
    private TransmissionAcknowledgementRequest _transmissionAcknowledge;
    private BooleanValueVariationPoint _usesEndToEndProtection;
    /// <summary>
    /// Stored as the interface; WriteAsXml picks the inner element name by testing the runtime type
    /// against six concrete kinds.
    /// </summary>
    private IValueSpecification _initValue;

	#endregion Fields

	#region Constructors
        public FieldSenderComSpec(): base()
        {
        }
        /// <summary>
        /// The parent is handed to the base class; the parameterless constructor leaves it unset.
        /// </summary>
        public FieldSenderComSpec(IAutosarObjectBase parent): base(parent)
        {
        }
	#endregion Constructors

	#region Properties
	
	/// <summary>
	/// Created on first access; it is written only when it holds a target path.
	/// </summary>
	public VariableDataPrototypeObjectRef DataElementRef
    {
        get 
        {
            // Creating the reference on first read means callers and ReadFromXml never see null,
            // and the new reference is already parented to this object.
            if(_dataElementRef == null)
            {
                _dataElementRef = new VariableDataPrototypeObjectRef(this);
            }
            return _dataElementRef;
        }
    }
	
	public HandleOutOfRangeEnum HandleOutOfRange
    {
        get 
        {
            // Throws instead of returning the enum default, so callers must test
            // HasHandleOutOfRange before reading.
            if(this.HasHandleOutOfRange == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'FieldSenderComSpec.HandleOutOfRange' failed. A value must be assigned first.");
            }
            return _handleOutOfRange; 
        }

        set 
        {
            _handleOutOfRange = value;
            // Assigning a value marks it present; WriteAsXml emits HANDLE-OUT-OF-RANGE only while
            // this flag is true.
            this.HasHandleOutOfRange = true;
        }
    }
	
	public bool HasHandleOutOfRange
    {
        get { return _hasHandleOutOfRange; }
        // Public setter: setting true without a prior assignment exposes
        // default(HandleOutOfRangeEnum); setting false hides a stored value from the getter and
        // from WriteAsXml without clearing it.
        set { _hasHandleOutOfRange = value; }
    }
	
	public SwDataDefProps NetworkRepresentation
    {
        get { return _networkRepresentation; } 
        set 
        { 
            // Assigning a non-null child makes this object its ParentElement; assigning null only
            // clears the field.
            _networkRepresentation = (SwDataDefProps)value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public TransmissionAcknowledgementRequest TransmissionAcknowledge
    {
        get { return _transmissionAcknowledge; } 
        set 
        { 
            _transmissionAcknowledge = (TransmissionAcknowledgementRequest)value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public BooleanValueVariationPoint UsesEndToEndProtection
    {
        get { return _usesEndToEndProtection; } 
        set 
        { 
            _usesEndToEndProtection = (BooleanValueVariationPoint)value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	/// <summary>
	/// Holds one of the value specification kinds; the element name it is written under follows
	/// its runtime kind.
	/// </summary>
	public IValueSpecification InitValue
    {
        get { return _initValue; }
        set 
        { 
            _initValue = value;
            if(value != null)
            {
                // Kept the same as the other setters so that an init value created by ReadFromXml
                // with a parameterless constructor still gets this object as its parent.
                value.ParentElement = this;
            }
        }
    }

	#endregion Properties

	#region Methods

    public TransmissionAcknowledgementRequest CreateTransmissionAcknowledge()
    {
        // Replaces any existing request with a new one that is constructed with this object as its
        // parent, so no ParentElement assignment is needed here.
        _transmissionAcknowledge = new TransmissionAcknowledgementRequest(this);
        return _transmissionAcknowledge;
    }

	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited in the order they are written to XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node first, then raises the level so that children count one level
            // deeper. Example: with CurrentLevel 0 and MaxLevel 1, the level becomes 1, 1 < 1 is
            // false, and no child is visited. DataElementRef and the HandleOutOfRange value are
            // not visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel && _networkRepresentation != null)
            {
                _networkRepresentation.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && _transmissionAcknowledge != null)
            {
                _transmissionAcknowledge.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && _usesEndToEndProtection != null)
            {
                _usesEndToEndProtection.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.InitValue != null)
            {
                this.InitValue.AcceptVisitor(visitor);
            }
            // Restores the level so that the parent's next siblings are visited at the depth it
            // expects.
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// The children are written in the sequence that ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base
            base.WriteAsXml(xmlWriter);
	
            // DataElementRef
            if(this._dataElementRef != null && !string.IsNullOrEmpty(this._dataElementRef.TargetPath))
            {
                // Written only when the reference has been created and has a non-empty TargetPath,
                // so merely reading the lazy getter does not produce an empty element.
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                this._dataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // HandleOutOfRange
            if(this.HasHandleOutOfRange)
            {
                xmlWriter.WriteStartElement("HANDLE-OUT-OF-RANGE", XmlFormatHelpers.NamespaceUrl);
                // Enum names use underscores where XML uses hyphens; a member named A_B is written
                // as "A-B", and ReadFromXml maps it back.
                xmlWriter.WriteString(this.HandleOutOfRange.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
	
            // NetworkRepresentation
            if(this._networkRepresentation != null)
            {
                // The wrapper element is written here; the child writes only its own content
                // inside it.
                xmlWriter.WriteStartElement("NETWORK-REPRESENTATION", XmlFormatHelpers.NamespaceUrl);
                this._networkRepresentation.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // TransmissionAcknowledge
            if(this._transmissionAcknowledge != null)
            {
                xmlWriter.WriteStartElement("TRANSMISSION-ACKNOWLEDGE", XmlFormatHelpers.NamespaceUrl);
                this._transmissionAcknowledge.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // UsesEndToEndProtection
            if(this._usesEndToEndProtection != null)
            {
                xmlWriter.WriteStartElement("USES-END-TO-END-PROTECTION", XmlFormatHelpers.NamespaceUrl);
                this._usesEndToEndProtection.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // InitValue
            if(this.InitValue != null)
            {
                // The INIT-VALUE wrapper holds one inner element whose name comes from the runtime
                // type of InitValue, which ReadFromXml uses to choose the class it creates.
                xmlWriter.WriteStartElement("INIT-VALUE", XmlFormatHelpers.NamespaceUrl);
                if(this.InitValue is ApplicationValueSpecification)
                {
                    xmlWriter.WriteStartElement("APPLICATION-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(this.InitValue is ArrayValueSpecification)
                {
                    xmlWriter.WriteStartElement("ARRAY-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(this.InitValue is ConstantReference)
                {
                    xmlWriter.WriteStartElement("CONSTANT-REFERENCE", XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(this.InitValue is NumericalValueSpecification)
                {
                    xmlWriter.WriteStartElement("NUMERICAL-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(this.InitValue is RecordValueSpecification)
                {
                    xmlWriter.WriteStartElement("RECORD-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(this.InitValue is TextValueSpecification)
                {
                    xmlWriter.WriteStartElement("TEXT-VALUE-SPECIFICATION", XmlFormatHelpers.NamespaceUrl);
                    this.InitValue.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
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
                // Only the S and T attributes are taken; any other attribute is skipped.
                if(xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Returns the reader from the attributes to the element. A self-closing element has no
            // children, so the reader is left on it; otherwise Read steps onto the first child.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

	
            // DataElementRef
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                // Goes through the getter so the reference exists and is parented before its
                // content is read; the following Read steps past its end tag.
                VariableDataPrototypeObjectRef variableDataPrototypeObjectRef = (VariableDataPrototypeObjectRef)DataElementRef;
                variableDataPrototypeObjectRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // HandleOutOfRange
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "HANDLE-OUT-OF-RANGE")
            {
                // A self-closing HANDLE-OUT-OF-RANGE leaves the value unset. Otherwise the text
                // has its hyphens turned back into underscores and is parsed by Enum.Parse, which
                // throws for a name that is not in the enum.
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.HandleOutOfRange = (HandleOutOfRangeEnum)Enum.Parse(typeof(HandleOutOfRangeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                // ReadContentAsString leaves the reader on the end tag, or the self-closing
                // element is still current; either way this Read moves to the next sibling.
                xmlReader.Read();
            }
	
            // NetworkRepresentation
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NETWORK-REPRESENTATION")
            {
                // A new object replaces any existing one and is constructed with this object as
                // its parent before it reads its own content.
                _networkRepresentation = new SwDataDefProps(this);
                _networkRepresentation.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // TransmissionAcknowledge
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TRANSMISSION-ACKNOWLEDGE")
            {
                _transmissionAcknowledge = new TransmissionAcknowledgementRequest(this);
                _transmissionAcknowledge.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // UsesEndToEndProtection
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "USES-END-TO-END-PROTECTION")
            {
                _usesEndToEndProtection = new BooleanValueVariationPoint(this);
                _usesEndToEndProtection.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // InitValue
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
            {
                // Steps into INIT-VALUE. Each kind is tested in turn; the matching kind is created
                // and read through the InitValue setter, which parents it to this object. If
                // several kind elements appear, the last one read wins.
                xmlReader.Read();
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                {
                    this.InitValue = new ApplicationValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARRAY-VALUE-SPECIFICATION")
                {
                    this.InitValue = new ArrayValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONSTANT-REFERENCE")
                {
                    this.InitValue = new ConstantReference();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "NUMERICAL-VALUE-SPECIFICATION")
                {
                    this.InitValue = new NumericalValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "RECORD-VALUE-SPECIFICATION")
                {
                    this.InitValue = new RecordValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TEXT-VALUE-SPECIFICATION")
                {
                    this.InitValue = new TextValueSpecification();
                    this.InitValue.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                // After the inner element the reader must sit on INIT-VALUE's end tag; an unknown
                // inner element stops here.
                if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUE'.");
                }
                xmlReader.Read();
            }
            // Because every child block is a single if in fixed order, a child that is unknown or
            // appears out of order is never consumed and leaves the reader on it, so this check
            // catches it.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
