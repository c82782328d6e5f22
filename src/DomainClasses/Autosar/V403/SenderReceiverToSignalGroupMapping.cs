/*
 * Maps a data element, reached through a system instance reference, onto a system signal group
 * with an optional type mapping, and converts that mapping to and from AUTOSAR XML. Properties
 * that take child objects make this mapping their parent. The signal group reference is created on
 * first access, so it is never null. The type mapping occupies one slot that holds either an array
 * or a record mapping, and two typed properties read and write that slot. WriteAsXml and
 * ReadFromXml handle the children in the same fixed order, and AcceptVisitor walks them with a
 * depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    

public class SenderReceiverToSignalGroupMapping: AutosarObject, ISenderReceiverToSignalGroupMapping, ISystemMapping_DataMapping
{
	#region Fields

    private DocumentationBlock _introduction;
    private VariationPoint _variationPoint;
    private VariableDataPrototypeInSystemInstanceRef _dataElementIref;
    /// <summary>
    /// Created lazily by SignalGroupRef; an unset reference shows up as an empty TargetPath rather
    /// than as null.
    /// </summary>
    private SystemSignalGroupObjectRef _signalGroupRef;
    /// <summary>
    /// One slot shared by both typed type-mapping properties, so it holds at most one mapping at a
    /// time.
    /// </summary>
    private ISenderReceiverToSignalGroupMapping_TypeMapping _typeMapping;

	#endregion Fields

	#region Constructors
        public SenderReceiverToSignalGroupMapping(): base()
        {
        }
        public SenderReceiverToSignalGroupMapping(IAutosarObjectBase parent): base(parent)
        {
        }
	#endregion Constructors

	#region Properties
	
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
	/// Never returns null: the first read creates a reference owned by this mapping, which
	/// ReadFromXml then fills in place. There is no setter, so the target is changed on the
	/// returned object.
	/// </summary>
	public SystemSignalGroupObjectRef SignalGroupRef
    {
        get 
        {
            if(_signalGroupRef == null)
            {
                _signalGroupRef = new SystemSignalGroupObjectRef(this);
            }
            return _signalGroupRef;
        }
    }
	
    public ISenderReceiverToSignalGroupMapping_TypeMapping TypeMapping
    {
        get { return _typeMapping; }
        set 
        { 
            _typeMapping = value;
            if(value != null)
            {
                value.ParentElement = this;
            }
        }
    }

    /// <summary>
    /// Typed view of TypeMapping that returns null when the slot is empty or holds a record
    /// mapping. Setting it replaces whatever the slot held, and setting null clears the slot even
    /// if it held a record mapping.
    /// </summary>
    public SenderRecArrayTypeMapping SenderRecArrayTypeMapping
    {
        get { return this.TypeMapping as SenderRecArrayTypeMapping; }
        set { this.TypeMapping = value; }
    }

    /// <summary>
    /// Works the same way for record mappings; after AddNewSenderRecArrayTypeMapping, this returns
    /// null because the slot now holds an array mapping.
    /// </summary>
    public SenderRecRecordTypeMapping SenderRecRecordTypeMapping
    {
        get { return this.TypeMapping as SenderRecRecordTypeMapping; }
        set { this.TypeMapping = value; }
    }

	#endregion Properties

	#region Methods

    				  				
    /// <summary>
    /// Each AddNew method replaces the current value with a new instance, parents it through the
    /// property setter and returns it.
    /// </summary>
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
			  								
									
    public VariableDataPrototypeInSystemInstanceRef AddNewDataElementIref()
    {
        this.DataElementIref = new VariableDataPrototypeInSystemInstanceRef();
        return this.DataElementIref;
    }
			  				
									
    /// <summary>
    /// Discards any existing record mapping, because both kinds share the TypeMapping slot.
    /// </summary>
    public SenderRecArrayTypeMapping AddNewSenderRecArrayTypeMapping()
    {
        this.SenderRecArrayTypeMapping = new SenderRecArrayTypeMapping();
        return this.SenderRecArrayTypeMapping;
    }
			  				
									
    public SenderRecRecordTypeMapping AddNewSenderRecRecordTypeMapping()
    {
        this.SenderRecRecordTypeMapping = new SenderRecRecordTypeMapping();
        return this.SenderRecRecordTypeMapping;
    }
			  								

	#endregion Methods

	#region XmlMethods

        /// <summary>
        /// Visits this node, then its children in field order while the raised CurrentLevel stays
        /// below MaxLevel; the level is restored at the end.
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
            // The SignalGroupRef getter creates the reference when needed, so this check always
            // passes and the reference is visited even when its path is empty.
            if(visitor.CurrentLevel < visitor.MaxLevel && this.SignalGroupRef != null)
            {
                this.SignalGroupRef.AcceptVisitor(visitor);
            }
            if(visitor.CurrentLevel < visitor.MaxLevel && this.TypeMapping != null)
            {
                this.TypeMapping.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// Writes only the content of this element; the caller supplies this element's own tags.
        /// The element order matches what ReadFromXml expects.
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
	
            // SignalGroupRef
            if(this.SignalGroupRef != null && !String.IsNullOrEmpty(this.SignalGroupRef.TargetPath))
            {
                // Written only when the reference has a non-empty target path, so a reference that
                // was created lazily but never set produces no element.
                xmlWriter.WriteStartElement("SIGNAL-GROUP-REF", XmlFormatHelpers.NamespaceUrl);
                this.SignalGroupRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
	
            // TypeMapping
            if(this.TypeMapping != null)
            {
                // The wrapper holds one element named after the concrete class. A TypeMapping of
                // any other class produces an empty TYPE-MAPPING.
                xmlWriter.WriteStartElement("TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                if(this.TypeMapping is SenderRecArrayTypeMapping)
                {
                    xmlWriter.WriteStartElement("SENDER-REC-ARRAY-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    this.TypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                if(this.TypeMapping is SenderRecRecordTypeMapping)
                {
                    xmlWriter.WriteStartElement("SENDER-REC-RECORD-TYPE-MAPPING", XmlFormatHelpers.NamespaceUrl);
                    this.TypeMapping.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
        }
        

        /// <summary>
        /// Starts on this element's start tag and ends on its end tag, or stays on the start tag
        /// when the element is empty. Children are matched once each, in write order.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
            while(xmlReader.MoveToNextAttribute())
            {
                // Only the S and T attributes are read; others are skipped.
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
            if(xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

	
            // Introduction
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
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
	
            // SignalGroupRef
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SIGNAL-GROUP-REF")
            {
                // Reads into the lazily created reference instead of a new instance, which keeps
                // the owner that the getter set.
                this.SignalGroupRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }

	
            // TypeMapping
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-MAPPING")
            {
                // Steps from the TYPE-MAPPING start tag onto its expected child, whose name
                // selects the class to create.
                xmlReader.Read();
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-ARRAY-TYPE-MAPPING")
                {
                    this.TypeMapping = new SenderRecArrayTypeMapping();
                    this.TypeMapping.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }
                if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SENDER-REC-RECORD-TYPE-MAPPING")
                {
                    this.TypeMapping = new SenderRecRecordTypeMapping();
                    this.TypeMapping.ReadFromXml(xmlReader);
                    xmlReader.Read();
                }

                // After the child, the reader must be on the TYPE-MAPPING end tag; an unknown
                // child name leaves the reader on that child and is reported.
                if(xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TYPE-MAPPING")
                {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TYPE-MAPPING'.");
                }

                xmlReader.Read();
            }
            // The reader must now be on this element's end tag; anything else means an unknown or
            // misplaced child.
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
