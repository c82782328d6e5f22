/*
 * Models a trigger implementation that holds a reference to the trigger it masters, an optional
 * task name checked against identifier rules, and an optional variation point. WriteAsXml writes
 * the base content first and then the reference, task and variation point in that order.
 * ReadFromXml reads the S and T attributes and then those three elements in the same order, each
 * only if the reader is on it. AcceptVisitor visits this node and then, depth permitting, the
 * trigger reference and variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Class implementation corresponding to AUTOSAR meta type 'BswTriggerDirectImplementation'</summary>
    public class BswTriggerDirectImplementation : AutosarObject, IBswTriggerDirectImplementation {
        /// <summary>Field implementation for associated property 'MasteredTriggerRef'</summary>
        private TriggerObjectRef _masteredTriggerRef;
        /// <summary>Field implementation for optional property element 'Task'</summary>
        private string _task;
        /// <summary>Field implementation for associated property 'VariationPoint'</summary>
        private VariationPoint _variationPoint;

        #region constructors

        /// <summary>Initializes a new instance</summary>
        public BswTriggerDirectImplementation()
            : base() {
        }

        /// <summary>Initializes a new instance</summary>
        /// <param name="parent">Parent object</param>
        public BswTriggerDirectImplementation(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent) {
        }

        #endregion

        #region properties

        /// <summary>Property wrapper around field '_masteredTriggerRef'</summary>
        public TriggerObjectRef MasteredTriggerRef {
            // The trigger reference is created on first access with this object as parent, so it
            // is never null.
            get {
                if (_masteredTriggerRef == null) {
                    _masteredTriggerRef = new TriggerObjectRef(this);
                }

                return _masteredTriggerRef;
            }
        }

        /// <summary>Property wrapper around field '_task'</summary>
        /// <exception cref="AutosarArgumentOutOfRangeException">If the value is out of range.</exception>
        public string Task {
            get { return _task; }
            // The value is checked by DomainClassHelpers.CheckIdentifierFacets before it is
            // stored. A rejected value throws and leaves the previous task unchanged, and because
            // ReadFromXml assigns through this setter, a rejected TASK text in XML throws while
            // reading.
            set {
                if (!DomainClassHelpers.CheckIdentifierFacets(value)) {
                    throw new AutosarArgumentOutOfRangeException("The value for property BswTriggerDirectImplementation.Task is invalid or out of range.");
                }
                _task = value;
            }
        }

        /// <summary>Property wrapper around field '_variationPoint'</summary>
        public VariationPoint VariationPoint {
            get { return _variationPoint; }
            set {
                // A non-null value is re-parented to this object. Assigning null just clears the
                // field.
                _variationPoint = value;
                if (value != null) {
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region methods

        /// <summary>Adds a new object to the property <see cref="BswTriggerDirectImplementation.VariationPoint"/></summary>
        public VariationPoint AddNewVariationPoint() {

            // This replaces any existing variation point, and the setter sets its parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #region implementation of *::IVisitableObject

        /// <summary>Accepts a visitor.</summary>
        /// <param name="visitor">Visitor instance.</param>
        public override void AcceptVisitor(IVisitor visitor) {
            // The visitor sees this node first. The level is then raised so that children are only
            // visited while CurrentLevel stays below MaxLevel.
            visitor.Visit(this);
            visitor.CurrentLevel++;

            if (visitor.CurrentLevel < visitor.MaxLevel && this.MasteredTriggerRef != null) {
                this.MasteredTriggerRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null) {
                this.VariationPoint.AcceptVisitor(visitor);
            }

            // The level is restored so the caller continues at its own depth.
            visitor.CurrentLevel--;
        }
        #endregion

        #region implementation of IXmlFormat

        /// <summary>Writes the content of the instance as XML.</summary>
        /// <param name="xmlWriter">XmlWriter instance.</param>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            base.WriteAsXml(xmlWriter);

            // The reference is written only when its TargetPath is non-empty, because the getter
            // always supplies an instance.
            if (this.MasteredTriggerRef != null && !string.IsNullOrEmpty(this.MasteredTriggerRef.TargetPath)) {
                xmlWriter.WriteStartElement("MASTERED-TRIGGER-REF", XmlFormatHelpers.NamespaceUrl);
                this.MasteredTriggerRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // The field is tested directly, so a task that was never assigned (null) produces no
            // TASK element.
            if (this._task != null) {
                xmlWriter.WriteStartElement("TASK", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Task);
                xmlWriter.WriteEndElement();
            }

            if (this.VariationPoint != null) {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>Reads the content of the instance as XML.</summary>
        /// <param name="xmlReader">XmlReader instance.</param>
        public override void ReadFromXml(XmlReader xmlReader) {
            // Only the S and T attributes are taken; others are passed over.
            while (xmlReader.MoveToNextAttribute()) {
                if (xmlReader.LocalName == "S") {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T") {
                    T = xmlReader.ReadContentAsString();
                }
            }

            xmlReader.MoveToElement();
            // An empty element has no children to read, so the properties keep their current
            // values.
            if (xmlReader.IsEmptyElement) {
                return;
            }

            // MASTERED-TRIGGER-REF
            xmlReader.Read();
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "MASTERED-TRIGGER-REF") {
                // The Read above moved to the first child. The existing reference from the getter
                // is filled in place, and the following Read moves past its end tag.
                this.MasteredTriggerRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            
            // TASK
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TASK") {
                if (!xmlReader.IsEmptyElement) {
                    xmlReader.Read();
                    if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through Task applies the identifier check to the text read from
                    // XML.
                    this.Task = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }

            // VARIATION-POINT
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                // A new variation point is assigned through the setter, which parents it, before
                // it reads its own content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // Needed to process derived elements.
            if (xmlReader.NodeType != XmlNodeType.EndElement) {
                // A child that is unknown or out of order leaves the reader on an element rather
                // than the end tag, and it is reported here.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
        #endregion
    }
}
