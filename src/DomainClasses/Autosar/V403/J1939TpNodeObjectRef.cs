namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    #region J1939TpNodeObjectRef
    /// <summary>
    /// A reference to a J1939 TP node. The target is stored as a path string together with a DEST
    /// type tag, and the target object is resolved through the base class.
    /// </summary>
    public class J1939TpNodeObjectRef : AutosarObjectRef
    {
        #region Private fields

        private J1939TpNodeSubtypesEnum _dest;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNodeObjectRef"/> class.
        /// </summary>
        public J1939TpNodeObjectRef()
            : base()
        {
        } // End of J1939TpNodeObjectRef

        /// <summary>
        /// Initializes a new instance of the <see cref="J1939TpNodeObjectRef"/> class.
        /// </summary>
        public J1939TpNodeObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        } // End of J1939TpNodeObjectRef

        #endregion

        #region Properties

        /// <summary>
        /// Gets or sets the destination/target type.
        /// </summary>
        /// <value>The destination/target type.</value>
        public J1939TpNodeSubtypesEnum Dest
        {
            get { return _dest; }
            set { _dest = value; }
        } // End of Dest

        /// <summary>
        /// Gets or sets the target object.
        /// </summary>
        /// <value>The target object.</value>
        public J1939TpNode Target
        {
            get
            {
                // Only the single subtype J_1939_TP_NODE resolves. Any other Dest value yields
                // null, even when a target is set.
                switch (this.Dest)
                {
                    case J1939TpNodeSubtypesEnum.J_1939_TP_NODE: 
                        return this.TargetAsReferrable as J1939TpNode;
                }
                return null;
            }
            // Setting the target also sets Dest, so Target and Dest always agree, even when the
            // value is null.
            set { this.TargetAsReferrable = value; this.Dest = J1939TpNodeSubtypesEnum.J_1939_TP_NODE; }
        } // End of Target

        #endregion

        #region Implement IXmlFormat

        /// <summary>
        /// Writes as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Base != null)
            {
                // attribute Base is optional to write
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }

            if (Index != null)
            {
                // attribute Index is optional to write
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }

            xmlWriter.WriteStartAttribute("DEST");
            // Enum names use underscores where XML uses hyphens. For example, J_1939_TP_NODE is
            // written as "J-1939-TP-NODE", and ReadFromXml reverses this.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The attributes have to be written before the path text, because an XmlWriter cannot
            // add attributes after content.
            xmlWriter.WriteString(this.TargetPath);
        } // End of WriteAsXml
        
        /// <summary>
        /// Reads from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region ReadAttribute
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
                    // Enum.Parse throws on a DEST value that has no matching member. This is not
                    // routed through HandleXmlFormatError.
                    this.Dest = (J1939TpNodeSubtypesEnum)Enum.Parse(typeof(J1939TpNodeSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }
            #endregion
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
                return;

            #region ReadData
            // read element data  
            xmlReader.Read();
            // For an element like <X></X> there is no text node, so the reader is already on
            // EndElement and TargetPath stays unchanged.
            if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            #endregion
        } // End of ReadFromXml
        #endregion
    } // End of Class J1939TpNodeObjectRef
    #endregion
} // End of namespace torneTec.DomainClasses.Autosar.V403
