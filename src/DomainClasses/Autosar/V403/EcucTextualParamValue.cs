/*
 * Holds one textual parameter value of an ECU configuration and converts it to and from XML. Its
 * members are an optional index, a definition reference, annotations, an auto-value flag, a
 * variation point and the value text. Index, IsAutoValue and Value pass facet checks in their
 * setters, and those checks also apply to text read from XML. DefinitionRef and Annotations are
 * created on first access, owned by this instance, and never returned as null. WriteAsXml and
 * ReadFromXml use the same fixed element order, and AcceptVisitor walks only the three object
 * members under the visitor's depth limit.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections.Generic;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Auto generated element class for DomainClasses
    /// </summary>
    public class EcucTextualParamValue : AutosarObject, IEcucTextualParamValue, IEcucContainerValue_ParameterValue
    {

        #region privat field declarations
        /// <summary>
        /// Kept as text; only strings that pass the positive-integer facet check are stored.
        /// </summary>
        private string _index;
        /// <summary>
        /// Stays null until DefinitionRef is first read, then holds a reference owned by this
        /// instance.
        /// </summary>
        private EcucParameterDefObjectRef _definitionRef;
        /// <summary>
        /// Annotation collection owned by this element, created on first read of Annotations.
        /// </summary>
        private IAnnotationCollection _annotations;
        private string _isAutoValue;
        private VariationPoint _variationPoint;
        private string _value;
        #endregion

        #region constructors

        /// <summary>
        /// Default Constructor
        /// </summary>
        public EcucTextualParamValue()
            : base()
        {
        }

        /// <summary>
        /// Non List Constructor.
        /// </summary>
        /// <param name="parent">Parent IAutosarObject.</param>
        public EcucTextualParamValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region property accessors
        /// <summary>
        /// Gets or sets Index. Must conform to PositiveIntegerFacets.
        /// </summary>
        public string Index
        {
            get
            {
                return _index;
            }
            // The check runs before storing, so a rejected value throws and the previous index
            // stays, including when ReadFromXml assigns INDEX text.
            set
            {
                if (DomainClassHelpers.CheckPositiveIntegerFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucTextualParamValue.Index is invalid or out of range.");
                }
                _index = value;
            }
        }
        /// <summary>
        /// Gets DefinitionRef
        /// </summary>
        public EcucParameterDefObjectRef DefinitionRef
        {
            // Built on first access with this instance as owner; ReadFromXml fills this same
            // object.
            get
            {
                if (_definitionRef == null)
                {
                    _definitionRef = new EcucParameterDefObjectRef(this);
                }
                return _definitionRef;
            }
        }
        /// <summary>
        /// Gets Annotations
        /// </summary>
        public IAnnotationCollection Annotations
        {
            // Because the collection is built on first access, callers can test Count without a
            // null check.
            get
            {
                if (_annotations == null)
                {
                    _annotations = new AnnotationCollection(this);
                }
                return _annotations;
            }
        }
        /// <summary>
        /// Gets or sets IsAutoValue. Must conform to BooleanFacets.
        /// </summary>
        public string IsAutoValue
        {
            get
            {
                return _isAutoValue;
            }
            // Same rule as Index, using the boolean facet check; the flag is kept as text.
            set
            {
                if (DomainClassHelpers.CheckBooleanFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucTextualParamValue.IsAutoValue is invalid or out of range.");
                }
                _isAutoValue = value;
            }
        }
        /// <summary>
        /// Gets or sets VariationPoint.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // A non-null variation point is linked back to this element; null just clears the
            // field.
            set
            {
                _variationPoint = value;

                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }
        /// <summary>
        /// Gets or sets Value. Must conform to VerbatimStringFacets.
        /// </summary>
        public string Value
        {
            get
            {
                return _value;
            }
            // The verbatim-string facet check applies to every assignment, including the VALUE
            // text read from XML.
            set
            {
                if (DomainClassHelpers.CheckVerbatimStringFacets(value) == false)
                {
                    throw new AutosarArgumentOutOfRangeException("The value for property EcucTextualParamValue.Value is invalid or out of range.");
                }
                _value = value;
            }
        }
        #endregion

        #region add methods

        /// <summary>
        /// Adds a new VariationPoint to the auto property.
        /// </summary>
        /// <returns>The added object.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point with a fresh object linked through the setter.
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
        #endregion

        #region overridden methods
        /// <summary>
        /// The accept method for the visitor pattern.
        /// </summary>
        /// <param name="visitor">The visitor object.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this element first, then only DefinitionRef, Annotations and VariationPoint;
            // the three string members are not visited separately.
            visitor.Visit(this);
            visitor.CurrentLevel += 1;

            if (visitor.CurrentLevel < visitor.MaxLevel && DefinitionRef != null)
            {
                DefinitionRef.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }

            if (visitor.CurrentLevel < visitor.MaxLevel && VariationPoint != null)
            {
                VariationPoint.AcceptVisitor(visitor);
            }

            // Restores the depth so the parent checks its next child against the same level.
            visitor.CurrentLevel -= 1;

        }
        /// <summary>
        /// Writes the XML representation of this element.
        /// </summary>
        /// <param name="xmlWriter">The XmlWriter to be used.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base output comes first; the blocks below follow the order ReadFromXml expects.
            base.WriteAsXml(xmlWriter);

            // Only a null field omits the element; an empty string is written as an empty INDEX
            // element.
            if (_index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Index);
                xmlWriter.WriteEndElement();
            }

            // DefinitionRef always exists after its getter runs, so an empty or null TargetPath is
            // what keeps the reference out of the XML.
            if (DefinitionRef != null && !string.IsNullOrEmpty(DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.NamespaceUrl);
                DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            // An empty collection writes nothing; otherwise every annotation is wrapped in its own
            // ANNOTATION element inside ANNOTATIONS.
            if (Annotations.Count > 0)
            {
                xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
                foreach (Annotation item in Annotations)
                {
                    xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }

            if (_isAutoValue != null)
            {
                xmlWriter.WriteStartElement("IS-AUTO-VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(IsAutoValue);
                xmlWriter.WriteEndElement();
            }

            if (VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

            if (_value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(Value);
                xmlWriter.WriteEndElement();
            }
        }
        /// <summary>
        /// Reads the XML representation of this element.
        /// </summary>
        /// <param name="xmlReader">The XmlReader to be used.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read here; a UUID or any other attribute is skipped.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    S = xmlReader.ReadContentAsString();
                }
                else if (xmlReader.LocalName == "T")
                {
                    T = xmlReader.ReadContentAsString();
                }
            }
            // move back
            xmlReader.MoveToElement();

            // empty Element return
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no content; the reader stays on it for the caller to
                // advance.
                return;
            }

            // Steps onto the first child. INDEX, DEFINITION-REF, ANNOTATIONS, IS-AUTO-VALUE,
            // VARIATION-POINT and VALUE must appear in this order, and each is optional.
            xmlReader.Read();
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "INDEX"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Goes through the validating setter, so INDEX text that fails the
                    // positive-integer check throws here.
                    Index = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "DEFINITION-REF"))
            {
                // Reads into the lazily created reference, so the object keeps this element as its
                // owner.
                DefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Each consecutive ANNOTATION child becomes a new Annotation owned by this element.
            // The loop stops at the first other node, which must be the ANNOTATIONS end tag.
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (!xmlReader.IsEmptyElement)
                {

                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        Annotation obj = new Annotation(this);
                        Annotations.Add(obj);
                        obj.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }

                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "IS-AUTO-VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Boolean facet check applies, so invalid IS-AUTO-VALUE text throws during
                    // reading.
                    IsAutoValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh VariationPoint replaces any existing one and is linked to this element
                // before it reads.
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if ((xmlReader.NodeType == XmlNodeType.Element) && (xmlReader.LocalName == "VALUE"))
            {
                if (!xmlReader.IsEmptyElement)
                {
                    // move to text
                    xmlReader.Read();

                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // For <VALUE></VALUE> this assigns an empty string, which still has to pass
                    // the verbatim-string check.
                    Value = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // verify we're able to leave the children in the correct way
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                // Any node other than an end tag here is a child that was unknown or out of order,
                // such as INDEX after VALUE.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
