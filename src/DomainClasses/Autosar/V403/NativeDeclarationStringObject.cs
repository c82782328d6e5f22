using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>A string representing native declarations (profiles deciding about the actual kind of native declaration).</para>
    /// <para>Tags: xml.xsd.type=NativeDeclarationString</para>
    /// </summary>
    public class NativeDeclarationStringObject : AutosarObject
    {
        #region Private Member Fields

        /// <summary>
        /// A string representing native declarations (profiles deciding about the actual kind of native declaration). [xml.name=NativeDeclarationString]
        /// </summary>
        private string _value;

        #endregion
        #region Constructors

        /// <summary>
        /// Standard constructor. This is also the default constructor of this class (NativeDeclarationStringObject).
        /// </summary>
        public NativeDeclarationStringObject()
            : base()
        {
        }

        /// <summary>
        /// Internal constructor for the NativeDeclarationStringObject class.
        /// </summary>
        public NativeDeclarationStringObject(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion
        #region Properties

        /// <summary>
        /// A string representing native declarations (profiles deciding about the actual kind of native declaration). [xml.name=NativeDeclarationString]
        /// </summary>
        public string Value
        {
            get
            {
                return this._value;
            }
            set
            {
                // An assignment that fails the native-declaration facet check throws, including
                // when the value comes from ReadFromXml.
                if (!DomainClassHelpers.CheckNativeDeclarationStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property NativeDeclarationStringObject.Value is " + "invalid or out of range.");
                }

                this._value = value;
            }
        }

        #endregion
        #region Methods

        #endregion

        #region IAutosarObject specific methods

        /// <summary>
        /// Callback method for writing out xml representation. For internal use only.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // The value is written as the element's text content, after any base attributes; no
            // child elements are written.
            xmlWriter.WriteString(this.Value);
        }

        /// <summary>
        /// For internal use only.
        /// </summary>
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
                }
            }
            xmlReader.MoveToElement();

            // For an empty element, Value keeps whatever it held before; it is not reset.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();

            // IsEmptyElement is always false on a text node, so in effect this only checks for a
            // Text node; if the first child is CDATA or whitespace, Value is not set and the
            // end-element check reports a format error.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.Value = xmlReader.ReadContentAsString();
            }
            // After ReadContentAsString the reader sits on the end tag; when there was no text,
            // the end tag follows directly after the start tag.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }

        }
        #endregion
    }
}
