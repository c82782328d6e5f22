/*
 * Models an AUTOSAR diagnostic routine needs element: audiences, diagnostic requirement, security
 * access level and routine identifier strings, and an optional routine type enum. The string
 * setters are guarded by DomainClassHelpers facet checks. The enum cannot be null, so whether it
 * is set is tracked by a separate flag. ReadFromXml fills the inherited identity and documentation
 * fields and then these values from children in a fixed order, assigning through the setters.
 * WriteAsXml emits the values after the base output in that same order, skipping unset ones.
 * AcceptVisitor descends only into inherited documentation parts within the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Identity, documentation and annotation members used below are inherited; this class
    /// contributes the routine-specific data and its XML and visitor handling.
    /// </summary>
    public class DiagnosticRoutineNeeds : AutosarIdentifiableObject, IDiagnosticRoutineNeeds, IDiagnosticCapabilityElement, IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable {
        
        /// <summary>
        /// Null until the Audiences getter first runs, which then creates the list.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;
        
        /// <summary>
        /// Null means unset for the string fields; WriteAsXml checks these fields, not the
        /// properties, when deciding what to write.
        /// </summary>
        private string _diagRequirement;
        
        private string _securityAccessLevel;
        
        /// <summary>
        /// The default value held here means nothing until _hasDiagRoutineType is true; the getter
        /// refuses to return it before then.
        /// </summary>
        private DiagnosticRoutineTypeEnum _diagRoutineType;
        
        private bool _hasDiagRoutineType;
        
        /// <summary>
        /// Routine identifier kept as text and accepted only when CheckPositiveIntegerFacets
        /// approves it.
        /// </summary>
        private string _ridNumber;
        
        public DiagnosticRoutineNeeds() {
        }
        
        public DiagnosticRoutineNeeds(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public DiagnosticRoutineNeeds(string shortName) : 
                base(shortName) {
        }

        /// <summary>
        /// Lazily creates the list, so the result is never null and can be added to directly; the
        /// instance is never replaced.
        /// </summary>
        public IList<DiagnosticAudienceEnum> Audiences {
            get {
                if ((this._audiences == null)) {
                    this._audiences = new List<DiagnosticAudienceEnum>();
                }
                return this._audiences;
            }
        }
        
        public string DiagRequirement {
            get {
                return this._diagRequirement;
            }
            // Validates before storing, so a rejected value throws
            // AutosarArgumentOutOfRangeException naming ElementPath and keeps the old value.
            set {
                if ((DomainClassHelpers.CheckDiagRequirementIdStringFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".DiagRequirement is invalid or out of range.")));
                }
                this._diagRequirement = value;
            }
        }
        
        public string SecurityAccessLevel {
            get {
                return this._securityAccessLevel;
            }
            // Positive-integer facet guard; values read from XML pass through here too.
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".SecurityAccessLevel is invalid or out of range.")));
                }
                this._securityAccessLevel = value;
            }
        }
        
        /// <summary>
        /// The getter throws AutosarPropertyValueNotSetException until a value has been assigned,
        /// so callers should test HasDiagRoutineType first.
        /// </summary>
        public DiagnosticRoutineTypeEnum DiagRoutineType {
            get {
                if ((this.HasDiagRoutineType == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'DiagnosticRoutineNeeds.DiagRoutineType\' failed. A valu" +
                            "e must be assigned first.");
                }
                return this._diagRoutineType;
            }
            // Assigning a value also marks it present; no range check is made on the enum value.
            set {
                this._diagRoutineType = value;
                this.HasDiagRoutineType = true;
            }
        }
        
        /// <summary>
        /// The public setter lets callers change presence directly: false hides the stored value
        /// from the getter and from WriteAsXml without resetting it, and true without an earlier
        /// assignment exposes the field's default value.
        /// </summary>
        public bool HasDiagRoutineType {
            get {
                return this._hasDiagRoutineType;
            }
            set {
                this._hasDiagRoutineType = value;
            }
        }
        
        public string RidNumber {
            get {
                return this._ridNumber;
            }
            // Same positive-integer guard as SecurityAccessLevel.
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".RidNumber is invalid or out of range.")));
                }
                this._ridNumber = value;
            }
        }
        
        /// <summary>
        /// Calls Visit on this element, then moves one level deeper while its documentation
        /// children are visited and returns to the caller's level afterwards. Each child is skipped
        /// once CurrentLevel reaches MaxLevel, so with MaxLevel equal to the entry level plus one
        /// only this element is visited.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor) {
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
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor);
            }
            visitor.CurrentLevel = (visitor.CurrentLevel - 1 );
        }
        
        /// <summary>
        /// Appends this element's own children after the base output, in the order ReadFromXml
        /// reads them; unset values and an empty audience list write nothing.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            if ((this.Audiences.Count > 0)) {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumeratorAudiences = this.Audiences.GetEnumerator();
                while (enumeratorAudiences.MoveNext()) {
                    DiagnosticAudienceEnum item = ((DiagnosticAudienceEnum)(enumeratorAudiences.Current));
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
                    // Underscores in enum names become hyphens in the XML text; reading turns them
                    // back.
                    xmlWriter.WriteString(item.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this._diagRequirement != null)) {
                xmlWriter.WriteStartElement("DIAG-REQUIREMENT", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DiagRequirement);
                xmlWriter.WriteEndElement();
            }
            if ((this._securityAccessLevel != null)) {
                xmlWriter.WriteStartElement("SECURITY-ACCESS-LEVEL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.SecurityAccessLevel);
                xmlWriter.WriteEndElement();
            }
            // Written with plain ToString and without the underscore-to-hyphen swap used for
            // audiences; ReadFromXml parses the text the same way, so the two match.
            if (this.HasDiagRoutineType) {
                xmlWriter.WriteStartElement("DIAG-ROUTINE-TYPE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DiagRoutineType.ToString());
                xmlWriter.WriteEndElement();
            }
            if ((this._ridNumber != null)) {
                xmlWriter.WriteStartElement("RID-NUMBER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.RidNumber);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Starts on this element's start tag and finishes on its end tag, or on the start tag when
        /// it is self-closing. Each child is optional but must appear in the order tested below; an
        /// unknown or misplaced child falls through to the final EndElement check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {
            // Only S, T and UUID are taken from the attributes; others are passed over.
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
            // A self-closing element leaves every property at its current value.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // For a non-empty text child, Read lands on the text, ReadContentAsString consumes
                // it up to the closing tag, and the Read after the block moves to the next
                // sibling; an empty <X/> assigns nothing.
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
                this.LongName = new MultilanguageLongName();
                // The nested object parses its own subtree; the next Read continues from where it
                // stopped.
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
                        // Each annotation is parented to this object and added to Annotations
                        // before its own content is parsed.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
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
                        && (xmlReader.LocalName == "AUDIENCES"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "AUDIENCE"))) {
                        xmlReader.Read();
                        // Reverses the hyphen swap before parsing; text matching no member name
                        // makes Enum.Parse throw ArgumentException.
                        DiagnosticAudienceEnum audience = ((DiagnosticAudienceEnum)(Enum.Parse(typeof(DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                        this.Audiences.Add(audience);
                        xmlReader.Read();
                    }
                    // Anything other than </AUDIENCES> after the AUDIENCE entries is reported as a
                    // format error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "AUDIENCES"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'AUDIENCES\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DIAG-REQUIREMENT"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the setter applies the facet check to file content.
                    this.DiagRequirement = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SECURITY-ACCESS-LEVEL"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.SecurityAccessLevel = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DIAG-ROUTINE-TYPE"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Parses the text as a member name and assigns through the property, which
                    // also sets HasDiagRoutineType; for an empty <DIAG-ROUTINE-TYPE/> nothing is
                    // assigned and the flag keeps its earlier value.
                    this.DiagRoutineType = ((DiagnosticRoutineTypeEnum)(Enum.Parse(typeof(DiagnosticRoutineTypeEnum), xmlReader.ReadContentAsString())));
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RID-NUMBER"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the RidNumber setter, so text failing the positive-integer
                    // check throws here.
                    this.RidNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // The reader must end on this element's closing tag; any child left unread is reported
            // here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
