using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Class Caption

    /// <summary>
    /// Domain class representing the <c>CAPTION</c> AUTOSAR XML element.
    /// </summary>
    /// <remarks>
    /// AUTOSAR Template Information<br/>
    /// Atp Type: <see cref="atpObject"/><br/>
    /// Atp Variation: <see cref="atpMixedString"/><br/>
    /// Spec Element Type: <see cref="caption"/><br/>
    /// <br/>
    /// File: AUTOSAR_4-0-3_SWS_RTE.pdf (Release 4.0.3 Rev 1)<br/>
    /// This is a caption of a table<br/>
    /// Tags: atp.recommendedPackage=PackageableElements
    /// </remarks>
    public class Caption : AutosarReferrableObject, IMultilanguageReferrable
    {
        #region Implementation

        #region Private members

        private MultilanguageLongName _longName;
        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>

        public Caption() : base()
        { }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> of the element.</param>

        public Caption(IAutosarObjectBase parent) : base(parent)
        { }

        #endregion

        #region Properties

        public MultilanguageLongName LongName
        {
            get
            {
                return _longName;
            }
            set
            {
                _longName = value;
                // A null value clears the long name; a non-null value is re-parented to this
                // caption.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Creates a <see cref="MultilanguageLongName"/> instance and assigns it to property <see cref="LongName"/>.
        /// </summary>
        /// <returns>The new <see cref="MultilanguageLongName"/> instance.</returns>
        public MultilanguageLongName AddNewLongName()
        {
            // Assigning through the property makes the new instance a child of this caption.
            LongName = new MultilanguageLongName();
            return LongName;
        }
        #endregion

        #region Methods
        #region public methods

        /// <summary>
        /// Method for visitor pattern. Implements IAutosarObjectBase.
        /// </summary>
        /// <param name="visitor">An instance of a class that implements <see cref="IVisitor"/> interface.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            // The long name is visited only while the depth after the increase stays below
            // MaxLevel.
            if ((visitor.CurrentLevel < visitor.MaxLevel) && LongName != null)
            {
                LongName.AcceptVisitor(visitor);
            }

            visitor.CurrentLevel -= 1;
        }
        /// <summary>
        /// Method for serializing an AUTOSAR domain class instance.
        /// </summary>
        /// <param name="xmlWriter">The writer to write to.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Inherited content, including the short name, is written before LONG-NAME to match
            // the read order.
            base.WriteAsXml(xmlWriter);

            if (LongName != null)
            {
                xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.NamespaceUrl);
                this.LongName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Method for deserializing an AUTOSAR domain class instance.
        /// </summary>
        /// <param name="xmlReader">The reader to read from.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are taken from the attributes; any others are skipped.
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

            // Returns from the attributes to the element so that the empty-element test is
            // meaningful.
            xmlReader.MoveToElement();
            // Check for an empty element
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            // SHORT-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // An immediate end tag is accepted, giving an empty short name.
                    if ((xmlReader.NodeType != XmlNodeType.Text) && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // LONG-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Only SHORT-NAME and LONG-NAME, in that order, are accepted as children; anything
            // else fails here.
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
