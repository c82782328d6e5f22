/*
 * Models a timing-description event bound to a variable data prototype, and converts it to and
 * from AUTOSAR XML. It owns up to three child objects: a variation point, an occurrence expression
 * and a component instance reference. It also holds two references created on first access (port
 * and data element), an is-external string checked when assigned, and an optional enum value
 * guarded by a Has flag. WriteAsXml writes the base content and then each present child in a fixed
 * order. ReadFromXml expects that same order, so the two must change together. AcceptVisitor walks
 * the children, limited by the visitor's level counter.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    /// <summary>
    /// A class representing the TdEventVariableDataPrototype AUTOSAR element.
    /// </summary>
    public class TdEventVariableDataPrototype : AutosarIdentifiableObject, ITdEventVariableDataPrototype, ITimingExtension_TimingDescription {
        private VariationPoint _variationPoint;
        
        private TdEventOccurrenceExpression _occurrenceExpression;
        
        private ComponentInCompositionInstanceRef _componentIref;
        
        /// <summary>
        /// Stored as the raw XML text, and only values that pass CheckBooleanFacets are accepted.
        /// Null means absent.
        /// </summary>
        private string _isExternal;
        
        private PortPrototypeObjectRef _portRef;
        
        private VariableDataPrototypeObjectRef _dataElementRef;
        
        /// <summary>
        /// Meaningful only while _hasTdEventVariableDataPrototypeType is true; otherwise the getter
        /// refuses to return it.
        /// </summary>
        private TdEventVariableDataPrototypeTypeEnum _tdEventVariableDataPrototypeType;
        
        private bool _hasTdEventVariableDataPrototypeType;
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventVariableDataPrototype() {
        }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventVariableDataPrototype(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Creates a new instance.
        /// </summary>
        public TdEventVariableDataPrototype(string shortName) : 
                base(shortName) {
        }
        
        public VariationPoint VariationPoint {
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
        
        public TdEventOccurrenceExpression OccurrenceExpression {
            get {
                return this._occurrenceExpression;
            }
            set {
                this._occurrenceExpression = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Unlike PortRef and DataElementRef, this child is not created on demand. It stays null
        /// until assigned, so it is written and visited only once set. A non-null value takes this
        /// instance as its ParentElement.
        /// </summary>
        public ComponentInCompositionInstanceRef ComponentIref {
            get {
                return this._componentIref;
            }
            set {
                this._componentIref = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public string IsExternal {
            get {
                return this._isExternal;
            }
            set {
                // Values that fail CheckBooleanFacets throw AutosarArgumentOutOfRangeException
                // with this element's path and are not stored. ReadFromXml uses this setter, so
                // bad IS-EXTERNAL text stops the read.
                if ((torneTec.DomainClasses.Autosar.V403.DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarArgumentOutOfRangeException((("The value for property " 
                                    + (this.ElementPath + ".IsExternal is invalid or out of range."))));
                }
                this._isExternal = value;
            }
        }
        
        /// <summary>
        /// Created on first access with this instance as parent, so the getter never returns null.
        /// When writing, its TargetPath decides whether it counts as set.
        /// </summary>
        public PortPrototypeObjectRef PortRef {
            get {
                if ((this._portRef == null)) {
                    this._portRef = new PortPrototypeObjectRef(this);
                }
                return this._portRef;
            }
        }
        
        /// <summary>
        /// Created lazily in the same way as PortRef.
        /// </summary>
        public VariableDataPrototypeObjectRef DataElementRef {
            get {
                if ((this._dataElementRef == null)) {
                    this._dataElementRef = new VariableDataPrototypeObjectRef(this);
                }
                return this._dataElementRef;
            }
        }
        
        public TdEventVariableDataPrototypeTypeEnum TdEventVariableDataPrototypeType {
            get {
                // Reading before any value is set throws AutosarPropertyValueNotSetException
                // instead of returning the enum's default.
                if ((this.HasTdEventVariableDataPrototypeType == false)) {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'TdEventVariableDataPrototype.TdEventVariableDataPrototypeType" +
                            "\' failed. A value must be assigned first.");
                }
                return this._tdEventVariableDataPrototypeType;
            }
            set {
                this._tdEventVariableDataPrototypeType = value;
                // Any assignment marks the value as present, and that is what makes WriteAsXml
                // write it.
                this.HasTdEventVariableDataPrototypeType = true;
            }
        }
        
        public bool HasTdEventVariableDataPrototypeType {
            get {
                return this._hasTdEventVariableDataPrototypeType;
            }
            // Setting this to false hides the value from the getter and from WriteAsXml but does
            // not reset the stored enum. Setting it to true without an assignment exposes whatever
            // the field last held, which at first is the enum's default.
            set {
                this._hasTdEventVariableDataPrototypeType = value;
            }
        }
        
        /// <summary>
        /// Convenience method which assigns the given object to the VariationPoint property and sets its parent to this instance.
        /// </summary>
        public VariationPoint AddNewVariationPoint() {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        
        /// <summary>
        /// Convenience method which assigns the given object to the OccurrenceExpression property and sets its parent to this instance.
        /// </summary>
        public TdEventOccurrenceExpression AddNewOccurrenceExpression() {
            OccurrenceExpression = new TdEventOccurrenceExpression();
            return OccurrenceExpression;
        }
        
        /// <summary>
        /// Convenience method which assigns the given object to the ComponentIref property and sets its parent to this instance.
        /// </summary>
        public ComponentInCompositionInstanceRef AddNewComponentIref() {
            // Replaces any existing component reference; the setter gives the new object this
            // instance as its parent.
            ComponentIref = new ComponentInCompositionInstanceRef();
            return ComponentIref;
        }
        
        /// <summary>
        /// Visits this instance first, then visits each present child one level deeper while
        /// CurrentLevel stays below MaxLevel. With CurrentLevel 2 and MaxLevel 4, children are
        /// checked at level 3 and visited; with MaxLevel 3, none are.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor) {
            visitor.Visit(this);
            ++visitor.CurrentLevel;
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (LongName != null))) {
                LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (Desc != null))) {
                Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (AdminData != null))) {
                AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (Introduction != null))) {
                Introduction.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (Annotations.Count > 0))) {
                Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (VariationPoint != null))) {
                VariationPoint.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (OccurrenceExpression != null))) {
                OccurrenceExpression.AcceptVisitor(visitor);
            }
            // ComponentIref may be null and is skipped then. PortRef and DataElementRef come from
            // lazy getters and are always visited, possibly as empty references.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (ComponentIref != null))) {
                ComponentIref.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (PortRef != null))) {
                PortRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (DataElementRef != null))) {
                DataElementRef.AcceptVisitor(visitor);
            }
            // Puts the level back, so the caller's remaining children are compared at its own
            // depth.
            --visitor.CurrentLevel;
        }
        
        public override void WriteAsXml(global::System.Xml.XmlWriter xmlWriter) {
            // The base content comes first. The order of the elements below must match the order
            // in which ReadFromXml tests for them.
            base.WriteAsXml(xmlWriter);
            if ((VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((OccurrenceExpression != null)) {
                xmlWriter.WriteStartElement("OCCURRENCE-EXPRESSION", XmlFormatHelpers.NamespaceUrl);
                OccurrenceExpression.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((ComponentIref != null)) {
                xmlWriter.WriteStartElement("COMPONENT-IREF", XmlFormatHelpers.NamespaceUrl);
                ComponentIref.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Checks the field, so an unset value writes no element.
            if ((_isExternal != null)) {
                xmlWriter.WriteStartElement("IS-EXTERNAL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(IsExternal);
                xmlWriter.WriteEndElement();
            }
            // References are written only with a non-empty target path, because the lazy getters
            // would otherwise produce an empty element for every instance.
            if (((PortRef != null) 
                        && (string.IsNullOrEmpty(PortRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("PORT-REF", XmlFormatHelpers.NamespaceUrl);
                PortRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (((DataElementRef != null) 
                        && (string.IsNullOrEmpty(DataElementRef.TargetPath) == false))) {
                xmlWriter.WriteStartElement("DATA-ELEMENT-REF", XmlFormatHelpers.NamespaceUrl);
                DataElementRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((HasTdEventVariableDataPrototypeType == true)) {
                xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE", XmlFormatHelpers.NamespaceUrl);
                // Enum member names use underscores while the XML text uses hyphens, so a member
                // named A_B is written as A-B; ReadFromXml reverses this.
                xmlWriter.WriteString(TdEventVariableDataPrototypeType.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Reads the attributes, then the children in one fixed pass where each optional child is
        /// accepted at most once, in its expected position. It ends on this element's end tag for
        /// the caller to step past.
        /// </summary>
        public override void ReadFromXml(global::System.Xml.XmlReader xmlReader) {
            // S, T and UUID are kept; other attributes are ignored.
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
            // A self-closing element has no children and no separate end tag, so nothing more is
            // read.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // A non-empty SHORT-NAME must hold text or nothing. ReadContentAsString leaves the
                // reader on its end tag, which the following Read skips.
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // Child objects read themselves up to their own end tag; the Read after each call
                // steps to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    // Loops over consecutive ANNOTATION children. Each is added with this instance
                    // as parent before it reads its content.
                    while (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        torneTec.DomainClasses.Autosar.V403.Annotation annotation = new torneTec.DomainClasses.Autosar.V403.Annotation(
                            this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION, and that node
                    // must be the ANNOTATIONS end tag.
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "OCCURRENCE-EXPRESSION"))) {
                OccurrenceExpression = new TdEventOccurrenceExpression();
                OccurrenceExpression.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMPONENT-IREF"))) {
                // A fresh instance is created because ComponentIref has no lazy getter; assigning
                // it through the property sets its parent.
                ComponentIref = new ComponentInCompositionInstanceRef();
                ComponentIref.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IS-EXTERNAL"))) {
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so text that CheckBooleanFacets rejects
                    // throws here.
                    IsExternal = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "PORT-REF"))) {
                // Filled in place through the lazy getter, so it keeps this instance as its
                // parent.
                PortRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATA-ELEMENT-REF"))) {
                DataElementRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == global::System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE-TYPE"))) {
                if (xmlReader.IsEmptyElement == false) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != global::System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens are turned back into underscores before Enum.Parse, which is
                    // case-sensitive here and throws on a name the enum lacks. The assignment also
                    // sets the Has flag, while a self-closing element leaves the value unset.
                    TdEventVariableDataPrototypeType = ((TdEventVariableDataPrototypeTypeEnum)(global::System.Enum.Parse(typeof(TdEventVariableDataPrototypeTypeEnum), 
                                xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
                xmlReader.Read();
            }
            // Any node other than the end tag means a child was unknown or out of order, since no
            // earlier branch consumed it.
            if ((xmlReader.NodeType != global::System.Xml.XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
