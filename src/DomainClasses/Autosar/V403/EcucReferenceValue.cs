/*
 * Represents one reference value inside a configuration container. It holds an optional index, a
 * reference to its definition, annotations, an optional variation point and a reference to the
 * target object. DefinitionRef, Annotations and ValueRef are created on first read with this
 * object as parent, and VariationPoint is linked through its setter. WriteAsXml and ReadFromXml
 * share one fixed element order, INDEX, DEFINITION-REF, ANNOTATIONS, VARIATION-POINT and then
 * VALUE-REF, while AcceptVisitor walks the same children within the visitor's depth limit.
 */
using System;
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 
{
    public class EcucReferenceValue : AutosarObject, IEcucReferenceValue, IEcucContainerValue_ReferenceValue
    {
        #region Members

		// variable declarations
		private string _index;
		/// <summary>
		/// Assigned only by the DefinitionRef getter.
		/// </summary>
		private EcucAbstractReferenceDefObjectRef _definitionRef;
		private IAnnotationCollection _annotations;
		private VariationPoint _variationPoint;
		/// <summary>
		/// Assigned only by the ValueRef getter.
		/// </summary>
		private IdentifiableObjectRef _valueRef;

		#endregion

        #region Constructors
        
        // default constructor
		public EcucReferenceValue():base(){}

        // parameterized constructor
		public EcucReferenceValue(IAutosarObjectBase parent):base(parent){}
        
        #endregion

        #region Properties

        // getter and setter methods
		public string Index {
			get {
				return _index;
			}
			set {
				// Text that CheckPositiveIntegerFacets rejects throws and keeps the old value;
				// unlike an element path, the message names only the type and property.
				if(! DomainClassHelpers.CheckPositiveIntegerFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property EcucReferenceValue.Index is invalid or out of range.");
				_index = value;
			}
		}

		/// <summary>
		/// Never null: the reference is created on first access with this object as owner.
		/// </summary>
		public EcucAbstractReferenceDefObjectRef DefinitionRef {
			get {
				if(_definitionRef == null)
					_definitionRef = new EcucAbstractReferenceDefObjectRef(this);
				return _definitionRef;
			}
		}

		public IAnnotationCollection Annotations {
			get {
				if(_annotations == null)
					_annotations = new AnnotationCollection(this);
				return _annotations;
			}
		}

		public VariationPoint VariationPoint {
			get {
				return _variationPoint;
			}
			set {
				// Makes this object the parent of the assigned variation point; null only clears
				// the slot.
				_variationPoint = value;
				if(value != null)
					value.ParentElement = this;
			}
		}

		public IdentifiableObjectRef ValueRef {
			get {
				if(_valueRef == null)
					_valueRef = new IdentifiableObjectRef(this);
				return _valueRef;
			}
		}

		// create and return new child object
		public VariationPoint AddNewVariationPoint() {
			VariationPoint = new VariationPoint();
			return VariationPoint;
		}

        #endregion

        #region IVisit Members
		public override void AcceptVisitor(IVisitor visitor) {
			visitor.Visit(this);
			visitor.CurrentLevel ++;
			
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				// The DefinitionRef and ValueRef getters always return an object, so both
				// references are visited even when they have no target.
				if(DefinitionRef != null)
					DefinitionRef.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(VariationPoint != null)
					VariationPoint.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(ValueRef != null)
					ValueRef.AcceptVisitor(visitor);
			}
			visitor.CurrentLevel--;
		}
		#endregion
		
		#region IXmlFormat Members
		
		// write the value element as xml
		public override void WriteAsXml(XmlWriter xmlWriter) {
			// Whatever the base class writes comes before INDEX, the first element ReadFromXml
			// looks for after the attributes.
			base.WriteAsXml(xmlWriter);
			// write the value
			if(_index != null) {
				xmlWriter.WriteStartElement("INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Index);
				xmlWriter.WriteEndElement();
			}	
			// write the reference element
			if(DefinitionRef != null && !string.IsNullOrEmpty(DefinitionRef.TargetPath)) {
				xmlWriter.WriteStartElement("DEFINITION-REF", XmlFormatHelpers.NamespaceUrl);
				DefinitionRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
			if(Annotations.Count > 0) {
				// write collection start element
				xmlWriter.WriteStartElement("ANNOTATIONS", XmlFormatHelpers.NamespaceUrl);
				// write child elements in the collection
				foreach(Annotation child in Annotations) {
					xmlWriter.WriteStartElement("ANNOTATION", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}	
			// write child element
			if(VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
			// write the reference element
			if(ValueRef != null && !string.IsNullOrEmpty(ValueRef.TargetPath)) {
				xmlWriter.WriteStartElement("VALUE-REF", XmlFormatHelpers.NamespaceUrl);
				ValueRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
		}
		
		public override void ReadFromXml(XmlReader xmlReader) {
			// read attributes
			while (xmlReader.MoveToNextAttribute()) {
				// Only S and T are read here; a UUID or any other attribute is ignored.
				if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				}
			}
			xmlReader.MoveToElement();
			// A self-closing element has no children, so the reader stays on it and the caller's
			// Read moves on.
			if (xmlReader.IsEmptyElement)
				return;

			//create objects for all child elements
			xmlReader.Read();
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INDEX") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					// Set through Index, so text that is not a positive integer throws during the
					// read.
					Index = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DEFINITION-REF") {
				// Reads into the lazily created reference, which stops on its end tag for the Read
				// that follows.
				DefinitionRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						// Each annotation gets this object as parent and is added before its
						// content is read.
						Annotation child = new Annotation(this);
						Annotations.Add(child);
						child.ReadFromXml(xmlReader);
						xmlReader.Read();
					} 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
				VariationPoint = new VariationPoint();
				VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VALUE-REF") {
				ValueRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// Any unmatched or out-of-order child leaves the reader off the end tag, and that is
			// reported here as a format error.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
		#endregion
    }
}
