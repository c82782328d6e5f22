/*
 * Models a timing event that carries an optional period, a list of mode instance references under
 * which it is disabled, a reference to the entity it starts, and an optional variation point.
 * WriteAsXml writes the base content first and then this type's child elements in a fixed order.
 * ReadFromXml reads those same elements back in that order, together with the identifiable fields
 * before them. Each step of the reader only consumes an element when the reader is already on it,
 * so an element that is missing is skipped, but one that is out of order stops parsing at the
 * final EndElement check. AcceptVisitor walks the same children while tracking depth against the
 * visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System.Xml;
    using System.Collections;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Class implementation corresponding to AUTOSAR meta type 'BswTimingEvent'</summary>
    public class BswTimingEvent : AutosarIdentifiableObject, IBswTimingEvent, IBswInternalBehavior_Event {
        /// <summary>Field implementation for associated property 'DisabledInModeIrefs'</summary>
        private IModeInBswModuleDescriptionInstanceRefCollection _disabledInModeIrefs;
        /// <summary>Field implementation for associated property 'StartsOnEventRef'</summary>
        private BswSchedulableEntityObjectRef _startsOnEventRef;
        /// <summary>Field implementation for associated property 'VariationPoint'</summary>
        private VariationPoint _variationPoint;
        /// <summary>Field implementation for optional property element 'Period'</summary>
        private double _period;
        /// <summary>Field implementation for optional property element 'Period'</summary>
        private bool _hasPeriod = false;

        #region constructors

        /// <summary>Initializes a new instance</summary>
        public BswTimingEvent()
            : base() {
        }

        /// <summary>Initializes a new instance</summary>
        /// <param name="parent">Parent object</param>
        public BswTimingEvent(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent) {
        }

        /// <summary>Initializes a new instance</summary>
        /// <param name="shortName">The SHORT-NAME of the object</param>
        public BswTimingEvent(string shortName)
            : base(shortName) {
                    }

        #endregion

        #region properties

        /// <summary>Property wrapper around field '_disabledInModeIrefs'</summary>
        public IModeInBswModuleDescriptionInstanceRefCollection DisabledInModeIrefs {
            // The collection is created on first access with this object as owner, so the getter
            // never returns null. Even the Count checks in AcceptVisitor and WriteAsXml allocate
            // an empty collection.
            get {
                if (_disabledInModeIrefs == null) {
                    _disabledInModeIrefs = new ModeInBswModuleDescriptionInstanceRefCollection(this);
                }

                return _disabledInModeIrefs;
            }
        }

        /// <summary>Property wrapper around field '_startsOnEventRef'</summary>
        public BswSchedulableEntityObjectRef StartsOnEventRef {
            // The reference is created on first access, so this getter always returns an instance.
            // Whether it is written out therefore depends only on its TargetPath.
            get {
                if (_startsOnEventRef == null) {
                    _startsOnEventRef = new BswSchedulableEntityObjectRef(this);
                }

                return _startsOnEventRef;
            }
        }

        /// <summary>Property wrapper around field '_variationPoint'</summary>
        public VariationPoint VariationPoint {
            get { return _variationPoint; }
            // A non-null value is re-parented to this event. Assigning null only clears the field
            // and leaves the previous object's ParentElement as it was.
            set {
                _variationPoint = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>Wrapper around optional <double> property 'Period'</summary>
        /// <exception cref="AutosarPropertyValueNotSetException">If optional element is not set.</exception>
        public double Period {
            get {
                // An unset period throws instead of returning a default, so callers must test
                // HasPeriod before reading it.
                if (!HasPeriod) {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property 'BswTimingEvent.Period' failed. A value must be assigned first.");
                }

                return _period;
            }
            set {
                // Assigning a value always marks the period as present. Clearing HasPeriod later
                // hides the value but keeps it stored in _period.
                _period = value;
                HasPeriod = true;
            }
        }

        /// <summary>Indicates if optional property 'Period' has already been set.</summary>
        public bool HasPeriod {
            get { return _hasPeriod; }
            // The setter is public, so setting true without ever assigning Period makes the getter
            // return 0.0, the default of a double field.
            set { _hasPeriod = value; }
        }

        #endregion

        #region methods

        /// <summary>Adds a new object to the property <see cref="BswTimingEvent.VariationPoint"/></summary>
        public VariationPoint AddNewVariationPoint() {

            // This replaces any existing variation point rather than adding a second one. Going
            // through the setter makes this event the new object's parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #region implementation of *::IVisitableObject

        /// <summary>Accepts a visitor.</summary>
        /// <param name="visitor">Visitor instance.</param>
        public override void AcceptVisitor(IVisitor visitor) {
            // The node is visited before its children, and the level is raised so that each child
            // is checked against MaxLevel. For example, with CurrentLevel 0 and MaxLevel 1, this
            // event is visited, the level becomes 1, 1 < 1 is false, and no child is visited.
            visitor.Visit(this);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null) {
                this.LongName.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null) {
                this.Desc.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null) {
                this.AdminData.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null) {
                this.Introduction.AcceptVisitor(visitor);
            }

            // Empty collections are skipped, so the visitor only sees annotation and
            // mode-reference collections that hold items.
            if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0) {
                this.Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.DisabledInModeIrefs.Count > 0) {
                this.DisabledInModeIrefs.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.StartsOnEventRef != null) {
                this.StartsOnEventRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // Restoring the level lets the caller's next sibling be visited at the same depth as
            // this event.
            visitor.CurrentLevel--;
        }
        #endregion

        #region implementation of IXmlFormat

        /// <summary>Writes the content of the instance as XML.</summary>
        /// <param name="xmlWriter">XmlWriter instance.</param>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            // Inherited content comes first, and the elements below follow in the order
            // ReadFromXml expects. Reordering them would make the output unreadable by this
            // class's own reader.
            base.WriteAsXml(xmlWriter);

            // An empty collection produces no DISABLED-IN-MODE-IREFS wrapper at all, not an empty
            // element.
            if (this.DisabledInModeIrefs.Count > 0) {
                xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator e =  this.DisabledInModeIrefs.GetEnumerator();
                while (e.MoveNext()) {
                    ModeInBswModuleDescriptionInstanceRef item = (ModeInBswModuleDescriptionInstanceRef)e.Current;
                    xmlWriter.WriteStartElement("DISABLED-IN-MODE-IREF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            // A reference with an empty or null TargetPath is omitted. The null test always
            // passes, because the getter creates the instance.
            if (this.StartsOnEventRef != null && !string.IsNullOrEmpty(this.StartsOnEventRef.TargetPath)) {
                xmlWriter.WriteStartElement("STARTS-ON-EVENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.StartsOnEventRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (this.HasPeriod) {
                xmlWriter.WriteStartElement("PERIOD", XmlFormatHelpers.NamespaceUrl);
                // The value is formatted through DomainClassHelpers.Float64ToString, and
                // ReadFromXml parses it back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.Period));
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads the content of the instance as XML.</summary>
        /// <param name="xmlReader">XmlReader instance.</param>
        public override void ReadFromXml(XmlReader xmlReader) {
            // Only the S, T and UUID attributes are taken; any other attribute is passed over.
            while (xmlReader.MoveToNextAttribute()) {
                if (xmlReader.LocalName == "S") {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "UUID") {
                    Uuid = xmlReader.ReadContentAsString();
                }
            }

            // The reader returns from the attributes to the element before IsEmptyElement is
            // tested. An empty element has no children, so all properties keep their current
            // values.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement) {
                return;
            }

            // SHORT-NAME
            xmlReader.Read();
            // The preceding Read moves onto the first child. Each block below checks whether the
            // current node is its element, consumes it, and finishes with a Read, so the next
            // block starts on the following sibling.
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    // Both a text node and an immediate end tag are accepted. Any other node is
                    // reported through HandleXmlFormatError.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    ShortName = xmlReader.ReadContentAsString();
                }
                // This Read steps past SHORT-NAME's end tag, or past the whole element when it was
                // written as an empty element.
                xmlReader.Read();
            }
            
            // LONG-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
                // The child object reads its own element, and the Read that follows moves past
                // that element's end tag.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // DESC
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            

            // CATEGORY
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                // As with SHORT-NAME, an empty CATEGORY element leaves Category unchanged.
                xmlReader.Read();
            }
            

            // ADMIN-DATA
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // INTRODUCTION
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // ANNOTATIONS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    // Each ANNOTATION is created with this event as parent and added before it
                    // reads its content. The loop stops at the first node that is not an
                    // ANNOTATION element.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
            
                    // After the loop, the reader must rest on the closing ANNOTATIONS tag. Any
                    // other child inside the wrapper is reported here.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }

            // DISABLED-IN-MODE-IREFS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREFS") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DISABLED-IN-MODE-IREF") {
                        // Items are parented to this event, added to the collection, and then
                        // filled from XML, one per DISABLED-IN-MODE-IREF.
                        ModeInBswModuleDescriptionInstanceRef item = new ModeInBswModuleDescriptionInstanceRef(this);
                        this.DisabledInModeIrefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "DISABLED-IN-MODE-IREFS") {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'DISABLED-IN-MODE-IREFS'.");
                    }
                }

                xmlReader.Read();
            }

            // STARTS-ON-EVENT-REF
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "STARTS-ON-EVENT-REF") {
                // The getter supplies the existing or newly created reference, so it is filled in
                // place rather than replaced, unlike VariationPoint below.
                this.StartsOnEventRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // VARIATION-POINT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // Assigning through the setter sets the new variation point's parent before it
                // reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // PERIOD
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIOD") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through Period also sets HasPeriod. An empty PERIOD element skips
                    // this step, so HasPeriod stays as it was.
                    this.Period = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            
            // Needed to process derived elements.
            if (xmlReader.NodeType != XmlNodeType.EndElement) {
                // Any unrecognised or out-of-order child leaves the reader on an element instead
                // of the parent's end tag, and it is reported here.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
        #endregion
    }
}
