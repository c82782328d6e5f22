/*
 * Holds two optional values that are written as child elements rather than attributes. CSE-CODE is
 * an unsigned 32-bit number tracked with a Has flag, and CSE-CODE-FACTOR is a string that must
 * pass an integer check. WriteAsXml emits each only when set. ReadFromXml expects them in that
 * order, each at most once and holding text, followed by the end tag. There are no child objects,
 * and no AcceptVisitor override is declared.
 */
using d=torneTec.DomainClasses.Autosar.Foundation;
using System;
using System.Xml;


namespace torneTec.DomainClasses.Autosar.V403
{
    public partial class MultidimensionalTime : d.AutosarObject, IMultidimensionalTime
    {
        #region Constructors / Destructor
        public MultidimensionalTime() : base() { }
        public MultidimensionalTime(d.IAutosarObjectBase parent) : base(parent) { }
        #endregion
        #region Attributes
        #endregion
        #region Elements
        private UInt32 _cseCode;
        private bool _hasCseCode;
        private string _cseCodeFactor;
        #endregion
        #region Properties
        public UInt32 CseCode
        {
            // The getter throws until a value has been assigned or while HasCseCode is false; zero
            // is a valid stored value, not a marker for absence.
            get { if (this.HasCseCode) return _cseCode; else throw new d.AutosarPropertyValueNotSetException("Getter for optional property 'MultidimensionalTime.CseCode' failed. A value must be assigned first."); }
            set { _cseCode = value; this.HasCseCode = true; }
        }

        public bool HasCseCode
        {
            get { return _hasCseCode; }
            set
            {
                _hasCseCode = value;
            }
        }

        public string CseCodeFactor
        {
            get { return _cseCodeFactor; }
            set
            {
                 // Validation also applies when ReadFromXml assigns the element text, so rejected
                 // text throws during the read.
                 if (DomainClassHelpers.CheckIntegerFacets(value) == false)
                     throw new d.AutosarArgumentOutOfRangeException("The value for property MultidimensionalTime.CseCodeFactor is invalid or out of range.");
                _cseCodeFactor = value;
            }
        }

        #endregion
        #region New methods
        #endregion
        #region Overridden members
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (this.HasCseCode)
            {
                xmlWriter.WriteStartElement("CSE-CODE", XmlFormatHelpers.NamespaceUrl);
                // The value is widened to Int64 before WriteValue, so the whole UInt32 range is
                // written as-is. For example, 4000000000 is written as 4000000000, whereas an
                // Int32 cast would turn it negative.
                xmlWriter.WriteValue((Int64)this.CseCode);
                xmlWriter.WriteEndElement();
            }
            if (this.CseCodeFactor != null)
            {
                xmlWriter.WriteStartElement("CSE-CODE-FACTOR", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.CseCodeFactor);
                xmlWriter.WriteEndElement();
            }
        }

        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
               if (xmlReader.LocalName  == "S")
               {
                   this.S = xmlReader.ReadContentAsString();
               }
               else if (xmlReader.LocalName  == "T")
               {
                   this.T = xmlReader.ReadContentAsString();
               }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && 
               xmlReader.LocalName  == "CSE-CODE")
            {
                // An empty CSE-CODE element is accepted but assigns nothing, so HasCseCode keeps
                // its earlier state.
                if (xmlReader.IsEmptyElement == false)
                {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text &&
                    xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                   {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
                        "Text node expected.");
                   }
                   // ReadContentAsDecimal reads the text and stops on the element's end tag. The
                   // assignment also sets HasCseCode; for example, the text "42" gives CseCode 42.
                   this.CseCode = (UInt32)xmlReader.ReadContentAsDecimal();
                }
                // Moves past the end tag or self-closing tag to the next sibling, which must be
                // CSE-CODE-FACTOR or this element's end tag.
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && 
               xmlReader.LocalName  == "CSE-CODE-FACTOR")
            {
                if (xmlReader.IsEmptyElement == false)
                {
                   xmlReader.Read();
                   if (xmlReader.NodeType != XmlNodeType.Text &&
                    xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                   {
                    XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
                        "Text node expected.");
                   }
                   // The text is stored as a string, after the same integer check the property
                   // setter applies to any caller.
                   this.CseCodeFactor = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // Any node other than the end tag, such as a repeated or unknown element, is reported
            // through HandleXmlFormatError.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, 
                    "EndElement node expected.");
            }
        }
        #endregion
    }
}
