using System.Xml;

using torneTec.DomainClasses.Autosar.Foundation;


// ReSharper disable once CheckNamespace
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This describes how the internal resource shall be mapped to the corresponding [ASAM-MCD-2MC] AML element.
    /// </summary>
    public class AsamRecordLayoutSemanticsObject : AutosarObject
    {
        
        /// <summary>
        /// Holds the element's text content only; no format check is applied on set.
        /// </summary>
        private string _value;
        /// <summary>
        /// Constructor for class AsamRecordLayoutSemanticsObject.
        /// </summary>
        public AsamRecordLayoutSemanticsObject() { }
        
        /// <summary>
        /// Constructor for class AsamRecordLayoutSemanticsObject.
        /// </summary>
        /// <param name="parent">The parent autosar object.</param>
        public AsamRecordLayoutSemanticsObject(IAutosarObjectBase parent) : base(parent) { }
        
        /// <summary>
        /// Gets or sets the value of the Value element.
        /// </summary>
        public string Value
        {
            get {
                return _value; 
            }
            set {
                _value = value;
            }
        }

        /// <summary>
        /// Return the object content as Xml.
        /// </summary>
        /// <param name="xmlWriter">The xmlWriter to whom the object data is appended.</param>
        public override void WriteAsXml( XmlWriter xmlWriter )
        {
            base.WriteAsXml( xmlWriter );
            // The value is written as the text of the element the caller has opened. A null value
            // writes no text, which leaves an empty element.
            xmlWriter.WriteString(Value);
        }

        /// <summary>
        /// Read the object data from XML.
        /// </summary>
        /// <param name="xmlReader">The XmlReader object from whom the attribute data is read.</param>
        public override void ReadFromXml( XmlReader xmlReader )
        {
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
                else
                {
                    // Additional unknown attribute, ignoring.
                }
            }
            xmlReader.MoveToElement();
            
            // A self-closing element leaves Value unchanged, which is null on a new object.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read();
            
            // Only a plain Text node is taken. Other node types, such as CDATA or whitespace, are
            // not read, and the check below then reports a missing end tag.
            if( xmlReader.NodeType == XmlNodeType.Text && ! xmlReader.IsEmptyElement )
            {
                Value = xmlReader.ReadContentAsString();
            }
            // Reading the content moves the reader to the end tag. If no text was present, the
            // reader must already be on the end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
