/*
 * Holds a reference to a TdEventVariableDataPrototype as an AUTOSAR reference element: a target
 * path as text, plus DEST, BASE and INDEX attributes. The Dest value decides whether Target
 * resolves, and WriteAsXml and ReadFromXml map it to and from hyphenated XML text.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    /// <summary>
    /// A class representing the TdEventVariableDataPrototypeObjectRef AUTOSAR element.
    /// </summary>
    public class TdEventVariableDataPrototypeObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef {
        private TdEventVariableDataPrototypeSubtypesEnum _dest;
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventVariableDataPrototypeObjectRef() {
        }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventVariableDataPrototypeObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Names the kind of element the reference points at. WriteAsXml writes it as the DEST
        /// attribute every time, even if it was never assigned.
        /// </summary>
        public TdEventVariableDataPrototypeSubtypesEnum Dest {
            get {
                return this._dest;
            }
            set {
                this._dest = value;
            }
        }
        
        /// <summary>
        /// The target object.If TargetAsReferrable is null, the Target property returns null, too.
        /// </summary>
        public TdEventVariableDataPrototype Target {
            get {
                // Returns the resolved object only when Dest names this element type, and null
                // otherwise. The as cast also yields null when TargetAsReferrable holds some other
                // type.
                if ((this.Dest == TdEventVariableDataPrototypeSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE)) {
                    return (this.TargetAsReferrable as TdEventVariableDataPrototype);
                }
                return null;
            }
            // Setting a target also sets Dest, so the getter returns that target afterwards.
            set {
                this.TargetAsReferrable = value;
                this.Dest = TdEventVariableDataPrototypeSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;
            }
        }
        
        public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((Base != null)) {
                xmlWriter.WriteStartAttribute("BASE");
                xmlWriter.WriteString(Base);
                xmlWriter.WriteEndAttribute();
            }
            if ((Index != null)) {
                xmlWriter.WriteStartAttribute("INDEX");
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndAttribute();
            }
            // DEST is always written, with underscores turned into hyphens.
            xmlWriter.WriteStartAttribute("DEST");
            xmlWriter.WriteString(Dest.ToString().Replace("_", "-"));
            xmlWriter.WriteEndAttribute();
            // All attributes must come before this text, because an XmlWriter cannot add
            // attributes once element content has started.
            xmlWriter.WriteString(TargetPath);
        }
        
        public override void ReadFromXml(global::System.Xml.XmlReader xmlReader) {
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "BASE")) {
                            this.Base = xmlReader.ReadContentAsString();
                        }
                        else {
                            if ((xmlReader.LocalName == "INDEX")) {
                                this.Index = xmlReader.ReadContentAsString();
                            }
                            else {
                                if ((xmlReader.LocalName == "DEST")) {
                                    // Hyphens in the DEST text become underscores before
                                    // Enum.Parse, which throws on an unknown name.
                                    this.Dest = ((TdEventVariableDataPrototypeSubtypesEnum)(global::System.Enum.Parse(typeof(TdEventVariableDataPrototypeSubtypesEnum), 
                                                xmlReader.ReadContentAsString().Replace("-", "_"))));
                                }
                            }
                        }
                    }
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // After stepping into the element, a text node supplies TargetPath, and
            // ReadContentAsString leaves the reader on the end tag. An element with no text goes
            // straight to its end tag, and TargetPath is left as it was.
            xmlReader.Read();
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Text) 
                        && (xmlReader.IsEmptyElement == false))) {
                TargetPath = xmlReader.ReadContentAsString();
            }
            if ((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
