/*
 * Holds one piece of emphasized text, a string value plus optional COLOR, FONT and TYPE settings,
 * and maps it to and from an XML element. The settings are the element's attributes and the value
 * is its text. Font and Type each keep a separate Has flag so an unset enum can be told apart from
 * its default member, and their getters throw until a value is assigned. WriteAsXml expects the
 * caller to open and close the element. ReadFromXml expects the reader on the start tag and leaves
 * it on the closing tag, or on the start tag of an empty element, for the caller to step past.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Xml;
    
    
    public class EmphasisText : AutosarObject, IEmphasisText {
        
        /// <summary>
        /// Null means no COLOR attribute is written; an empty string still produces COLOR="".
        /// </summary>
        private string _color;
        
        private torneTec.DomainClasses.Autosar.V403.EEnumFont _font;
        
        /// <summary>
        /// Set to true by the Font setter; assigning false through HasFont makes the Font getter
        /// throw again even though _font keeps its old value.
        /// </summary>
        private bool _hasFont;
        
        private torneTec.DomainClasses.Autosar.V403.EEnum _type;
        
        private bool _hasType;
        
        private string _value;
        
        public EmphasisText() {
        }
        
        public EmphasisText(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public string Color {
            get {
                return this._color;
            }
            set {
                this._color = value;
            }
        }
        
        public torneTec.DomainClasses.Autosar.V403.EEnumFont Font {
            get {
                // Without this guard an unassigned Font would read as the enum's default member,
                // indistinguishable from a real setting.
                if ((this.HasFont == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'EmphasisText.Font\' failed. A value must be assigned fir" +
                            "st.");
                }
                return this._font;
            }
            set {
                this._font = value;
                this.HasFont = true;
            }
        }
        
        public bool HasFont {
            get {
                return this._hasFont;
            }
            set {
                this._hasFont = value;
            }
        }
        
        public torneTec.DomainClasses.Autosar.V403.EEnum Type {
            get {
                if ((this.HasType == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'EmphasisText.Type\' failed. A value must be assigned fir" +
                            "st.");
                }
                return this._type;
            }
            set {
                this._type = value;
                this.HasType = true;
            }
        }
        
        public bool HasType {
            get {
                return this._hasType;
            }
            set {
                this._hasType = value;
            }
        }
        
        public string Value {
            get {
                return this._value;
            }
            set {
                this._value = value;
            }
        }
        
        /// <summary>
        /// Attributes go out before the text because XmlWriter accepts no attribute once element
        /// content has started. Enum values are written as member names via ToString, which the
        /// Enum.Parse calls in ReadFromXml turn back into the same members.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((this.Color != null)) {
                xmlWriter.WriteStartAttribute("COLOR");
                xmlWriter.WriteString(this.Color);
                xmlWriter.WriteEndAttribute();
            }
            if (this.HasFont) {
                xmlWriter.WriteStartAttribute("FONT");
                xmlWriter.WriteString(this.Font.ToString());
                xmlWriter.WriteEndAttribute();
            }
            if (this.HasType) {
                xmlWriter.WriteStartAttribute("TYPE");
                xmlWriter.WriteString(this.Type.ToString());
                xmlWriter.WriteEndAttribute();
            }
            // A null or empty Value adds no text, so the element ends up with no content.
            xmlWriter.WriteString(this.Value);
        }
        
        public override void ReadFromXml(XmlReader xmlReader) {
            // Walks every attribute; names not matched below are skipped silently, and assigning
            // through Font and Type also sets their Has flags.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "COLOR")) {
                            this.Color = xmlReader.ReadContentAsString();
                        }
                        else {
                            if ((xmlReader.LocalName == "FONT")) {
                                // Enum.Parse throws ArgumentException when the attribute text
                                // matches no member name, which aborts the whole read.
                                this.Font = ((torneTec.DomainClasses.Autosar.V403.EEnumFont)(Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.EEnumFont), xmlReader.ReadContentAsString())));
                            }
                            else {
                                if ((xmlReader.LocalName == "TYPE")) {
                                    this.Type = ((torneTec.DomainClasses.Autosar.V403.EEnum)(Enum.Parse(typeof(torneTec.DomainClasses.Autosar.V403.EEnum), xmlReader.ReadContentAsString())));
                                }
                            }
                        }
                    }
                }
            }
            // Returns from the attributes to the element so IsEmptyElement and Read act on the
            // element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // Moves to the first child node; for an element written as open and close tags with
            // nothing between, this is already the closing tag and Value keeps its previous
            // content.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Text) 
                        && (xmlReader.IsEmptyElement == false))) {
                // ReadContentAsString consumes the text and stops on the next non-text node, which
                // must be the closing tag checked below.
                this.Value = xmlReader.ReadContentAsString();
            }
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
