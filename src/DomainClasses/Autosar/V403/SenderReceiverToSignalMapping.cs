/*
 * Maps a data element, reached through a system instance reference, onto one system signal and
 * converts that mapping to and from AUTOSAR XML. Child objects assigned through properties get
 * this mapping as their parent. The signal reference is created on first access, so it is never
 * null, and an unset reference is recognised by an empty target path. WriteAsXml writes the
 * optional children in a fixed order and ReadFromXml consumes them in that same order, so the two
 * must change together.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

public class SenderReceiverToSignalMapping: AutosarObject, ISenderReceiverToSignalMapping, ISystemMapping_DataMapping
{
	#region Fields

    private DocumentationBlock _introduction;
    private VariationPoint _variationPoint;
    private VariableDataPrototypeInSystemInstanceRef _dataElementIref;
    /// <summary>
    /// Created lazily by SystemSignalRef and filled in place when reading.
    /// </summary>
    private SystemSignalObjectRef _systemSignalRef;

	#endregion Fields

	#region Constructors
        public SenderReceiverToSignalMapping(): base()
        {
        }
        public SenderReceiverToSignalMapping(IAutosarObjectBase parent): base(parent)
        {
        }
	#endregion Constructors

	#region Properties
	
    /// <summary>
    /// Assigning a block also sets this mapping as its parent; null just clears the field.
    /// </summary>
    public DocumentationBlock Introduction
    {
        get { return _introduction; }
        set 
        { 
            _introduction = value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
    public VariationPoint VariationPoint
    {
        get { return _variationPoint; }
        set 
        { 
            _variationPoint = value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
    public VariableDataPrototypeInSystemInstanceRef DataElementIref
    {
        get { return _dataElementIref; }
        set 
        { 
            _dataElementIref = value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }
	
	/// <summary>
	/// Has no setter; callers change the target on the returned reference, which the first access
	/// creates.
	/// </summary>
	public SystemSignalObjectRef SystemSignalRef
    {
        get 
        {
            if(_systemSignalRef == null)
            {
                _systemSignalRef = new SystemSignalObjectRef(this);
            }
            return _systemSignalRef;
        }
    }

	#endregion Properties

	#region Methods

    				  				
    public DocumentationBlock AddNewIntroduction()
    {
        this.Introduction = new DocumentationBlock();
        return this.Introduction;
    } 
			  								
									
    public VariationPoint AddNewVariationPoint()
    {
        this.VariationPoint = new VariationPoint();
        return this.VariationPoint;
    }
			  								
									
    /// <summary>
    /// Replaces any existing instance reference with an empty one parented to this mapping and
    /// returns it.
    /// </summary>
    public VariableDataPrototypeInSystemInstanceRef AddNewDataElementIref()
    {
        this.DataElementIref = new VariableDataPrototypeInSystemInstanceRef();
        return this.DataElementIref;
    }
			  								

	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Children are visited only while the raised CurrentLevel is below MaxLevel; with MaxLevel
        /// 1 and a starting level of 0, only this mapping is visited. Because the getter creates
        /// the signal reference, its null check always passes.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if(visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.DataElementIref != null)
            {
                this.DataElementIref.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.SystemSignalRef != null)
            {
                this.SystemSignalRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// Writes only the content of this element, in the order ReadFromXml reads it.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base
            base.WriteAsXml(xmlWriter);
	
            // Introduction
            if(this.Introduction != null)
            {
                xmlWriter.WriteStartElement("INTRODUCTION", XmlFormatHelpers.NamespaceUrl);
                this.Introduction.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // VariationPoint
            if(this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // DataElementIref
            if(this.DataElementIref != null)
            {
                xmlWriter.WriteStartElement("DATA-ELEMENT-IREF", XmlFormatHelpers.NamespaceUrl);
                this.DataElementIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // SystemSignalRef
            if(this.SystemSignalRef != null && !String.IsNullOrEmpty(this.SystemSignalRef.TargetPath))
            {
                // Skipped when the target path is null or empty, so the lazily created reference
                // writes no element until it points somewhere.
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                this.SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        

        /// <summary>
        /// The reader starts on the start tag and ends on the end tag, or stays on the start tag
        /// for an empty element. Only the S and T attributes are kept.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while(xmlReader.MoveToNextAttribute())
            {
                if(xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if(xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Returns to the element after the attributes are walked, so that IsEmptyElement
            // describes the element.
            xmlReader.MoveToElement();
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

	
            // Introduction
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                // Each child reads itself from its start tag, and the following Read moves to the
                // next sibling.
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // VariationPoint
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // DataElementIref
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DATA-ELEMENT-IREF")
            {
                this.DataElementIref = new VariableDataPrototypeInSystemInstanceRef();
                this.DataElementIref.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
	
            // SystemSignalRef
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-SIGNAL-REF")
            {
                // Reads into the existing reference from the getter rather than replacing it.
                this.SystemSignalRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
            // Any unknown or out-of-order child leaves the reader away from the end tag and is
            // reported here.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
