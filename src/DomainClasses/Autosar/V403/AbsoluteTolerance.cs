/*
 * Holds one optional double, the absolute tolerance, plus a flag recording whether it was ever
 * assigned, and moves it to and from an ABSOLUTE child element in XML. The flag gates every path:
 * the getter refuses to answer while it is false, WriteAsXml emits no ABSOLUTE element while it is
 * false, and ReadFromXml sets it only when it finds a non-empty ABSOLUTE element.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Wrapper class for the AUTOSAR model element TABSOLUTE_TOLERANCE.
    /// </summary>
    public partial class AbsoluteTolerance : AutosarObject, IAbsoluteTolerance, ITimeRangeType_Tolerance
    {
        #region Fields

        private double _absolute;
        private bool _hasAbsolute;

        #endregion


        #region Constructor

        /// <summary>
        /// The default constructor.
        /// </summary>
        public AbsoluteTolerance() : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent element.</param>
        public AbsoluteTolerance(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion


        #region IAbsoluteTolerance

        /// <summary>
        /// IAbsoluteTolerance.Absolute
        /// </summary>
        public double Absolute
        {
            get
            {
                // Reading before any assignment, or after HasAbsolute was set back to false,
                // throws instead of returning the default 0.0, so callers test HasAbsolute first.
                if (!HasAbsolute)
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'AbsoluteTolerance.Absolute' failed. A value must be assigned first.");
                }

                return _absolute;
            }
            set
            {
                _absolute = value;
                // Any assignment, including 0.0, marks the value present; the only way to clear it
                // is to set HasAbsolute to false, which leaves the old number in the field.
                HasAbsolute = true;
            }
        }

        /// <summary>
        /// Indicates whether IAbsoluteTolerance.Absolute has been set.
        /// </summary>
        public bool HasAbsolute
        {
            get { return _hasAbsolute; }
            set { _hasAbsolute = value; }
        }

        #endregion


        #region XML serialization

        /// <summary>
        /// <see cref="AutosarObject.WriteAsXml(System.Xml.XmlWriter)"/>
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
		{
            // Attributes
            base.WriteAsXml(xmlWriter);

            // Elements
            if (HasAbsolute)
            {
                xmlWriter.WriteStartElement("ABSOLUTE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(Absolute));
                xmlWriter.WriteEndElement();
            }
        }


        /// <summary>
        /// <see cref="IAutosarObject.ReadFromXml(XmlReader)"/>
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Attributes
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
            // Returns from the last attribute to the element itself, so IsEmptyElement and Read
            // below refer to the element.
            xmlReader.MoveToElement();

            // Elements
            if (xmlReader.IsEmptyElement)
            {
                return;
            }

            xmlReader.Read(); // Move to next child node.

            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ABSOLUTE") // model element
            {
                // A self-closing ABSOLUTE skips this block, so the value and flag stay as they
                // were and the single Read below steps past it.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read(); // Move to string node.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)  // empty string
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }

                    // ReadContentAsDouble parses the text and leaves the reader on the closing
                    // ABSOLUTE tag, which the next Read steps over.
                    Absolute = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read(); // Move to next child node.
            }

            // Any child other than one ABSOLUTE leaves the reader on a non-end node and is
            // reported as a format error; on success the reader rests on this element's end tag
            // for the caller.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }

        #endregion
    }
}
