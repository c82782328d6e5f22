/*
 * Models the com spec that a required port uses for persistency data: a reference to a data
 * element, an optional init value of one of six value specification kinds, and an optional access
 * mode. ReadFromXml consumes DATA-ELEMENT-REF, INIT-VALUE and ACCESS-MODE in that order, and
 * WriteAsXml writes them in the same order, so written output reads back the same way. The data
 * element reference is created lazily. An assigned init value gets this object as its parent. The
 * access mode is guarded by a has-flag that any assignment sets.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

/// <summary>
/// Communication attributes of a persistency data user (PERSISTENCY-DATA-REQUIRED-COM-SPEC).
/// </summary>
public class PersistencyDataRequiredComSpec: AutosarObject, IPersistencyDataRequiredComSpec, IRPortPrototype_RequiredComSpec
{
	#region Fields

    /// <summary>
    /// Null until DataElementRef is first read; WriteAsXml checks this field, so writing never
    /// creates the reference.
    /// </summary>
    private PersistencyDataElementObjectRef _dataElementRef;
    private IValueSpecification _initValue;
    /// <summary>
    /// _accessMode has meaning only while _hasAccessMode is true.
    /// </summary>
    private PersistencyAccessEnum _accessMode;
    private bool _hasAccessMode;

	#endregion Fields

	#region Constructors
        /// <summary>
        /// Both constructors only pass through to the base; there is no constructor that takes a
        /// short name.
        /// </summary>
        public PersistencyDataRequiredComSpec(): base()
        {
        }
        public PersistencyDataRequiredComSpec(IAutosarObjectBase parent): base(parent)
        {
        }
	#endregion Constructors

	#region Properties
	
	/// <summary>
	/// Created on first access; it is written only when it holds a target path.
	/// </summary>
	public IPersistencyDataElementObjectRef DataElementRef
    {
        get 
        {
            if(_dataElementRef == null)
            {
                // The reference is handed out through its interface, so ReadFromXml casts it back
                // to the concrete type to call its reader.
                _dataElementRef = new PersistencyDataElementObjectRef(this);
            }
            return _dataElementRef;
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
            // A non-null value gets this object as its parent; assigning null only clears the
            // child.
            _initValue = value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	public PersistencyAccessEnum AccessMode
    {
        get 
        {
            // Reading before any assignment throws AutosarPropertyValueNotSetException, so callers
            // test HasAccessMode first.
            if(this.HasAccessMode == false)
            {
                throw new AutosarPropertyValueNotSetException("Getter for optional property 'PersistencyDataRequiredComSpec.AccessMode' failed. A value must be assigned first.");
            }
            return _accessMode; 
        }

        set 
        {
            _accessMode = value;
            // Assigning the enum's default value still counts as set, so ACCESS-MODE will be
            // written.
            this.HasAccessMode = true;
        }
    }
	
	/// <summary>
	/// Clearing the flag drops ACCESS-MODE from the output without resetting the stored value.
	/// </summary>
	public bool HasAccessMode
    {
        get { return _hasAccessMode; }
        set { _hasAccessMode = value; }
    }

	#endregion Properties

	#region Methods



	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited in the order they are written to XML.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            // Of the children, only the init value is passed to the visitor, and only while
            // CurrentLevel stays below MaxLevel.
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel && this.InitValue != null)
            {
                this.InitValue.AcceptVisitor(visitor);
            }
            // Restores the caller's level after the child has been visited.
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
                // A reference with a null or empty path is left out entirely.
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                this._dataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // InitValue
            if(this.InitValue != null)
            {
                // INIT-VALUE wraps an inner element named after the runtime kind of the value; a
                // kind outside the six tested here produces an empty INIT-VALUE.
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
	
            // AccessMode
            if(this.HasAccessMode)
            {
                xmlWriter.WriteStartElement("ACCESS-MODE", XmlFormatHelpers.NamespaceUrl);
                // Underscores in the enum member name become hyphens in the XML text; ReadFromXml
                // reverses the mapping.
                xmlWriter.WriteString(this.AccessMode.ToString().Replace("_", "-"));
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
                // Only S and T are read; any other attribute is skipped.
                if(xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            xmlReader.MoveToElement();
            // A self-closing element has no children, so every property keeps its current value.
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

	
            // DataElementRef
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-REF")
            {
                // Going through the property creates the reference if needed before its reader
                // runs.
                PersistencyDataElementObjectRef persistencyDataElementObjectRef = (PersistencyDataElementObjectRef)DataElementRef;
                persistencyDataElementObjectRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // InitValue
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INIT-VALUE")
            {
                // Steps from INIT-VALUE onto its inner element; each kind test below consumes one
                // matching element and advances, so the tests that do not match fall through.
                xmlReader.Read();
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "APPLICATION-VALUE-SPECIFICATION")
                {
                    // Assigning through the setter makes this object the parent before the value's
                    // content is read.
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
                // After the inner value the reader must sit on the INIT-VALUE end tag; an inner
                // element of an unrecognised kind is reported here.
                if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "INIT-VALUE")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'INIT-VALUE'.");
                }
                // Steps past the INIT-VALUE end tag onto the next sibling.
                xmlReader.Read();
            }
	
            // AccessMode
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ACCESS-MODE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens become underscores before Enum.Parse, so the XML literal matches the
                    // member name; an unknown literal throws ArgumentException. The setter also
                    // marks the access mode as present.
                    this.AccessMode = (PersistencyAccessEnum)Enum.Parse(typeof(PersistencyAccessEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
                // Moves past ACCESS-MODE; a self-closing ACCESS-MODE leaves the access mode unset.
                xmlReader.Read();
            }
            // After the last known child the reader must be on this element's end tag; an unknown
            // child or a child out of order is reported here.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
