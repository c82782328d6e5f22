namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Extends the <see cref="AutosarObjectRef">atp.Ref</see> class 
    /// with UdpNmClusterObjectRef specific attributes.
    /// </summary>
    public class UdpNmClusterObjectRef : AutosarObjectRef
    {
        #region Fields

        /// <summary>
        /// Defaults to the enum's first member until a DEST attribute is read or Target is
        /// assigned.
        /// </summary>
        UdpNmClusterSubtypesEnum _dest;

        #endregion

        #region (De-)Serialization

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmClusterObjectRef"/>.
        /// </summary>
        public UdpNmClusterObjectRef()
        {
        }

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmClusterObjectRef"/>.
        /// </summary>
        /// <param name="parent">Parent <see cref="IAutosarObjectBase"/>.</param>
        public UdpNmClusterObjectRef(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary> Gets or sets defines the DEST attribute for the Ref object. </summary>
        public UdpNmClusterSubtypesEnum Dest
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
        /// Sets or gets the referenced object.
        /// The returned object type is defined by the <see cref="AutosarObjectRef.TargetPath"/> parameter.
        /// </summary>
        /// <remarks>
        /// <see cref="AutosarObjectRef">Ref</see> objects can only refer to objects which are defined in <see cref="IRoot">Root</see> package. 
        /// Therefore the AutosarDomain property will find the object in the Loaded <see cref="IAutosarDomain">Domain</see> collection.
        /// </remarks>
        public UdpNmCluster Target
        {
            get
            {
                // The target is returned only when DEST names a UDP NM cluster; any other DEST
                // yields null even when a path is set.
                if (Dest == UdpNmClusterSubtypesEnum.UDP_NM_CLUSTER)
                {
                    return TargetAsReferrable as UdpNmCluster;
                }
                else
                {
                    return null;
                    
                }
            }
            set
            {
                TargetAsReferrable = value;
                // DEST is set after the target so that the getter's DEST check matches the object
                // that was just stored.
                Dest = UdpNmClusterSubtypesEnum.UDP_NM_CLUSTER;
            }
        }
        #endregion

        /// <summary>
        /// The <see cref="WriteAsXml"/> function encodes the current object state using the ARXML serialisation format.
        /// </summary>
        /// <param name="xmlWriter">An opened xmlWriter object</param>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);

            // Write the base attribute if necessary.
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }

            // Write the index attribute if necessary.
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }

            // Write the dest attribute
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use underscores where the XML attribute uses hyphens; for example,
            // UDP_NM_CLUSTER is written as UDP-NM-CLUSTER.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();

            // The path is written as the element text; the caller opens and closes the element.
            xmlWriter.WriteString(TargetPath);
        }


        /// <summary>
        /// The <see cref="ReadFromXml"/> function decodes the ASCII representation of an ARXML file.
        /// </summary>
        /// <param name="xmlReader">An opened xmlReader object</param>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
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
                else if (xmlReader.LocalName == "BASE")
                {
                    Base = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "INDEX")
                {
                    Index = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "DEST")
                {
                    // Reverses the hyphen-to-underscore mapping used when writing; Enum.Parse
                    // throws for a DEST value with no matching member.
                    Dest = (UdpNmClusterSubtypesEnum)Enum.Parse(typeof(UdpNmClusterSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
                }
            }

            xmlReader.MoveToElement();

            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            xmlReader.Read();
            
            // With no text node (for example <X></X>), TargetPath is left as it was and the reader
            // is already on the end tag.
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Text && !xmlReader.IsEmptyElement)
            {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
