/*
 * Holds one numerical ECUC parameter value: an optional index, a definition reference,
 * annotations, an auto-value flag, a variation point and the numeric value itself. The two string
 * properties are checked by helper facet tests when set, and the definition reference and
 * annotation collection are created on first access. AcceptVisitor walks the child objects within
 * the visitor's depth limit. WriteAsXml emits child elements in a fixed order, and ReadFromXml
 * expects that same order, treating each element as optional.
 */
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>AUTOSAR V403 domain class 'EcucNumericalParamValue'.</summary>
    public class EcucNumericalParamValue
        : AutosarObject, IEcucNumericalParamValue, IEcucContainerValue_ParameterValue
    {
        #region Construction and Destruction

        /// <summary>AUTOSAR V403 domain class constructor 'EcucNumericalParamValue'.</summary>
        public EcucNumericalParamValue()
            : base()
        {
        }

        /// <summary>AUTOSAR V403 domain class constructor 'EcucNumericalParamValue'.</summary>
        public EcucNumericalParamValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion // Construction and Destruction

        #region Properties

        /// <summary>
        /// INDEX of AUTOSAR V403 domain class 'EcucNumericalParamValue'.
        /// </summary>
        public string Index
        {
            get
            {
                // Returns the stored string as is; null means no INDEX was set or read.
                return _index;
            }
            set
            {
                // A value that fails the positive-integer facet check throws, so the field keeps
                // its earlier value.
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucNumericalParamValue.Index is invalid or out of range.");
                }
                _index = value;
            }
        }
        /// <summary>
        /// Only a non-null value produces an INDEX element in WriteAsXml.
        /// </summary>
        private string _index;

        /// <summary>
        /// DEFINITION-REF of AUTOSAR V403 domain class 'EcucNumericalParamValue'.
        /// </summary>
        public EcucParameterDefObjectRef DefinitionRef
        {
            get
            {
                // Created on first read, so this getter never returns null, and the null checks on
                // DefinitionRef in AcceptVisitor and WriteAsXml always pass.
                if (_definitionRef == null)
                {
                    _definitionRef = new EcucParameterDefObjectRef(this);
                }
                return _definitionRef;
            }
        }
        private EcucParameterDefObjectRef _definitionRef;
        /// <summary>
        /// ANNOTATIONS of AUTOSAR V403 domain class 'EcucNumericalParamValue'.
        /// </summary>
        public IAnnotationCollection Annotations
        {
            get
            {
                if (_annotations == null)
                {
                    // Created lazily like DefinitionRef, so callers can read Count or Add directly
                    // without a null check.
                    _annotations = new AnnotationCollection(this);
                }
                return _annotations;
            }
        }
        private IAnnotationCollection _annotations;

        /// <summary>
        /// IS-AUTO-VALUE of AUTOSAR V403 domain class 'EcucNumericalParamValue'.
        /// </summary>
        public string IsAutoValue
        {
            get
            {
                return _isAutoValue;
            }
            set
            {
                // Same pattern as Index: a value that fails the boolean facet check throws and is
                // not stored.
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucNumericalParamValue.IsAutoValue is invalid or out of range.");
                }
                _isAutoValue = value;
            }
        }
        private string _isAutoValue;

        /// <summary>
        /// VARIATION-POINT of AUTOSAR V403 domain class 'EcucNumericalParamValue'.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // Null is accepted and clears the variation point; the previous object keeps its
                // ParentElement.
                _variationPoint = value;
                if (value != null)
                {
                    // Links the assigned object back to this instance as its parent, and this also
                    // runs for objects built by ReadFromXml and the AddNew methods.
                    value.ParentElement = this;
                }

            }
        }
        private VariationPoint _variationPoint;
        /// <summary>
        /// VALUE of AUTOSAR V403 domain class 'EcucNumericalParamValue'.
        /// </summary>
        public NumericalValueVariationPoint Value
        {
            get
            {
                return _value;
            }
            set
            {
                // Same as VariationPoint: null clears the value, and a non-null value gets this
                // instance as its parent.
                _value = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }

            }
        }
        private NumericalValueVariationPoint _value;
        #endregion // Properties

        #region Methods

        /// <summary>Adding a new VariationPoint (VARIATION-POINT) to EcucNumericalParamValue.</summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point rather than adding a second one; the property
            // setter assigns the parent.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        /// <summary>Adding a new NumericalValueVariationPoint (VALUE) to EcucNumericalParamValue.</summary>
        public NumericalValueVariationPoint AddNewValue()
        {
            // Also replaces any existing value, and the returned object is the one now stored.
            this.Value = new NumericalValueVariationPoint();
            return this.Value;
        }

        #endregion // Methods

        #region IVisitable Members

        /// <summary>AcceptVisitor for visitor pattern.</summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node before its children, then goes one level deeper for them. For
            // example, with MaxLevel 1 and CurrentLevel 0, the level becomes 1, every 1 < 1 test
            // fails, and only this node is visited.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.DefinitionRef != null)
                {
                    this.DefinitionRef.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // An empty collection is skipped, so visitors only see annotation collections that
                // have items.
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                if (this.Value != null)
                {
                    this.Value.AcceptVisitor(visitor);
                }
            }
            // Restores the level so that sibling nodes visited after this one start at the same
            // depth.
            visitor.CurrentLevel -= 1;

        }
        #endregion // IVisitable Members

        #region IXmlFormat Members

        /// <summary>WriteAsXml for AUTOSAR XML Schema Format.</summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // The base part is written first, before any child elements of this class.
            base.WriteAsXml(xmlWriter);
            // Tests the backing field, so an unset index writes no element at all, not even an
            // empty one.
            if (this._index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.Index);
                xmlWriter.WriteEndElement();
            }
            // A reference without a target path is left out, even though the getter has already
            // created the object.
            if ((this.DefinitionRef != null) && (string.IsNullOrEmpty(this.DefinitionRef.TargetPath) == false))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.NamespaceUrl);
                this.DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Annotations are wrapped in one ANNOTATIONS element, with one ANNOTATION element per
            // item, in collection order.
            if (this.Annotations.Count > 0)
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (Annotation annotationsItem in this.Annotations)
                {
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    annotationsItem.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (this._isAutoValue != null)
            {
                xmlWriter.WriteStartElement("IS-AUTO-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.IsAutoValue);
                xmlWriter.WriteEndElement();
            }
            // The element order below matches the order in which ReadFromXml checks for them.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if (this.Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                this.Value.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
        
        /// <summary>ReadFromXml for AUTOSAR XML Schema Format.</summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Reads the S and T attributes into the properties of those names; any other attribute
            // is ignored.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    this.T = xmlReader.ReadContentAsString();
                }
            }
            // Moves back from the attributes to the element so that IsEmptyElement refers to the
            // element itself.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement == true)
            {
                // An empty element has no children, so every property except S and T keeps its
                // current value.
                return;
            }
            // Steps onto the first child node. Each block below consumes its element only if it
            // appears at this point, so an element out of order is left unread and fails the final
            // end-element check.
            xmlReader.Read();
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "INDEX"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so text that fails the facet check
                    // throws during reading.
                    this.Index = xmlReader.ReadContentAsString();
                }
                // Moves past the INDEX end tag, or past a self-closing INDEX, onto the next
                // sibling.
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "DEFINITION-REF"))
            {
    			// Uses the lazily created reference object and lets it parse its own element.
    			this.DefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    while ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation element = new Annotation(this);
                        // Each annotation is added before its content is read, and its parent is
                        // set from the constructor.
                        this.Annotations.Add(element);
                        element.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // Only ANNOTATION children are allowed; anything else stops the loop and is
                    // reported here.
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'."); 
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "IS-AUTO-VALUE"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    xmlReader.Read();
                    if ((xmlReader.NodeType != System.Xml.XmlNodeType.Text) && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Like INDEX, the value passes through the validating setter.
                    this.IsAutoValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh object replaces any existing variation point, and the setter links it to
                // this instance.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == System.Xml.XmlNodeType.Element) && (xmlReader.LocalName == "VALUE"))
            {
                // Likewise, a new numerical value replaces the old one before its element is
                // parsed.
                this.Value = new NumericalValueVariationPoint();
                this.Value.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // After the optional children, the reader must be on this element's end tag; it is
            // left there for the caller to advance.
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected."); 
            }
        }
        #endregion // IXmlFormat Members
    }
}
