using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents AUTOSAR 4.0.3's CONDITION-BY-FORMULA element.
    /// </summary>
    public class ConditionByFormula : AutosarObject, IConditionByFormula
    {
        private BindingTimeEnum _bindingTime;
        /// <summary>
        /// BindingTime has no sentinel value, so this flag alone decides whether the attribute is
        /// written and whether the getter throws.
        /// </summary>
        private bool _hasBindingTime = false;

        #region Construction and destruction
		
		/// <summary>
		/// Initializes a new instance of type <c>ConditionByFormula</c> without a reference to a parent instance (root element).
		/// </summary>
		public ConditionByFormula() : base()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of type <c>ConditionByFormula</c> with a reference to a parent instance.
		/// </summary>
		/// <param name="parent">Instance of type <see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/> (namespace <see cref="torneTec.DomainClasses.Autosar.Foundation">Autosar.Foundation</see>).</param>
		public ConditionByFormula(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}
        #endregion

        #region Properties
        /// <summary>
        /// The binding time that is required for resolving the given result. If missing, the binding time is resolved by the using element.
        /// </summary>
        public BindingTimeEnum BindingTime
        {
            get
            {
                // Reading an unset binding time throws, so callers must check HasBindingTime
                // first.
                if (!HasBindingTime)
                { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property 'ConditionByFormula.BindingTime' failed. A value must be assigned first."); }
                return _bindingTime;
            }
            set
            {
                _bindingTime = value;
                HasBindingTime = true;
            }
        }

        /// <summary>
        /// Represents the property flag for the optional property BindingTime.
        /// </summary>
        public bool HasBindingTime
        {
            get
            {
                return _hasBindingTime;
            }
            set
            {
                _hasBindingTime = value;
            }
        }

        /// <summary>
        /// The formula text of the condition.
        /// </summary>
        public string Value
        {
            get
            {
                return MixedContentItems.Text;
            }
            set
            {
                MixedContentItems.Text = value;
            }
        }
        #endregion

        #region XML Serialization

        /// <summary>
        /// Method to write the current element to an XML stream targeting an AUTOSAR schema file.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);// Call method of base class first because its Write method writes the XML start element.

            //Write BindingTime to file
            if (this.HasBindingTime)
            {
                // The attribute must be written before any text content below, since XmlWriter
                // accepts attributes only while the start tag is still open.
                xmlWriter.WriteStartAttribute("BINDING-TIME");
                // Enum member names use underscores where the XML names use hyphens; the reader
                // reverses this mapping.
                xmlWriter.WriteString(this.BindingTime.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }

            //Write the text and the system constant references in their order.
            MixedContentItems.WriteItems(xmlWriter);
        }

        /// <summary>
        /// Method to read the values of the current element from an XML stream that is parsing an AUTOSAR schema file.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            //Read attribute values.

            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "BINDING-TIME")
                {
                    // A value that names no enum member makes Enum.Parse throw instead of going to
                    // the format error handler.
                    this.BindingTime = (BindingTimeEnum) System.Enum.Parse(typeof(BindingTimeEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            //Undo the effect of the calls of method Read(), made before the method ReadFromXml(...) is called.
            xmlReader.MoveToElement();

            //Determine if and how the next call of method Read() will change the parsing state of the XML stream and check if this is expected.
            //If not then this indicates a problem with the AUTOSAR schema file.
            if (xmlReader.IsEmptyElement)
            { return; }
            xmlReader.Read();

            //Read the text and the system constant references (SYSC-REF, SYSC-STRING-REF, AUTOSAR 4.1 and
            //later) in their order.
            MixedContentItems.ReadItems(xmlReader);
            //Determine if and how the next call of method Read() will change the parsing state of the XML stream and check if this is expected.
            //If not then this indicates a problem with the AUTOSAR schema file.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            { XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); }
        }
        #endregion

        /// <summary>
        /// The content of this element as text items; <see cref="Value" /> is their text.
        /// </summary>
        public MixedContentItemsCollection<IConditionByFormula_MixedContentItem> MixedContentItems
        {
            get
            {
                if (_mixedContentItems == null)
                {
                    _mixedContentItems = new MixedContentItemsCollection<IConditionByFormula_MixedContentItem>(this);
                }
                return _mixedContentItems;
            }
        }
        private MixedContentItemsCollection<IConditionByFormula_MixedContentItem> _mixedContentItems;
    }
}
