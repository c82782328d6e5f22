namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;ModeSwitchPointObjectRef&quot;.<br/>
    /// </summary>
    public class ModeSwitchPointObjectRef : AutosarObjectRef
    {
        /// <summary>
        /// The default value of Dest is the enum's first member, which is not shown. Target returns
        /// an object only when Dest is MODE_SWITCH_POINT.
        /// </summary>
        private ModeSwitchPointSubtypesEnum _dest;
        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="ModeSwitchPointObjectRef"/>
        /// object.
        /// </summary>
        public ModeSwitchPointObjectRef()
            : base() { }
        
        /// <summary>
        /// Constructor to create an <see cref="ModeSwitchPointObjectRef"/> class instance
        /// assigned to the given parent object.
        /// </summary>
        /// <param name="parent">
        /// Parent object for which the new <see cref="ModeSwitchPointObjectRef"/> object has to
        /// be created.
        /// </param>
        public ModeSwitchPointObjectRef(IAutosarObjectBase parent)
            : base(parent) { }
        
        /// <summary>
        /// Indicates the destination type of the reference. Always attribute named &quot;DEST&quot;.
        /// </summary>
        public ModeSwitchPointSubtypesEnum Dest
        {
            get
            {
                return this._dest;
            }
            set
            {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// Referenced <see cref="ModeSwitchPoint"/> object, or null if the destination type does not
        /// match.
        /// </summary>
        public ModeSwitchPoint Target
        {
            get
            {
                // A Dest of any other subtype gives null, even when TargetAsReferrable holds an
                // object.
                if (this.Dest == ModeSwitchPointSubtypesEnum.MODE_SWITCH_POINT)
                {
                    return this.TargetAsReferrable as ModeSwitchPoint;
                }
                else
                {
                    return null;
                }
            }
            set
            {
                // Assigning a target always forces Dest to MODE_SWITCH_POINT, including when the
                // value is null.
                this.TargetAsReferrable = value;
                this.Dest = ModeSwitchPointSubtypesEnum.MODE_SWITCH_POINT;
            }
        }
        
        /// <summary>
        /// Write the AUTOSAR instance or value type &quot;ModeSwitchPointObjectRef&quot; as XML.
        /// </summary>
        /// <param name="xmlWriter">
        /// Xml writer to write to.
        /// </param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (Base != null)
            {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(this.Base);
                xmlWriter.WriteEndAttribute();
            }
            if (Index != null)
            {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndAttribute();
            }
            xmlWriter.WriteStartAttribute("DEST");
            // Enum member names use '_' where the XML uses '-'. For example, MODE_SWITCH_POINT is
            // written as MODE-SWITCH-POINT. ReadFromXml reverses this replacement.
            xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // The path becomes the element's text content, so it must come after all attribute
            // writes.
            xmlWriter.WriteString(this.TargetPath);
        }
        
        /// <summary>
        /// Read the AUTOSAR instance or value type &quot;ModeSwitchPointObjectRef&quot; from XML.
        /// </summary>
        /// <param name="xmlReader">
        /// Xml reader to read from.
        /// </param>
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
                    // An unknown DEST value makes Enum.Parse throw an ArgumentException. It is not
                    // passed to HandleXmlFormatError.
                    this.Dest  = (ModeSwitchPointSubtypesEnum) Enum.Parse(
                        typeof(ModeSwitchPointSubtypesEnum), 
                        xmlReader.ReadContentAsString().Replace("-", "_"));
                } //else if
            } // while
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) // Done when there is not more than attributes (no contained elements)
            {
                return;
            }
            xmlReader.Read(); // Move to first contained element
            // Without a text node, as in <X></X>, TargetPath keeps its previous value.
            if ((xmlReader.NodeType == XmlNodeType.Text) && (!(xmlReader.IsEmptyElement)))
            {
                this.TargetPath = xmlReader.ReadContentAsString();
            }
            // Reading inside nested element: EndElement "this" is expected now.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
