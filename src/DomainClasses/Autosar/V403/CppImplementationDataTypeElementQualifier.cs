namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    

/// <summary>
/// The type an element of a C++ implementation data type refers to (TYPE-REFERENCE).
/// </summary>
public class CppImplementationDataTypeElementQualifier: AutosarObject, ICppImplementationDataTypeElementQualifier
{
	#region Fields

    private string _inplace;
    private AbstractImplementationDataTypeObjectRef _typeReferenceRef;

	#endregion Fields

	#region Constructors
        public CppImplementationDataTypeElementQualifier(): base()
        {
        }
        public CppImplementationDataTypeElementQualifier(IAutosarObjectBase parent): base(parent)
        {
        }
	#endregion Constructors

	#region Properties
	
	public string Inplace
    {
        get { return _inplace; }
        set { _inplace = value; }
    }
	
	/// <summary>
	/// Created on first access; it is written only when it holds a target path.
	/// </summary>
	public IAbstractImplementationDataTypeObjectRef TypeReferenceRef
    {
        get 
        {
            if(_typeReferenceRef == null)
            {
                _typeReferenceRef = new AbstractImplementationDataTypeObjectRef(this);
            }
            return _typeReferenceRef;
        }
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
            visitor.CurrentLevel++;
            visitor.CurrentLevel--;
        }
        

        /// <summary>
        /// The children are written in the sequence that ReadFromXml expects.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // base
            base.WriteAsXml(xmlWriter);
	
            // Inplace
            if(this._inplace != null)
            {
                xmlWriter.WriteStartElement("INPLACE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this._inplace);
                xmlWriter.WriteEndElement();
            }
	
            // TypeReferenceRef
            if(this._typeReferenceRef != null && !string.IsNullOrEmpty(this._typeReferenceRef.TargetPath))
            {
                xmlWriter.WriteStartElement("TYPE-REFERENCE-REF", XmlFormatHelpers.NamespaceUrl);
                this._typeReferenceRef.WriteAsXml(xmlWriter);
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

	
            // Inplace
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INPLACE")
            {
                if(!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this._inplace = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
	
            // TypeReferenceRef
            if(xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TYPE-REFERENCE-REF")
            {
                AbstractImplementationDataTypeObjectRef abstractImplementationDataTypeObjectRef = (AbstractImplementationDataTypeObjectRef)TypeReferenceRef;
                abstractImplementationDataTypeObjectRef.ReadFromXml(xmlReader); 
                xmlReader.Read();
            }
            if(xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        

	#endregion
}

}
