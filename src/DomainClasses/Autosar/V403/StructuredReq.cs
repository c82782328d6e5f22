/*
 * Represents one structured requirement entry, holding optional attributes, text fields, trace
 * references and documentation blocks, and converts it to and from XML. Setters link each assigned
 * child back to this object through its ParentElement, and the View, Category and Date setters
 * check their values before storing them. WriteAsXml writes the attributes, then the base content,
 * then the child elements in a fixed order. ReadFromXml reads them back in that same order, so the
 * two methods must change together. AcceptVisitor walks the same children depth-first, limited by
 * the visitor's level counter.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using System.Collections;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Only AcceptVisitor, WriteAsXml and ReadFromXml override base members; everything else is
    /// state kept in the fields below, with no logic beyond value checks, parent linking and
    /// set-flags.
    /// </summary>
    public class StructuredReq : AutosarReferrableObject, IStructuredReq, ITraceReferrable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IEntry_ChoiceItem, ITraceableText_ChoiceItem, INote_ChoiceItem, ILabeledItem_ChoiceItem, IItem_ChoiceItem, IDocumentationBlock_ChoiceItem, ITopicContent_ChoiceItem, ITopicContentOrMsrQuery_ChoiceItem, ITopic1_ChoiceItem, IChapterContent_ChoiceItem, IChapterModel_ChoiceItem, IPredefinedChapter_ChoiceItem, IChapter_ChoiceItem, IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable {
        
        private string _si;
        
        private string _view;
        
        /// <summary>
        /// Only meaningful while _hasBreak is true. An enum cannot be null, so the flag is what
        /// records whether the optional BREAK attribute has a value.
        /// </summary>
        private ChapterEnumBreak _break;
        
        private bool _hasBreak;
        
        /// <summary>
        /// Paired with _hasKeepWithPrevious in the same way that _break is paired with _hasBreak.
        /// </summary>
        private KeepWithPreviousEnum _keepWithPrevious;
        
        private bool _hasKeepWithPrevious;
        
        private MultilanguageLongName _longName;
        
        private string _category;
        
        /// <summary>
        /// Stays null until TraceRefs is first read; the getter creates the collection at that
        /// point.
        /// </summary>
        private ITraceableObjectRefCollection _traceRefs;
        
        private string _date;
        
        private string _issuedBy;
        
        private string _type;
        
        private string _importance;
        
        private DocumentationBlock _description;
        
        private DocumentationBlock _rationale;
        
        private DocumentationBlock _dependencies;
        
        private DocumentationBlock _useCase;
        
        private DocumentationBlock _conflicts;
        
        private DocumentationBlock _supportingMaterial;
        
        private DocumentationBlock _remark;
        
        private VariationPoint _variationPoint;
        
        public StructuredReq() {
        }
        
        /// <summary>
        /// Hands the parent to the base so the new object starts out attached to it; the
        /// parameterless constructor leaves that link unset.
        /// </summary>
        public StructuredReq(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Si, IssuedBy, Type and Importance are stored as given, with no check, unlike View,
        /// Category and Date.
        /// </summary>
        public string Si {
            get {
                return this._si;
            }
            set {
                this._si = value;
            }
        }
        
        public string View {
            get {
                return this._view;
            }
            set {
                // The check runs before the store, so a rejected value throws and leaves the
                // previous View in place; the exception message includes ElementPath to locate the
                // element.
                if ((DomainClassHelpers.CheckViewTokensFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                    + (this.ElementPath + ".View is invalid or out of range.")));
                }
                this._view = value;
            }
        }
        
        public ChapterEnumBreak Break {
            get {
                // Reading Break before any value is set throws instead of returning the enum's
                // default, so callers test HasBreak first.
                if ((this.HasBreak == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'StructuredReq.Break\' failed. A value must be assi" +
                            "gned first.");
                }
                return this._break;
            }
            set {
                this._break = value;
                this.HasBreak = true;
            }
        }
        
        /// <summary>
        /// Setting HasBreak to false hides Break from the getter and from WriteAsXml without
        /// clearing _break. Setting it to true without assigning Break exposes whatever _break
        /// holds, which starts as the enum's default.
        /// </summary>
        public bool HasBreak {
            get {
                return this._hasBreak;
            }
            set {
                this._hasBreak = value;
            }
        }
        
        public KeepWithPreviousEnum KeepWithPrevious {
            get {
                // Same rule as Break: the getter throws until a value is assigned or
                // HasKeepWithPrevious is set.
                if ((this.HasKeepWithPrevious == false)) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'StructuredReq.KeepWithPrevious\' failed. A value" +
                            " must be assigned first.");
                }
                return this._keepWithPrevious;
            }
            set {
                this._keepWithPrevious = value;
                this.HasKeepWithPrevious = true;
            }
        }
        
        public bool HasKeepWithPrevious {
            get {
                return this._hasKeepWithPrevious;
            }
            set {
                this._hasKeepWithPrevious = value;
            }
        }
        
        public MultilanguageLongName LongName {
            get {
                return this._longName;
            }
            set {
                // The field is stored before linking. Assigning null clears the field but leaves
                // the previous child's ParentElement still pointing at this object.
                this._longName = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public string Category {
            get {
                return this._category;
            }
            set {
                // A rejected category throws before the store, so the old value stays.
                if ((DomainClassHelpers.CheckCategoryStringFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                    + (this.ElementPath + ".Category is invalid or out of range.")));
                }
                this._category = value;
            }
        }
        
        public ITraceableObjectRefCollection TraceRefs {
            get {
                // The collection is created on demand with this object as its owner. Any read,
                // including the Count checks in AcceptVisitor and WriteAsXml, creates it, so after
                // the first access the field is never null.
                if ((this._traceRefs == null)) {
                    this._traceRefs = new TraceableObjectRefCollection(this);
                }
                return this._traceRefs;
            }
        }
        
        public string Date {
            get {
                return this._date;
            }
            set {
                // A rejected date throws before the store, so the old value stays.
                if ((DomainClassHelpers.CheckDateFacets(value) == false)) {
                    throw new AutosarArgumentOutOfRangeException(("The value for property " 
                                    + (this.ElementPath + ".Date is invalid or out of range.")));
                }
                this._date = value;
            }
        }
        
        public string IssuedBy {
            get {
                return this._issuedBy;
            }
            set {
                this._issuedBy = value;
            }
        }
        
        public string Type {
            get {
                return this._type;
            }
            set {
                this._type = value;
            }
        }
        
        public string Importance {
            get {
                return this._importance;
            }
            set {
                this._importance = value;
            }
        }
        
        public DocumentationBlock Description {
            get {
                return this._description;
            }
            set {
                // Uses the same store-then-link rule as LongName; Rationale, Dependencies,
                // UseCase, Conflicts, SupportingMaterial, Remark and VariationPoint follow it too.
                this._description = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public DocumentationBlock Rationale {
            get {
                return this._rationale;
            }
            set {
                this._rationale = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public DocumentationBlock Dependencies {
            get {
                return this._dependencies;
            }
            set {
                this._dependencies = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public DocumentationBlock UseCase {
            get {
                return this._useCase;
            }
            set {
                this._useCase = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public DocumentationBlock Conflicts {
            get {
                return this._conflicts;
            }
            set {
                this._conflicts = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public DocumentationBlock SupportingMaterial {
            get {
                return this._supportingMaterial;
            }
            set {
                this._supportingMaterial = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
        }
        
        public DocumentationBlock Remark {
            get {
                return this._remark;
            }
            set {
                this._remark = value;
                if ((value != null)) {
                    value.ParentElement = this;
                }
            }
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
        
        /// <summary>
        /// Replaces any existing LongName with a new empty one, linked through the setter, and
        /// returns it for the caller to fill. Every AddNew method below works the same way, and the
        /// old child is simply dropped.
        /// </summary>
        public MultilanguageLongName AddNewLongName() {
            this.LongName = new MultilanguageLongName();
            return this.LongName;
        }
        
        public DocumentationBlock AddNewDescription() {
            this.Description = new DocumentationBlock();
            return this.Description;
        }
        
        public DocumentationBlock AddNewRationale() {
            this.Rationale = new DocumentationBlock();
            return this.Rationale;
        }
        
        public DocumentationBlock AddNewDependencies() {
            this.Dependencies = new DocumentationBlock();
            return this.Dependencies;
        }
        
        public DocumentationBlock AddNewUseCase() {
            this.UseCase = new DocumentationBlock();
            return this.UseCase;
        }
        
        public DocumentationBlock AddNewConflicts() {
            this.Conflicts = new DocumentationBlock();
            return this.Conflicts;
        }
        
        public DocumentationBlock AddNewSupportingMaterial() {
            this.SupportingMaterial = new DocumentationBlock();
            return this.SupportingMaterial;
        }
        
        public DocumentationBlock AddNewRemark() {
            this.Remark = new DocumentationBlock();
            return this.Remark;
        }
        
        public VariationPoint AddNewVariationPoint() {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        public override void AcceptVisitor(IVisitor visitor) {
            // This object is visited at the caller's level, and its children one level deeper.
            visitor.Visit(this);
            // Each child below is entered only while the raised level is under MaxLevel. For
            // example, at CurrentLevel 0 with MaxLevel 1, this object is visited, the level
            // becomes 1, the test 1 < 1 fails, and no child is visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor);
            }
            // TraceRefs is visited as one collection, and only when it holds at least one entry.
            // Reading TraceRefs here creates the empty collection if it did not exist yet.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.TraceRefs.Count > 0))) {
                this.TraceRefs.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Description != null))) {
                this.Description.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Rationale != null))) {
                this.Rationale.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Dependencies != null))) {
                this.Dependencies.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.UseCase != null))) {
                this.UseCase.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Conflicts != null))) {
                this.Conflicts.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.SupportingMaterial != null))) {
                this.SupportingMaterial.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Remark != null))) {
                this.Remark.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the level so that siblings visited after this object see the depth it
            // started at.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// The caller must already have written this object's start element and closes it
        /// afterwards; this method writes only the attributes and the content.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            // The base, which writes SHORT-NAME, is called after the attributes. A null string
            // attribute is left out entirely. An empty string is still written, as an attribute
            // with no value.
            if ((this.Si != null)) {
                xmlWriter.WriteStartAttribute("SI");
                xmlWriter.WriteString(this.Si);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.View != null)) {
                xmlWriter.WriteStartAttribute("VIEW");
                xmlWriter.WriteString(this.View);
                xmlWriter.WriteEndAttribute();
            }
            if ((this.HasBreak == true)) {
                xmlWriter.WriteStartAttribute("BREAK");
                // The enum name is written with underscores turned into hyphens, so a member named
                // X_Y appears as X-Y; ReadFromXml reverses the change before parsing.
                xmlWriter.WriteString(this.Break.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            if ((this.HasKeepWithPrevious == true)) {
                xmlWriter.WriteStartAttribute("KEEP-WITH-PREVIOUS");
                xmlWriter.WriteString(this.KeepWithPrevious.ToString().Replace("_", "-"));
                xmlWriter.WriteEndAttribute();
            }
            // XmlWriter accepts attributes only while the start tag is still open, so all four
            // attributes must be written before base.WriteAsXml writes its first child element.
            base.WriteAsXml(xmlWriter);
            if ((this.LongName != null)) {
                xmlWriter.WriteStartElement("LONG-NAME", XmlFormatHelpers.NamespaceUrl);
                this.LongName.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // String elements are written whenever the field is non-null, so an empty string still
            // produces an element, with no text.
            if ((this._category != null)) {
                xmlWriter.WriteStartElement("CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Category);
                xmlWriter.WriteEndElement();
            }
            // An empty collection writes no TRACE-REFS element at all. Otherwise each entry is
            // cast to TraceableObjectRef, which throws InvalidCastException for any other type,
            // and each entry gets its own TRACE-REF wrapper.
            if ((this.TraceRefs.Count > 0)) {
                xmlWriter.WriteStartElement("TRACE-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator xmlFormats2 = this.TraceRefs.GetEnumerator();
                for (
                ; xmlFormats2.MoveNext(); 
                ) {
                    TraceableObjectRef traceRef2 = ((TraceableObjectRef)(xmlFormats2.Current));
                    xmlWriter.WriteStartElement("TRACE-REF", XmlFormatHelpers.NamespaceUrl);
                    traceRef2.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this._date != null)) {
                xmlWriter.WriteStartElement("DATE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Date);
                xmlWriter.WriteEndElement();
            }
            if ((this._issuedBy != null)) {
                xmlWriter.WriteStartElement("ISSUED-BY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.IssuedBy);
                xmlWriter.WriteEndElement();
            }
            if ((this._type != null)) {
                xmlWriter.WriteStartElement("TYPE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Type);
                xmlWriter.WriteEndElement();
            }
            if ((this._importance != null)) {
                xmlWriter.WriteStartElement("IMPORTANCE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Importance);
                xmlWriter.WriteEndElement();
            }
            // The order of the child elements here is the order ReadFromXml expects. Moving one on
            // only one side makes the reader skip it, and reading then fails at its final
            // end-element check.
            if ((this.Description != null)) {
                xmlWriter.WriteStartElement("DESCRIPTION", XmlFormatHelpers.NamespaceUrl);
                this.Description.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Rationale != null)) {
                xmlWriter.WriteStartElement("RATIONALE", XmlFormatHelpers.NamespaceUrl);
                this.Rationale.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Dependencies != null)) {
                xmlWriter.WriteStartElement("DEPENDENCIES", XmlFormatHelpers.NamespaceUrl);
                this.Dependencies.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.UseCase != null)) {
                xmlWriter.WriteStartElement("USE-CASE", XmlFormatHelpers.NamespaceUrl);
                this.UseCase.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Conflicts != null)) {
                xmlWriter.WriteStartElement("CONFLICTS", XmlFormatHelpers.NamespaceUrl);
                this.Conflicts.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.SupportingMaterial != null)) {
                xmlWriter.WriteStartElement("SUPPORTING-MATERIAL", XmlFormatHelpers.NamespaceUrl);
                this.SupportingMaterial.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.Remark != null)) {
                xmlWriter.WriteStartElement("REMARK", XmlFormatHelpers.NamespaceUrl);
                this.Remark.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.VariationPoint != null)) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Expects the reader to be positioned on this object's start element. Attributes are read
        /// first, then the child elements in the same fixed order WriteAsXml uses.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader) {
            for (
            ; (xmlReader.MoveToNextAttribute() == true); 
            ) {
                // S and T are handled by the base properties; attributes with any other name are
                // skipped without notice.
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                }
                else {
                    if ((xmlReader.LocalName == "T")) {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else {
                        if ((xmlReader.LocalName == "SI")) {
                            this.Si = xmlReader.ReadContentAsString();
                        }
                        else {
                            if ((xmlReader.LocalName == "VIEW")) {
                                // Values pass through the checking setters, so an invalid VIEW,
                                // CATEGORY or DATE in the input throws
                                // AutosarArgumentOutOfRangeException partway through reading,
                                // leaving the object partly filled.
                                this.View = xmlReader.ReadContentAsString();
                            }
                            else {
                                if ((xmlReader.LocalName == "BREAK")) {
                                    // Hyphens become underscores before Enum.Parse. The parse is
                                    // case-sensitive here and throws ArgumentException for a name
                                    // that matches no member.
                                    this.Break = ((ChapterEnumBreak)(Enum.Parse(typeof(ChapterEnumBreak), xmlReader.ReadContentAsString().Replace("-", "_"))));
                                }
                                else {
                                    if ((xmlReader.LocalName == "KEEP-WITH-PREVIOUS")) {
                                        this.KeepWithPrevious = ((KeepWithPreviousEnum)(Enum.Parse(typeof(KeepWithPreviousEnum), xmlReader.ReadContentAsString().Replace("-", "_"))));
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // Moves from the attribute list back to the element node so that IsEmptyElement and
            // Read act on the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children, so nothing more is read. The reader stays on
            // it and the caller has to advance it.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // Moves to the first child. Each test below expects an Element node directly, so a
            // whitespace node here would cause every optional child to be skipped and the final
            // end-element check to fail.
            xmlReader.Read();
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // A self-closing SHORT-NAME leaves ShortName unchanged; the Read after this branch
                // steps past it.
                if (xmlReader.IsEmptyElement) {
                }
                else {
                    xmlReader.Read();
                    // EndElement is also accepted, for an element written with separate start and
                    // end tags and no text between them.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString moves the reader past the text and stops on the closing
                    // tag, so the Read that follows steps over that tag to the next sibling.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // The new child is assigned through the setter, so it is linked to this object
                // before its own ReadFromXml runs. The Read after it assumes the child stops on
                // its own closing node.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                if (xmlReader.IsEmptyElement) {
                }
                else {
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
                        && (xmlReader.LocalName == "TRACE-REFS"))) {
                // An empty TRACE-REFS element adds no entries and the Read below steps past it.
                if (xmlReader.IsEmptyElement) {
                }
                else {
                    xmlReader.Read();
                    for (
                    ; ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "TRACE-REF")); 
                    ) {
                        // Each entry is added to TraceRefs before it is read, so a failure inside
                        // its ReadFromXml leaves a partly read entry in the collection.
                        TraceableObjectRef newObject = new TraceableObjectRef(this);
                        this.TraceRefs.Add(newObject);
                        newObject.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Any element other than TRACE-REF inside TRACE-REFS ends the loop, and it is
                    // then reported here because it is not the closing TRACE-REFS node.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "TRACE-REFS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TRACE-REFS\'.");
                    }
                }
                // Steps past either the TRACE-REFS closing node or the self-closing element.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DATE"))) {
                if (xmlReader.IsEmptyElement) {
                }
                else {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Date = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ISSUED-BY"))) {
                if (xmlReader.IsEmptyElement) {
                }
                else {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.IssuedBy = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TYPE"))) {
                if (xmlReader.IsEmptyElement) {
                }
                else {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Type = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IMPORTANCE"))) {
                if (xmlReader.IsEmptyElement) {
                }
                else {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Importance = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESCRIPTION"))) {
                // Documentation blocks follow the same pattern as LONG-NAME: create, link through
                // the setter, let the block read itself, then step past its closing node.
                this.Description = new DocumentationBlock();
                this.Description.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RATIONALE"))) {
                this.Rationale = new DocumentationBlock();
                this.Rationale.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DEPENDENCIES"))) {
                this.Dependencies = new DocumentationBlock();
                this.Dependencies.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "USE-CASE"))) {
                this.UseCase = new DocumentationBlock();
                this.UseCase.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CONFLICTS"))) {
                this.Conflicts = new DocumentationBlock();
                this.Conflicts.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SUPPORTING-MATERIAL"))) {
                this.SupportingMaterial = new DocumentationBlock();
                this.SupportingMaterial.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "REMARK"))) {
                this.Remark = new DocumentationBlock();
                this.Remark.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After the optional children, the reader must sit on this object's closing node. An
            // unknown, repeated or out-of-order child stops the fixed sequence early and is
            // reported here. On success the reader is left on the closing node for the caller.
            if ((xmlReader.NodeType != XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
