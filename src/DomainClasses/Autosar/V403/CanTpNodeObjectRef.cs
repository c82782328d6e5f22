using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Class CanTpNodeObjectRef

    /// <summary>
    /// Domain class representing the <c>REF</c> AUTOSAR XML element.
    /// </summary>
    /// <remarks>
    /// AUTOSAR Template Information<br/>
    /// Atp Type: <see cref="atpUriDef"/><br/>
    /// Atp Variation: <see cref="canTpNodeRef"/><br/>
    /// Spec Element Type: <see cref="atpUriReference"/><br/>
    /// <br/>
    /// File: AUTOSAR_4-0-3_TPS_BSWModuleTemplate.pdf (Release 4.0.3 Rev 1)
    /// </remarks>
    public class CanTpNodeObjectRef : AutosarObjectRef
    {
        #region Implementation

        #region Private members

        private CanTpNodeSubtypesEnum _dest;

        #endregion

        #region Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>

        public CanTpNodeObjectRef() : base()
        { }


        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> of the element.</param>

        public CanTpNodeObjectRef(IAutosarObjectBase parent) : base(parent)
        { }


        #endregion

        #region Properties

        /// <summary>
        /// Destination type of the reference. This attribute is propagated by the atpUriDef meta-class.
        /// </summary>
        public CanTpNodeSubtypesEnum Dest
        {
            get
            {
                return _dest;
            }
            set
            {
                _dest = value;
            }
        }

        /// <summary>
        /// Represents the target instance that is pointed to by the reference.
        /// </summary>
        public CanTpNode Target 
        {
            get
            {
                // A target is only reported when Dest says CAN_TP_NODE; with any other destination
                // the getter returns null even if a target is stored.
                if (Dest == CanTpNodeSubtypesEnum.CAN_TP_NODE)
                {
                    return TargetAsReferrable as CanTpNode;
                }
                return null;
            }
            set
            {
                TargetAsReferrable = value;
                // Setting a target also forces Dest, keeping the two consistent.
                Dest = CanTpNodeSubtypesEnum.CAN_TP_NODE;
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

            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores and the XML uses hyphens, for example CAN_TP_NODE is
            // written as CAN-TP-NODE.
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path is written as element text after all attributes, since an XmlWriter accepts
            // attributes only before content.
            xmlWriter.WriteString(TargetPath);
        }
        /// <summary>
        /// Method for deserializing an AUTOSAR domain class instance.
        /// </summary>
        /// <param name="xmlReader">The reader to read from.</param>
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
                else if (xmlReader.LocalName == "BASE")
                {
                    this.Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    this.Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the hyphen mapping; Enum.Parse throws for an unknown DEST value.
                    this.Dest = (CanTpNodeSubtypesEnum)Enum.Parse(typeof(CanTpNodeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();
            // Check for an empty element
            if (xmlReader.IsEmptyElement)
                return;

            xmlReader.Read();
            // Text is optional, so an element that holds only its end tag leaves TargetPath
            // unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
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
