/*
 * Wraps a single reference to a system signal, written as an optional SYSTEM-SIGNAL-REF child
 * element and visited as this mapping's only child. The reference object is created on first
 * access, so callers always get a non-null object whose TargetPath decides whether anything is
 * written.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Xml;
    
    
    public class EmptySignalMapping : AutosarObject, IEmptySignalMapping {
        
        private SystemSignalObjectRef _systemSignalRef;
        
        public EmptySignalMapping() {
        }
        
        public EmptySignalMapping(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Lazily created with this mapping as parent; the getter never returns null, so the null
        /// checks in the methods below always pass.
        /// </summary>
        public SystemSignalObjectRef SystemSignalRef {
            get {
                if ((this._systemSignalRef == null)) {
                    this._systemSignalRef = new SystemSignalObjectRef(this);
                }
                return this._systemSignalRef;
            }
        }
        
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor) {
            visitor.Visit(this);
            // The level is raised once for the child and restored afterwards so sibling visits see
            // the original depth. With MaxLevel 1 and CurrentLevel 0 on entry, the level becomes
            // 1, 1 < 1 is false, and the reference is not visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.SystemSignalRef != null))) {
                this.SystemSignalRef.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            // A reference whose target path is null or empty is left out entirely rather than
            // written as an empty element.
            if (((this.SystemSignalRef != null) 
                        && (string.IsNullOrEmpty(this.SystemSignalRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("SYSTEM-SIGNAL-REF", XmlFormatHelpers.NamespaceUrl);
                this.SystemSignalRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader) {
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SYSTEM-SIGNAL-REF"))) {
                // The reference reads its own element and leaves the reader on its closing tag;
                // the Read that follows steps past it.
                this.SystemSignalRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Any other child element, or a second SYSTEM-SIGNAL-REF, is left unread and reaches
            // this check.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
