/*
 * Models an AUTOSAR diagnostic IO-control needs element: a list of audiences plus five string
 * values, each checked by a DomainClassHelpers facet test when it is assigned. The object
 * round-trips through XML. ReadFromXml fills the inherited identity and documentation fields, then
 * these values, from child elements taken in one fixed order. WriteAsXml lets the base class write
 * first and then emits each value that is set, leaving out null strings and an empty audience
 * list. AcceptVisitor walks only the inherited documentation parts, within the visitor's depth
 * limit. Audience enum names map to XML text by swapping underscores and hyphens.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using System.Xml;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// ShortName, LongName, Desc, Category, AdminData, Introduction, Annotations and the S, T and
    /// Uuid attributes are not declared here and come from the base class chain; this class adds
    /// only the IO-control data and its XML and visitor handling.
    /// </summary>
    public class DiagnosticIoControlNeeds : AutosarIdentifiableObject, IDiagnosticIoControlNeeds, IDiagnosticCapabilityElement, IBswServiceDependency_ServiceNeed, IBswModuleDependency_ServiceItem, ISwcServiceDependency_ServiceNeed, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable {
        
        /// <summary>
        /// Created lazily by the Audiences getter and null until then, so an object that never
        /// touches its audiences holds no list.
        /// </summary>
        private IList<DiagnosticAudienceEnum> _audiences;
        
        /// <summary>
        /// Null means unset for every string field below; WriteAsXml tests these backing fields
        /// directly, so a null field produces no element at all rather than an empty one.
        /// </summary>
        private string _diagRequirement;
        
        private string _securityAccessLevel;
        
        /// <summary>
        /// Kept as text, not a number; only strings that CheckPositiveIntegerFacets approves get
        /// stored, and the text is written back to XML unchanged.
        /// </summary>
        private string _didNumber;
        
        /// <summary>
        /// Boolean text held as a string, so an absent value (null) stays distinct from a false
        /// one; which spellings are accepted is decided by CheckBooleanFacets.
        /// </summary>
        private string _freezeCurrentStateSupported;
        
        private string _shortTermAdjustmentSupported;
        
        /// <summary>
        /// Lets a caller create an empty instance, for example before filling it with ReadFromXml.
        /// </summary>
        public DiagnosticIoControlNeeds() {
        }
        
        public DiagnosticIoControlNeeds(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public DiagnosticIoControlNeeds(string shortName) : 
                base(shortName) {
        }

        /// <summary>
        /// There is no setter and the field is assigned only here when it is null, so the list
        /// instance is created once and then changed in place; callers can Add without a null
        /// check.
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
            // The check runs before assignment, so a rejected value throws
            // AutosarArgumentOutOfRangeException, whose message includes ElementPath, and the
            // previous value stays in place.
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
            // Same guard as DiagRequirement but with the positive-integer facet check; ReadFromXml
            // assigns through this setter, so a bad value in a file also throws here.
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".SecurityAccessLevel is invalid or out of range.")));
                }
                this._securityAccessLevel = value;
            }
        }
        
        public string DidNumber {
            get {
                return this._didNumber;
            }
            // Same positive-integer guard as SecurityAccessLevel; a rejected value leaves the old
            // DID text untouched.
            set {
                if ((DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".DidNumber is invalid or out of range.")));
                }
                this._didNumber = value;
            }
        }
        
        public string FreezeCurrentStateSupported {
            get {
                return this._freezeCurrentStateSupported;
            }
            // Boolean facet guard; the stored text is what WriteAsXml emits verbatim.
            set {
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".FreezeCurrentStateSupported is invalid or out of range.")));
                }
                this._freezeCurrentStateSupported = value;
            }
        }
        
        public string ShortTermAdjustmentSupported {
            get {
                return this._shortTermAdjustmentSupported;
            }
            // Same boolean facet guard as FreezeCurrentStateSupported.
            set {
                if ((DomainClassHelpers.CheckBooleanFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " + (this.ElementPath + ".ShortTermAdjustmentSupported is invalid or out of range.")));
                }
                this._shortTermAdjustmentSupported = value;
            }
        }
        
        /// <summary>
        /// Visits this element first, then raises the level by one for its children and lowers it
        /// again at the end, so siblings are visited at the same depth. A child is visited only
        /// while CurrentLevel is below MaxLevel: with MaxLevel 1 and CurrentLevel 0 on entry, the
        /// level becomes 1 and no child is visited. Audiences and the string values are not passed
        /// to the visitor.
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
            // Undoes the increment made after Visit, returning the level the caller had.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1 );
        }
        
        /// <summary>
        /// Emits child content only; this method itself opens no element for the object. The base
        /// output comes first, then audiences and the five values in the order ReadFromXml expects,
        /// so the output can be read back.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);
            // Reading Audiences here creates the empty list if none existed; with zero entries no
            // AUDIENCES wrapper is written.
            if ((this.Audiences.Count > 0)) {
                xmlWriter.WriteStartElement("AUDIENCES", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumeratorAudiences = this.Audiences.GetEnumerator();
                while (enumeratorAudiences.MoveNext()) {
                    DiagnosticAudienceEnum item = ((DiagnosticAudienceEnum)(enumeratorAudiences.Current));
                    xmlWriter.WriteStartElement("AUDIENCE", XmlFormatHelpers.NamespaceUrl);
                    // Enum names use underscores where the XML text uses hyphens; a member named
                    // A_B would be written as A-B, and ReadFromXml reverses the swap.
                    xmlWriter.WriteString(item.ToString().Replace("_", "-"));
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Tests the backing field, not the property, so only a never-set or null value is
            // skipped.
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
            if ((this._didNumber != null)) {
                xmlWriter.WriteStartElement("DID-NUMBER", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.DidNumber);
                xmlWriter.WriteEndElement();
            }
            if ((this._freezeCurrentStateSupported != null)) {
                xmlWriter.WriteStartElement("FREEZE-CURRENT-STATE-SUPPORTED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.FreezeCurrentStateSupported);
                xmlWriter.WriteEndElement();
            }
            if ((this._shortTermAdjustmentSupported != null)) {
                xmlWriter.WriteStartElement("SHORT-TERM-ADJUSTMENT-SUPPORTED", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.ShortTermAdjustmentSupported);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader on this element's start tag and leaves it on the matching end tag, or
        /// on the start tag itself when the element is self-closing. Children are read in one fixed
        /// order and each is optional: a missing child is skipped, while one that appears out of
        /// order matches no later test and ends at the final EndElement check.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {
            // Attributes other than S, T and UUID are passed over without effect.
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
            // Returns from the attribute list to the element node so IsEmptyElement and Read act
            // on the element.
            xmlReader.MoveToElement();
            // A self-closing element has no children and no end tag, so nothing more is read.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // Steps from the start tag to the first child node.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // Pattern shared by every text-valued child: for <X/> nothing is assigned;
                // otherwise Read moves onto the text, ReadContentAsString consumes it and stops at
                // </X>, and the Read after the block moves past that closing tag to the next
                // sibling.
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
                // Complex child: a fresh object parses its own subtree, and the following Read
                // moves on from where the child's ReadFromXml stopped.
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
                        // Each annotation gets this object as parent and is added to Annotations
                        // before it reads its content, so an annotation whose read fails is still
                        // in the collection.
                        Annotation annotation = new Annotation(this);
                        this.Annotations.Add(annotation);
                        annotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on </ANNOTATIONS>; any other node, such as
                    // an unexpected child, is reported.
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
                        // Moves from <AUDIENCE> onto its text. Parsing reverses the
                        // hyphen-to-underscore swap; Enum.Parse throws ArgumentException for text
                        // that matches no member name, and also accepts numeric text.
                        xmlReader.Read();
                        DiagnosticAudienceEnum audience = ((DiagnosticAudienceEnum)(Enum.Parse(typeof(DiagnosticAudienceEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                        this.Audiences.Add(audience);
                        // ReadContentAsString left the reader on </AUDIENCE>; this Read steps to
                        // the next sibling or to </AUDIENCES>.
                        xmlReader.Read();
                    }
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
                    // Assigns through the property, so the facet check applies and invalid file
                    // content throws AutosarArgumentOutOfRangeException partway through reading.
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
                        && (xmlReader.LocalName == "DID-NUMBER"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.DidNumber = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "FREEZE-CURRENT-STATE-SUPPORTED"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.FreezeCurrentStateSupported = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-TERM-ADJUSTMENT-SUPPORTED"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortTermAdjustmentSupported = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // After all optional children the reader must be on this element's end tag; leftover
            // or misordered children are reported here.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
