using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Class CategoryStringObject

    /// <summary>
    /// Domain class representing the <c>?</c> AUTOSAR XML element.
    /// </summary>
    /// <remarks>
    /// AUTOSAR Template Information<br/>
    /// Atp Type: <see cref="atpObject"/><br/>
    /// Atp Variation: <see cref="atpMixedString"/><br/>
    /// Spec Element Type: <see cref="undefinedElement"/><br/>
    /// <br/>
    /// File: AUTOSAR_4-0-3_XMI_STANDARD.pdf (Release 4.0.3 Rev 1)
    /// </remarks>
    public class CategoryStringObject : AutosarObject
    {
        #region Implementation

        #region Private members

        private string _value;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>

        public CategoryStringObject() : base()
        { }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> of the element.</param>

        public CategoryStringObject(IAutosarObjectBase parent) : base(parent)
        { }

        #endregion

        #region Properties

        /// <exception cref="AutosarArgumentOutOfRangeException">
        /// <para>Length of string exceeds a_maximum of 100</para>
        /// <para>- or -</para>
        /// <para>String does not match regular expression "^[A-Za-z0-9_]*$"</para>
        /// </exception>
        public string Value
        {
            get
            {
                return _value;
            }
            set
            {
                // The value must be at most 100 characters and match ^[A-Za-z0-9_]*$, so hyphens
                // and spaces are rejected.
                if (!DomainClassHelpers.CheckCategoryStringFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property CategoryStringObject.Value is invalid or out of range.");
                }

                // Assigned only after validation passes, so a rejected value leaves the old one
                // intact.
                _value = value;
            }
        }
        #endregion

        #region Methods
        #region public methods

        /// <summary>
        /// Method for serializing an AUTOSAR domain class instance.
        /// </summary>
        /// <param name="xmlWriter">The writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Writes the value as bare element text; the caller opens and closes the surrounding
            // element.
            xmlWriter.WriteString(Value);
        }
        /// <summary>
        /// Method for deserializing an AUTOSAR domain class instance.
        /// </summary>
        /// <param name="xmlReader">The reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read; any other attribute is ignored.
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

            // Moves back from the attributes so that IsEmptyElement tests this element.
            xmlReader.MoveToElement();
            // Check for an empty element
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            // Missing text leaves Value unchanged rather than setting it to an empty string.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                // Goes through the validating setter, so a file value that breaks the length or
                // character rule throws while reading.
                this.Value = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
        #endregion
        #endregion
    }
    #endregion
}
