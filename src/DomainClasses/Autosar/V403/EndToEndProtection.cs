/*
 * Models a named end-to-end protection that ties one profile description to collections of
 * protected I-PDUs and variable prototypes, plus an optional variation point. Along with the
 * inherited identity parts (short name, long name, description, category, admin data,
 * introduction, annotations), it owns these children and sets itself as their parent whenever one
 * is assigned or read. AcceptVisitor, WriteAsXml and ReadFromXml walk the children in the same
 * order, and ReadFromXml accepts no other order. The reader contract matches the other domain
 * classes: begin on the opening tag, end on the closing tag.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections;
    using System.Collections.Generic;
    using System.Xml;
    
    
    public class EndToEndProtection : AutosarIdentifiableObject, IEndToEndProtection {
        
        /// <summary>
        /// Null means no END-TO-END-PROFILE element; assign through EndToEndProfile so the parent
        /// link is set.
        /// </summary>
        private torneTec.DomainClasses.Autosar.V403.EndToEndDescription _endToEndProfile;
        
        /// <summary>
        /// Both collections are created lazily with this object as parent, so their getters never
        /// return null and Count can be read without a null test.
        /// </summary>
        private IEndToEndProtectionISignalIPduCollection _endToEndProtectionISignalIPdus;
        
        private IEndToEndProtectionVariablePrototypeCollection _endToEndProtectionVariablePrototypes;
        
        private torneTec.DomainClasses.Autosar.V403.VariationPoint _variationPoint;
        
        public EndToEndProtection() {
        }
        
        public EndToEndProtection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public EndToEndProtection(string shortName) : 
                base(shortName) {
        }
        
        public torneTec.DomainClasses.Autosar.V403.EndToEndDescription EndToEndProfile {
            get {
                return this._endToEndProfile;
            }
            set {
                // Only a non-null value gets its ParentElement set; a previously assigned profile
                // is replaced but its own parent link is not reset here.
                this._endToEndProfile = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public IEndToEndProtectionISignalIPduCollection EndToEndProtectionISignalIPdus {
            get {
                if ((this._endToEndProtectionISignalIPdus == null)) {
                    this._endToEndProtectionISignalIPdus = new EndToEndProtectionISignalIPduCollection(this);
                }
                return this._endToEndProtectionISignalIPdus;
            }
        }
        
        public IEndToEndProtectionVariablePrototypeCollection EndToEndProtectionVariablePrototypes {
            get {
                if ((this._endToEndProtectionVariablePrototypes == null)) {
                    this._endToEndProtectionVariablePrototypes = new EndToEndProtectionVariablePrototypeCollection(this);
                }
                return this._endToEndProtectionVariablePrototypes;
            }
        }
        
        public torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint {
            get {
                return this._variationPoint;
            }
            set {
                this._variationPoint = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Replaces any existing profile with a fresh empty one and returns it, with its parent
        /// already set by the setter.
        /// </summary>
        public EndToEndDescription AddNewEndToEndProfile() {
            this.EndToEndProfile = new EndToEndDescription();
            return this.EndToEndProfile;
        }
        
        /// <summary>
        /// Replaces any existing variation point in the same way as AddNewEndToEndProfile.
        /// </summary>
        public VariationPoint AddNewVariationPoint() {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Visits this object first, then each present child one level deeper. The level is raised
        /// once for all children, so every guard compares the same value. With MaxLevel 3 and
        /// CurrentLevel 1 on entry the children are visited at level 2; with MaxLevel 2 none of
        /// them are.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor) {
            visitor.Visit(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Collections are handed to the visitor only when they hold items, and they are passed
            // whole rather than item by item.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.EndToEndProfile != null))) {
                this.EndToEndProfile.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.EndToEndProtectionISignalIPdus.Count > 0))) {
                this.EndToEndProtectionISignalIPdus.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.EndToEndProtectionVariablePrototypes.Count > 0))) {
                this.EndToEndProtectionVariablePrototypes.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restoring the level keeps the caller's depth intact for its next sibling.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Base output comes first, then the profile, the two collections and the variation point,
        /// in the order ReadFromXml reads them back.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((this.EndToEndProfile != null)) {
                xmlWriter.WriteStartElement("END-TO-END-PROFILE", XmlFormatHelpers.NamespaceUrl);
                this.EndToEndProfile.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no wrapper element.
            if ((this.EndToEndProtectionISignalIPdus.Count > 0)) {
                xmlWriter.WriteStartElement("END-TO-END-PROTECTION-I-SIGNAL-I-PDUS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.EndToEndProtectionISignalIPdus.GetEnumerator();
                while (enumerator.MoveNext()) {
                    // Each item must be an EndToEndProtectionISignalIPdu instance, since this cast
                    // throws InvalidCastException for any other implementation the collection
                    // holds.
                    EndToEndProtectionISignalIPdu item = ((EndToEndProtectionISignalIPdu)(enumerator.Current));
                    xmlWriter.WriteStartElement("END-TO-END-PROTECTION-I-SIGNAL-I-PDU", XmlFormatHelpers.NamespaceUrl);
                    // The item element is opened here and the item writes only its contents, the
                    // same split used for the profile and the variation point.
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.EndToEndProtectionVariablePrototypes.Count > 0)) {
                xmlWriter.WriteStartElement("END-TO-END-PROTECTION-VARIABLE-PROTOTYPES", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator0 = this.EndToEndProtectionVariablePrototypes.GetEnumerator();
                while (enumerator0.MoveNext()) {
                    EndToEndProtectionVariablePrototype item0 = ((EndToEndProtectionVariablePrototype)(enumerator0.Current));
                    xmlWriter.WriteStartElement("END-TO-END-PROTECTION-VARIABLE-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                    item0.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        public override void ReadFromXml(XmlReader xmlReader) {
            // UUID is read here in addition to S and T; unknown attributes are ignored.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "UUID")) {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // The identity children are read first, each optional and in fixed order: SHORT-NAME,
            // LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION, ANNOTATIONS.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // A fresh object replaces any existing long name; it reads its own element, and
                // the Read after it steps past the closing tag.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        // Each annotation is added to the collection before it reads itself, so it
                        // is already in the list if its read fails part way.
                        Annotation _annotation = new Annotation(this);
                        this.Annotations.Add(_annotation);
                        _annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "END-TO-END-PROFILE"))) {
                // Assigning through the setter before reading sets the profile's parent to this
                // object.
                this.EndToEndProfile = new EndToEndDescription();
                this.EndToEndProfile.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "END-TO-END-PROTECTION-I-SIGNAL-I-PDU"))) {
                        // Items are created with this object as parent and appended, so reading
                        // into a populated object adds to the existing entries.
                        EndToEndProtectionISignalIPdu _endToEndProtectionISignalIPdu = new EndToEndProtectionISignalIPdu(this);
                        this.EndToEndProtectionISignalIPdus.Add(_endToEndProtectionISignalIPdu);
                        _endToEndProtectionISignalIPdu.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "END-TO-END-PROTECTION-I-SIGNAL-I-PDUS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'END-TO-END-PROTECTION-I-SIGNAL-I-PDUS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "END-TO-END-PROTECTION-VARIABLE-PROTOTYPE"))) {
                        EndToEndProtectionVariablePrototype _endToEndProtectionVariablePrototype = new EndToEndProtectionVariablePrototype(this);
                        this.EndToEndProtectionVariablePrototypes.Add(_endToEndProtectionVariablePrototype);
                        _endToEndProtectionVariablePrototype.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "END-TO-END-PROTECTION-VARIABLE-PROTOTYPES"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'END-TO-END-PROTECTION-VARIABLE-PROTOTYPES\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // As with the profile, the setter links the new variation point to this object
                // before it reads its contents.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // A child in the wrong order, repeated or unknown is left unread and reported here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
