using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// This meta-class specifies the alignment requirement for primitive data types. This are value memory alignment like 8, 16, 32 or 64 bit. The value CPU_SPECIFIC is not desired, as it is very unclear which alignment shall hold.
    /// </summary>
    /// <remarks>
    /// 	<para>This primitive represents the type AlignmentTypeObject.Value. Base type: xs:string (restriction)</para>
    /// </remarks>
    public class AlignmentTypeObject : torneTec.DomainClasses.Autosar.Foundation.AutosarObject
    {
        #region Attributes

        private string _value;
        #endregion

        #region Constructors

        /// <summary>
        /// Constructor of AlignmentTypeObject.
        /// </summary>
        public AlignmentTypeObject()
        {
        }

        /// <summary>
        /// Constructor of AlignmentTypeObject with a reference parameter.
        /// </summary>
        /// <param name="parent">The reference to the parent object.</param>
        public AlignmentTypeObject(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties

        /// <summary>
        /// This value specifies the alignment, that is required for all data
        /// objects of this type. Mandatory attribute.
        /// </summary>
        /// <remarks>
        /// <para>Multiplicity: 1</para>
        /// <para>Upper multiplicity: 1</para>
        /// <para>Lower multiplicity: 1</para>
        /// 	<para>This attribute is represented as an XML attribute. Primitive type: xs:string</para>
        /// </remarks>
        public string Value
        {
            get { return _value; }
            set
            {
                // Every assignment is checked, including the one made while reading XML, so an
                // invalid alignment in a file throws during import instead of being stored.
                if (!DomainClassHelpers.CheckAlignmentTypeFacets(value))
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException("The value for property AlignmentTypeObject.Value is invalid or out of range.");
                _value = value;
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Writes the data of AlignmentTypeObject to the XmlWriter.
        /// </summary>
        /// <remarks>This method is used for serialization.</remarks>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Value is written as element text, not as an XML attribute, after the base
            // attributes.
            xmlWriter.WriteString(Value);
        }

        /// <summary>
        /// Reads the data of AlignmentTypeObject from the XmlReader.
        /// </summary>
        /// <remarks>This method is used for deserialization.</remarks>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                    S = xmlReader.ReadContentAsString();
                else if (xmlReader.LocalName == "T")
                    T = xmlReader.ReadContentAsString();
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;
            xmlReader.Read();
            // Text is read only when present; an element with no text leaves Value unset, so the
            // setter check is never applied to it.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                Value = xmlReader.ReadContentAsString();
            }
            // ReadContentAsString leaves the reader on the closing tag, which this check requires;
            // mixed or child content is reported as a format error.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
        }
        #endregion
    }
}
