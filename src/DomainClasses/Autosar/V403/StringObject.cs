namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;StringObject&quot;.<br/>
    /// </summary>
    /// <remarks>
    /// Simple helper class to enable explicit space delimiter.<br/> <br/> R3.2.2 introduces explicit
    /// space delimiter, cf. <see cref="PrmChar.Value"/>. Hence an additional &quot;box&quot; is
    /// required for this optional &quot;string object&quot;.
    /// </remarks>
    public class StringObject : AutosarObject, IPrmChar_ChoiceItem, IStringObject, IBooleanValueVariationPoint_MixedContentItem, IPositiveIntegerValueVariationPoint_MixedContentItem, IIntegerValueVariationPoint_MixedContentItem, INumericalValueVariationPoint_MixedContentItem, IFloatValueVariationPoint_MixedContentItem, ITimeValueValueVariationPoint_MixedContentItem, IUnlimitedIntegerValueVariationPoint_MixedContentItem, ISingleLanguageUnitNames_MixedContentItem, IConditionByFormula_MixedContentItem
    {
        /// <summary>
        /// Null means unset. No validation is applied to the text.
        /// </summary>
        private string _value;

        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="StringObject"/> object.
        /// </summary>
        public StringObject()
            : base()
        { }
        
        /// <summary>
        /// Constructor to create an <see cref="StringObject"/> class instance assigned to the given
        /// parent object.
        /// </summary>
        /// <param name="parent">Parent object for which the new <see cref="StringObject"/>
        /// object has to be created.</param>
        public StringObject(IAutosarObjectBase parent)
            : base(parent)
        { }
        
        /// <summary>
        /// The raw text of the element. Whitespace is kept as read, which is why the value is boxed
        /// in its own object.
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                _value = value;
            }
        }
        
        /// <summary>
        /// Write the AUTOSAR instance or value type &quot;StringObject&quot; as XML.
        /// </summary>
        /// <param name="xmlWriter">Xml writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The text goes straight into the enclosing element, so the caller writes the start
            // tag and the end tag.
            xmlWriter.WriteString(this.Value);
        }
        
        /// <summary>
        /// Read the AUTOSAR instance or value type &quot;StringObject&quot; from XML.
        /// </summary>
        /// <param name="xmlReader">Xml reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                } //else if
            } // while
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) // Done when there is not more than attributes (no contained elements)
            {
                return;
            }
            xmlReader.Read(); // Move to first contained element
            // An element with no text, such as <X></X>, leaves Value unchanged rather than setting
            // it to an empty string.
            if (((xmlReader.NodeType == XmlNodeType.Text) || (xmlReader.NodeType == XmlNodeType.Whitespace) || (xmlReader.NodeType == XmlNodeType.SignificantWhitespace)) && (!(xmlReader.IsEmptyElement)))
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            // Reading inside nested element: EndElement "this" is expected now.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
