/*
 * Models one ECUC reference definition as a node in an object tree. Its optional children are a
 * condition, lower and upper multiplicity, an infinite-upper flag and a configuration-class
 * affection. It also holds a lazily created collection of implementation configuration classes,
 * two string values and a destination reference. Child setters and lazy getters make this object
 * the parent of what they hold, so each child can reach its owner. WriteAsXml emits the inherited
 * content and then these parts in one fixed order, and ReadFromXml consumes that same sequence in
 * a single forward pass, so the two must change together. AcceptVisitor walks the same children,
 * limited by the visitor's depth counters.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 { 
	public class EcucReferenceDef : AutosarIdentifiableObject, IEcucReferenceDef, IEcucParamConfContainerDef_Reference {
		// variable declarations
		private EcucConditionSpecification _ecucCond;
		private PositiveIntegerValueVariationPoint _lowerMultiplicity;
		private PositiveIntegerValueVariationPoint _upperMultiplicity;
		private BooleanValueVariationPoint _upperMultiplicityInfinite;
		private EcucConfigurationClassAffection _configurationClassAffection;
		/// <summary>
		/// Only assigned by the ImplementationConfigClasses getter, which creates it on first
		/// access.
		/// </summary>
		private IEcucImplementationConfigurationClassCollection _implementationConfigClasses;
		/// <summary>
		/// Kept as plain text; a null field means the ORIGIN element is left out on write.
		/// </summary>
		private string _origin;
		/// <summary>
		/// Held as text and validated in the RequiresIndex setter; null means REQUIRES-INDEX is
		/// left out on write.
		/// </summary>
		private string _requiresIndex;
		/// <summary>
		/// Only assigned by the DestinationRef getter, which creates it with this object as owner.
		/// </summary>
		private EcucParamConfContainerDefObjectRef _destinationRef;

		// default constructor
		public EcucReferenceDef():base(){}

		// parameterized constructor
		public EcucReferenceDef(IAutosarObjectBase parent):base(parent){}

		// parameterized constructor
		public EcucReferenceDef(string shortName):base(shortName){}

		public EcucConditionSpecification EcucCond {
			get {
				return _ecucCond;
			}
			// Assigning a child also makes this object its parent; assigning null empties the slot
			// but leaves the previous child's ParentElement as it was.
			set {
				_ecucCond = value;
				if(value != null)
					value.ParentElement = this;
			}
		}

		public PositiveIntegerValueVariationPoint LowerMultiplicity {
			get {
				return _lowerMultiplicity;
			}
			set {
				_lowerMultiplicity = value;
				if(value != null)
					value.ParentElement = this;
			}
		}

		public PositiveIntegerValueVariationPoint UpperMultiplicity {
			get {
				return _upperMultiplicity;
			}
			set {
				_upperMultiplicity = value;
				if(value != null)
					value.ParentElement = this;
			}
		}

		public BooleanValueVariationPoint UpperMultiplicityInfinite {
			get {
				return _upperMultiplicityInfinite;
			}
			set {
				_upperMultiplicityInfinite = value;
				if(value != null)
					value.ParentElement = this;
			}
		}

		public EcucConfigurationClassAffection ConfigurationClassAffection {
			get {
				return _configurationClassAffection;
			}
			set {
				_configurationClassAffection = value;
				if(value != null)
					value.ParentElement = this;
			}
		}

		/// <summary>
		/// Never returns null: the collection is created with this object as owner on first access,
		/// so even a Count check allocates it.
		/// </summary>
		public IEcucImplementationConfigurationClassCollection ImplementationConfigClasses {
			get {
				if(_implementationConfigClasses == null)
					_implementationConfigClasses = new EcucImplementationConfigurationClassCollection(this);
				return _implementationConfigClasses;
			}
		}

		public string Origin {
			get {
				return _origin;
			}
			// No validation: any string, including an empty one, is stored and later written
			// verbatim.
			set {
					_origin = value;
			}
		}

		public string RequiresIndex {
			get {
				return _requiresIndex;
			}
			set {
				// A value that CheckBooleanFacets rejects throws before the assignment, so the
				// previous value stays in place; null is also passed through this check.
				if(! DomainClassHelpers.CheckBooleanFacets(value))
					throw new AutosarArgumentOutOfRangeException("The value for property " + ElementPath + ".RequiresIndex is invalid or out of range.");
				_requiresIndex = value;
			}
		}

		/// <summary>
		/// Never returns null; the reference object is created on first read with this object as
		/// owner.
		/// </summary>
		public EcucParamConfContainerDefObjectRef DestinationRef {
			get {
				if(_destinationRef == null)
					_destinationRef = new EcucParamConfContainerDefObjectRef(this);
				return _destinationRef;
			}
		}

		// create and return new child object
		public EcucConditionSpecification AddNewEcucCond() {
			// Going through the setter gives the new object this as ParentElement; any earlier
			// condition is replaced.
			EcucCond = new EcucConditionSpecification();
			return EcucCond;
		}

		// create and return new child object
		public PositiveIntegerValueVariationPoint AddNewLowerMultiplicity() {
			LowerMultiplicity = new PositiveIntegerValueVariationPoint();
			return LowerMultiplicity;
		}

		// create and return new child object
		public PositiveIntegerValueVariationPoint AddNewUpperMultiplicity() {
			UpperMultiplicity = new PositiveIntegerValueVariationPoint();
			return UpperMultiplicity;
		}

		// create and return new child object
		public BooleanValueVariationPoint AddNewUpperMultiplicityInfinite() {
			UpperMultiplicityInfinite = new BooleanValueVariationPoint();
			return UpperMultiplicityInfinite;
		}

		// create and return new child object
		public EcucConfigurationClassAffection AddNewConfigurationClassAffection() {
			// Replaces any existing affection, and the setter links the new one to this parent.
			ConfigurationClassAffection = new EcucConfigurationClassAffection();
			return ConfigurationClassAffection;
		}
		
		#region IVisit Members
		
		public override void AcceptVisitor(IVisitor visitor) {
			visitor.Visit(this);
			// Children count as one level deeper, and each is visited only while CurrentLevel is
			// below MaxLevel; for example, entering at level 0 with MaxLevel 1 raises the level to
			// 1, so only this node itself is visited.
			visitor.CurrentLevel ++;
			
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(LongName != null)
					LongName.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(Desc != null)
					Desc.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(AdminData != null)
					AdminData.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(Introduction != null)
					Introduction.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				// Empty collections are not handed to the visitor at all.
				if(Annotations.Count > 0)
					Annotations.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(EcucCond != null)
					EcucCond.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(LowerMultiplicity != null)
					LowerMultiplicity.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(UpperMultiplicity != null)
					UpperMultiplicity.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(UpperMultiplicityInfinite != null)
					UpperMultiplicityInfinite.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				if(ConfigurationClassAffection != null)
					ConfigurationClassAffection.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				// Reading the property here creates the collection if it did not exist yet.
				if(ImplementationConfigClasses.Count > 0)
					ImplementationConfigClasses.AcceptVisitor(visitor);
			}
			if(visitor.CurrentLevel < visitor.MaxLevel) {
				// The getter always supplies an object, so this test always passes and the
				// destination reference is visited even without a target path.
				if(DestinationRef != null)
					DestinationRef.AcceptVisitor(visitor);
			}
			// Restores the level so that nodes visited after this one start from the same depth.
			visitor.CurrentLevel--;
		}
		#endregion
		
		#region IXmlFormat Members
		
		// write object as xml
		public override void WriteAsXml(XmlWriter xmlWriter) {
			// The inherited identifiable parts are written first, matching the order in which
			// ReadFromXml consumes them.
			base.WriteAsXml(xmlWriter);
			// write child element
			if(EcucCond != null) {
				// The wrapper element is opened and closed here, and the child writes its own
				// content between the two calls.
				xmlWriter.WriteStartElement("ECUC-COND", XmlFormatHelpers.NamespaceUrl);
				EcucCond.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
			// write variation point
			if(LowerMultiplicity != null) {
				xmlWriter.WriteStartElement("LOWER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
				LowerMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
			// write variation point
			if(UpperMultiplicity != null) {
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY", XmlFormatHelpers.NamespaceUrl);
				UpperMultiplicity.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
			// write variation point
			if(UpperMultiplicityInfinite != null) {
				xmlWriter.WriteStartElement("UPPER-MULTIPLICITY-INFINITE", XmlFormatHelpers.NamespaceUrl);
				UpperMultiplicityInfinite.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
			// write child element
			if(ConfigurationClassAffection != null) {
				xmlWriter.WriteStartElement("CONFIGURATION-CLASS-AFFECTION", XmlFormatHelpers.NamespaceUrl);
				ConfigurationClassAffection.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
			// An empty collection produces no IMPLEMENTATION-CONFIG-CLASSES wrapper at all.
			if(ImplementationConfigClasses.Count > 0) {
				// write collection start element
				xmlWriter.WriteStartElement("IMPLEMENTATION-CONFIG-CLASSES", XmlFormatHelpers.NamespaceUrl);
				// write child elements in the collection
				foreach(EcucImplementationConfigurationClass child in ImplementationConfigClasses) {
					xmlWriter.WriteStartElement("ECUC-IMPLEMENTATION-CONFIGURATION-CLASS", XmlFormatHelpers.NamespaceUrl);
					child.WriteAsXml(xmlWriter);
					xmlWriter.WriteEndElement();
				}
				xmlWriter.WriteEndElement();
			}	
			// write the value
			if(_origin != null) {
				xmlWriter.WriteStartElement("ORIGIN", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(Origin);
				xmlWriter.WriteEndElement();
			}	
			// write the value
			if(_requiresIndex != null) {
				xmlWriter.WriteStartElement("REQUIRES-INDEX", XmlFormatHelpers.NamespaceUrl);
				xmlWriter.WriteString(RequiresIndex);
				xmlWriter.WriteEndElement();
			}	
			// write the reference element
			if(DestinationRef != null && !string.IsNullOrEmpty(DestinationRef.TargetPath)) {
				xmlWriter.WriteStartElement("DESTINATION-REF", XmlFormatHelpers.NamespaceUrl);
				DestinationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}	
		}
		
		// read object from xml
		public override void ReadFromXml(XmlReader xmlReader) {
			// read attributes
			while (xmlReader.MoveToNextAttribute()) {
				// Only S, T and UUID are taken from the attributes; any other attribute is
				// skipped.
				if (xmlReader.LocalName == "S") {
					S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "UUID") {
					Uuid = xmlReader.ReadContentAsString();
				}
			}
			// Returns to the element node so that IsEmptyElement describes the element itself and
			// not the last attribute read.
			xmlReader.MoveToElement();
			// A self-closing element has no children and no end tag, so the reader is left on the
			// element itself.
			if (xmlReader.IsEmptyElement)
				return;

			//create objects for all child elements
			xmlReader.Read();
			
			// Each optional child is matched at most once and only at this position. An element
			// that arrives out of order is not recognised, and it then fails the closing end-tag
			// check.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				if (!xmlReader.IsEmptyElement) {
					// Expects either a text node or, for an element with nothing between its tags,
					// the end tag itself.
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					ShortName = xmlReader.ReadContentAsString();
				}
				// Steps past the end tag, or past the self-closing element, so the reader lands on
				// the next sibling.
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
				LongName = new MultilanguageLongName();
				// The child reader stops on the child's own end tag, and the following Read
				// advances to the next sibling.
				LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
				Desc = new MultiLanguageOverviewParagraph();
				Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
				AdminData = new AdminData();
				AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
				Introduction = new DocumentationBlock();
				Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						// Each annotation is created with this object as parent and added to the
						// collection before it is filled from the XML.
						Annotation child = new Annotation(this);
						Annotations.Add(child);
						child.ReadFromXml(xmlReader);
						xmlReader.Read();
					} 
					// Anything after the run of ANNOTATION elements other than the closing
					// ANNOTATIONS tag is reported as a format error.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-COND") {
				EcucCond = new EcucConditionSpecification();
				EcucCond.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LOWER-MULTIPLICITY") {
				LowerMultiplicity = new PositiveIntegerValueVariationPoint();
				LowerMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY") {
				UpperMultiplicity = new PositiveIntegerValueVariationPoint();
				UpperMultiplicity.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "UPPER-MULTIPLICITY-INFINITE") {
				UpperMultiplicityInfinite = new BooleanValueVariationPoint();
				UpperMultiplicityInfinite.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONFIGURATION-CLASS-AFFECTION") {
				ConfigurationClassAffection = new EcucConfigurationClassAffection();
				ConfigurationClassAffection.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "IMPLEMENTATION-CONFIG-CLASSES") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECUC-IMPLEMENTATION-CONFIGURATION-CLASS") {
						EcucImplementationConfigurationClass child = new EcucImplementationConfigurationClass(this);
						// Same pattern as ANNOTATIONS: the item is added with this as parent, then
						// it reads its own content.
						ImplementationConfigClasses.Add(child);
						child.ReadFromXml(xmlReader);
						xmlReader.Read();
					} 
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "IMPLEMENTATION-CONFIG-CLASSES")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'IMPLEMENTATION-CONFIG-CLASSES'.");
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ORIGIN") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					Origin = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "REQUIRES-INDEX") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if(xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					// Assigned through the setter, so text that fails the boolean check throws
					// AutosarArgumentOutOfRangeException partway through reading.
					RequiresIndex = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}
			
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESTINATION-REF") {
				// Fills the lazily created reference in place instead of constructing a new one.
				DestinationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}
			
			// On success the reader rests on this element's end tag, and the caller's Read moves
			// past it, just as this method does for its own children.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}
		#endregion
	}
}
