/*
 * Models an ECUC additional-info parameter value: an optional index, a reference to its
 * definition, annotations, an auto-value flag, a variation point and a documentation block as its
 * value. It follows the same visitor, XML writing and XML reading pattern as the definition, with
 * ordered child elements and setters that parent non-null children to this instance. The
 * definition reference and the annotation collection are created lazily and are never null. As a
 * result, the writer skips a reference whose TargetPath is empty, and the reader fills the
 * existing reference instead of creating one.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A class representing the concept &quot;EcucAddInfoParamValue&quot;.
    /// </summary>
    public class EcucAddInfoParamValue : AutosarObject, IEcucAddInfoParamValue, IEcucContainerValue_ParameterValue
    {
        /// <summary>
        /// Holds text that has passed the positive-integer facet check, or null when no INDEX
        /// element is written.
        /// </summary>
        private string _index;
        private EcucParameterDefObjectRef _definitionRef;
        private IAnnotationCollection _annotations;
        private string _isAutoValue;
        private VariationPoint _variationPoint;
        private DocumentationBlock _value;

        /// <summary>
        /// Initializes a new instance of EcucAddInfoParamValue.
        /// </summary>
        public EcucAddInfoParamValue()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of EcucAddInfoParamValue.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public EcucAddInfoParamValue(IAutosarObjectBase parent)
            : base(parent)
        {
        }

		/// <summary>
        /// Gets or sets the &quot;Index&quot; association.
        /// </summary>
        public String Index
        {
            get
            {
                return _index;
            }
            set
            {
                // The positive-integer check runs before assignment, so a rejected value throws
                // and the previous index is kept. The message names the class rather than an
                // element path.
                if (!DomainClassHelpers.CheckPositiveIntegerFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property EcucAddInfoParamValue.Index is invalid or out of range.");
                }
				_index = value;
            }
        }

        /// <summary>
        /// Gets the &quot;DefinitionRef&quot; property.
        /// </summary>
        public EcucParameterDefObjectRef DefinitionRef
        {
            // Created on first read with this instance as owner, so callers and the reader can
            // fill it in without a null check.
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
        /// Gets the &quot;Annotations&quot; association.
        /// </summary>
        public IAnnotationCollection Annotations
        {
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
        /// Gets or sets the &quot;IsAutoValue&quot; association.
        /// </summary>
        public String IsAutoValue
        {
            get
            {
                return _isAutoValue;
            }
            // Uses the same boolean facet check as the definition's flags. A rejected value throws
            // and does not replace the stored text.
            set
            {
                if (!DomainClassHelpers.CheckBooleanFacets(value))
                {
                    throw new AutosarArgumentOutOfRangeException(
                        "The value for property EcucAddInfoParamValue.IsAutoValue is invalid or out of range.");
                }
				_isAutoValue = value;
            }
        }

        /// <summary>
        /// Gets or sets the &quot;VariationPoint&quot; property.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            // Assigning null clears the variation point. A non-null value is linked back to this
            // instance as its parent.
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
        /// Gets or sets the &quot;Value&quot; property.
        /// </summary>
        public DocumentationBlock Value
        {
            get
            {
                return _value;
            }
            // The value is a documentation block; a non-null one is parented to this instance.
            set
            {
                _value = value;
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new object of type VariationPoint to the VariationPoint property.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            VariationPoint = new VariationPoint();
            return VariationPoint;
        }
 
        /// <summary>
        /// Adds a new object of type DocumentationBlock to the Value property.
        /// </summary>
        public DocumentationBlock AddNewValue()
        {
            Value = new DocumentationBlock();
            return Value;
        }
 
        /// <summary>
        /// Accepts the specified visitor and visits the owned elements.
        /// </summary>
        /// <param name="visitor">The visitor to accept.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // Visits this node first, then its children one level deeper while CurrentLevel <
            // MaxLevel, and finally restores the level for siblings.
            visitor.Visit(this);
            visitor.CurrentLevel++;
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                // The getter never returns null, so the reference is visited whenever the depth
                // limit allows, even if it was never filled in.
                if (DefinitionRef != null)
                {
                    DefinitionRef.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (Annotations.Count > 0)
                {
                    Annotations.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (VariationPoint != null)
                {
                    VariationPoint.AcceptVisitor(visitor);
                }
            }
            if (visitor.CurrentLevel < visitor.MaxLevel)
            { 
                if (Value != null)
                {
                    Value.AcceptVisitor(visitor);
                }
            }
            visitor.CurrentLevel--;
        }

        /// <summary>
        /// Writes the content of this instance as XML fragment.
        /// </summary>
        /// <param name="xmlWriter">A XmlWriter instance that should be used.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            if (_index != null)
            {
                xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndElement();
            }
            // A reference with a null or empty TargetPath is omitted, so a reference created just
            // by reading the getter does not produce an empty DEFINITION-REF.
            if (DefinitionRef != null && !String.IsNullOrEmpty(DefinitionRef.TargetPath))
            {
                xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.NamespaceUrl);
                DefinitionRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
			
			// Annotations are written only when present, each inside its own ANNOTATION element
			// under one ANNOTATIONS wrapper.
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
            if (Value != null)
            {
                xmlWriter.WriteStartElement("VALUE", XmlFormatHelpers.NamespaceUrl);
                Value.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Reads the content of this instance as XML fragment.
        /// </summary>
        /// <param name="xmlReader">A XmlReader instance that should be used.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only S and T are read here. Unlike the definition, this object reads no UUID
            // attribute.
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
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Enters the children. The order expected starts with INDEX and ends with VALUE,
            // matching WriteAsXml.
            xmlReader.Read();
            // Child elements are expected in exactly this order
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigned through the validating setter, so text rejected by the
                    // positive-integer check throws while parsing.
                    Index = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF")
            {
                // Reads into the lazily created reference, which keeps the owner link it received
                // when it was constructed.
                DefinitionRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IS-AUTO-VALUE")
            {
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    IsAutoValue = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                VariationPoint = new VariationPoint();
                VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE")
            {
                Value = new DocumentationBlock();
                Value.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The reader should now be on this element's end tag. An unknown or misplaced child
            // leaves a different node current and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
