/*
 * Wraps a single unsigned integer that is written and read as the text content of an XML element.
 * Only the S and T attributes are carried alongside it.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Main class
    /// <summary>
    /// Format of string inside the CSEcode element.
    /// </summary>
    
    public class CseCodeTypeStringObject: AutosarObject
    {
        #region Constructors and Initialization
        /// <summary>
        /// Creates a new CseCodeTypeStringObject without parent element.
        /// </summary>
        public CseCodeTypeStringObject()
        {}
            
        /// <summary>
        /// Creates a new CseCodeTypeStringObject with a given parent element.
        /// </summary>
        public CseCodeTypeStringObject(IAutosarObjectBase parent)
            : base(parent)
        {}
        #endregion
        #region Fields and Properties
        
        /// <summary>
        /// Get/set the VALUE property.
        /// </summary>
        
        private uint _value;
        public uint Value
        {
            get
            {
                return _value;
            }
            
            set
            {
                _value = value;
            }
        }
        #endregion
        #region Xml serialization
        
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // XmlWriter.WriteValue has no uint overload, so the value is widened to long. This
            // keeps numbers above int.MaxValue intact; for example, 4294967295 is written as that
            // number.
            xmlWriter.WriteValue((long)this.Value);
        }
        
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Reading attributes
            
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
            }
            
            xmlReader.MoveToElement();
            
            // A self-closed element leaves Value at its current setting.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Text && xmlReader.IsEmptyElement != true)
            {
                // The decimal is cast to uint, which drops any fraction and throws
                // OverflowException outside the uint range. For example, 3.7 becomes 3, while
                // 4294967296 or -1 fails.
                Value = (uint)xmlReader.ReadContentAsDecimal();
            }
            // Reading the content moves the reader to the next node, which must be this element's
            // end tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
    #endregion
}
