/*
 * Models an ECU-level timing element and converts it to and from XML. The element holds an
 * optional variation point, three lists of timing objects and one reference to an ECU
 * configuration. Each child collection and the configuration reference is created on the first
 * read of its property, with this object as owner, so the indexer, visitor, writer and reader all
 * create them as a side effect. WriteAsXml and ReadFromXml must agree on one element order:
 * inherited parts, then VARIATION-POINT, TIMING-DESCRIPTIONS, TIMING-GUARANTEES,
 * TIMING-REQUIREMENTS and ECU-CONFIGURATION-REF. AcceptVisitor walks the same children in that
 * order, limited by the visitor's depth bound.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Short name, long name, description, category, admin data, introduction and annotations are
	/// not declared here, so they come from AutosarIdentifiableObject. ReadFromXml still parses
	/// them directly, and AcceptVisitor visits them before this class's own children.
	/// </summary>
	public class EcuTiming : AutosarIdentifiableObject, IEcuTiming, IArPackage_Element {
						
		#region Fields

		/// <summary>
		/// Optional, and null means no VARIATION-POINT is written or visited. Assign it through the
		/// VariationPoint property so that the parent link is set.
		/// </summary>
		private VariationPoint _variationPoint;
		/// <summary>
		/// Stays null until the TimingDescriptions getter first runs. The indexer, the visitor and
		/// the writer all read that getter, so any of them will create it.
		/// </summary>
		private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
		/// <summary>
		/// Follows the same lazy pattern and holds the entries written under TIMING-GUARANTEES. It
		/// accepts the same eleven constraint and triggering types as the requirements list.
		/// </summary>
		private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
		/// <summary>
		/// Follows the same lazy pattern and holds the entries written under TIMING-REQUIREMENTS.
		/// </summary>
		private ITimingExtension_TimingRequirementsCollection _timingRequirements;
		/// <summary>
		/// Built by its getter on first read, so it is never null afterwards. Whether WriteAsXml
		/// emits it depends only on its TargetPath.
		/// </summary>
		private EcucValueCollectionObjectRef _ecuConfigurationRef;
		#endregion
		#region Constructor

		// default constructor
		public EcuTiming() {
			// nothing to do here
		}

		// constructor
		public EcuTiming(IAutosarObjectBase parent) : base(parent) {
			// nothing to do here
		}

		// constructor with short name parameter
		public EcuTiming(string shortName) : base(shortName) {
			// nothing to do here
		}
		#endregion Constructor
		#region Properties

		/// <summary>gets and sets the VariationPoint element</summary>
		public VariationPoint VariationPoint {
			get { return this._variationPoint; }
			// Setting a non-null point makes this object its ParentElement. Assigning null only
			// clears the field and leaves the previous point's ParentElement unchanged.
			set {
				this._variationPoint = value;
				if (value != null)
					value.ParentElement = this;
			}
		}
			
		/// <summary>Access the TimingDescriptions collection of this instance</summary>
		public ITimingExtension_TimingDescriptionsCollection TimingDescriptions {
			// The getter doubles as the creator. The first read builds an empty collection owned
			// by this object, and every later read returns that same instance.
			get {
				if (this._timingDescriptions == null)
					this._timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
				return this._timingDescriptions;
			}
		}
			
		/// <summary>Access the TimingGuarantees collection of this instance</summary>
		public ITimingExtension_TimingGuaranteesCollection TimingGuarantees {
			// The first read creates an empty guarantees collection owned by this object.
			get {
				if (this._timingGuarantees == null)
					this._timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
				return this._timingGuarantees;
			}
		}
			
		/// <summary>Access the TimingRequirements collection of this instance</summary>
		public ITimingExtension_TimingRequirementsCollection TimingRequirements {
			// The first read creates an empty requirements collection owned by this object.
			get {
				if (this._timingRequirements == null)
					this._timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
				return this._timingRequirements;
			}
		}
			
		/// <summary>Access the EcuConfigurationRef collection of this instance</summary>
		public EcucValueCollectionObjectRef EcuConfigurationRef {
			// Never returns null. ReadFromXml relies on this when it fills the reference in place
			// instead of assigning a new one.
			get {
				if (this._ecuConfigurationRef == null)
					this._ecuConfigurationRef = new EcucValueCollectionObjectRef(this);
				return this._ecuConfigurationRef;
			}
		}

		#endregion
		#region Indexer

		/// <summary>Indexer to easily get nested referrable objects by short name</summary>
		public override IAutosarReferrableObject this[string shortName] {
			// Searches descriptions, then guarantees, then requirements, and returns the first
			// non-null hit. For example, if the name "X" is in both guarantees and requirements,
			// the guarantee wins. Reading the three properties creates any collection that was
			// still absent. The variation point, annotations and configuration reference are not
			// searched.
			get {
				IAutosarReferrableObject result = null;
                result = this.TimingDescriptions[shortName];
                if (result != null)
                    return result;
                result = this.TimingGuarantees[shortName];
                if (result != null)
                    return result;
                result = this.TimingRequirements[shortName];
                if (result != null)
                    return result;
				// Reached only when all three lookups returned null.
				return null;
			}
		}

		#endregion
		#region Add new child methods
				
		/// <summary>
		/// Replaces any existing point with a new one. Going through the property rather than the
		/// field sets the new point's ParentElement to this object, and the returned instance is
		/// the one now stored.
		/// </summary>
		public VariationPoint AddNewVariationPoint() {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
		}
					
		#endregion

		#region Visitor pattern		

		/// <summary>
		/// Visits this object, then descends one level and visits each present child in the order
		/// the writer emits them. Once CurrentLevel reaches MaxLevel, all children are skipped.
		/// Example: starting at CurrentLevel 0 with MaxLevel 1, only Visit(this) runs, because the
		/// level becomes 1 and 1 &lt; 1 fails. With MaxLevel 2, the children are visited at level
		/// 1.
		/// </summary>
		public override void AcceptVisitor(IVisitor visitor) {	
			visitor.Visit(this);
			// Raising the level before the child checks makes every child see a depth one greater
			// than this object.
			visitor.CurrentLevel = visitor.CurrentLevel + 1;
			if (visitor.CurrentLevel < visitor.MaxLevel && this.LongName != null)
				this.LongName.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Desc != null)
				this.Desc.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
				this.AdminData.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Introduction != null)
				this.Introduction.AcceptVisitor(visitor);
			// Empty collections are skipped, so a collection's own AcceptVisitor runs only when it
			// has entries.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.Annotations.Count > 0)
				this.Annotations.AcceptVisitor(visitor);
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null)
                this.VariationPoint.AcceptVisitor(visitor);
			// Reading Count goes through the lazy getter, so visiting creates an empty collection
			// if none existed yet.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.TimingDescriptions.Count > 0)
				this.TimingDescriptions.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.TimingGuarantees.Count > 0)
				this.TimingGuarantees.AcceptVisitor(visitor);
			if (visitor.CurrentLevel < visitor.MaxLevel && this.TimingRequirements.Count > 0)
				this.TimingRequirements.AcceptVisitor(visitor);
			// The getter never yields null, so this test passes whenever the depth allows. Unlike
			// in WriteAsXml, the reference is visited even when its target path is empty.
			if (visitor.CurrentLevel < visitor.MaxLevel && this.EcuConfigurationRef != null)
				this.EcuConfigurationRef.AcceptVisitor(visitor);
			// Restoring the level lets the caller continue with this object's siblings at the
			// depth it started from.
			visitor.CurrentLevel = visitor.CurrentLevel - 1;
		}

		#endregion

		#region Xml Format		

		/// <summary>
		/// Writes only the content between this element's tags, because the caller writes the
		/// enclosing start and end tags, just as this method does for each child. Inherited content
		/// from the base comes first, followed by the children in the fixed order ReadFromXml
		/// expects.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter) {
			base.WriteAsXml(xmlWriter);

			// This method writes the VARIATION-POINT tag around the point, and the point's
			// WriteAsXml fills in only the body. This is the same caller-owns-tags rule.
			if (this.VariationPoint != null) {
				xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
				this.VariationPoint.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
			// An empty collection produces no wrapper at all. ReadFromXml then finds no
			// TIMING-DESCRIPTIONS element and leaves the collection empty.
			if (this.TimingDescriptions.Count > 0) {
				xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.NamespaceUrl);
                // Each entry is tested against the fourteen description types in turn and written
                // under the tag of the first type it matches. An entry that matches none of them
                // writes nothing.
                foreach (object child in this.TimingDescriptions) {
					// Tests run in this order and stop at the first match, so if one listed type
					// derived from another, the earlier test would decide the tag.
					if (child is TdEventBswInternalBehavior) {
						TdEventBswInternalBehavior item = child as TdEventBswInternalBehavior;
						xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventBswModeDeclaration) {
						TdEventBswModeDeclaration item = child as TdEventBswModeDeclaration;
						xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventBswModule) {
						TdEventBswModule item = child as TdEventBswModule;
						xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventComplex) {
						TdEventComplex item = child as TdEventComplex;
						xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventFrClusterCycleStart) {
						TdEventFrClusterCycleStart item = child as TdEventFrClusterCycleStart;
						xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is TdEventFrame) {
						TdEventFrame item = child as TdEventFrame;
						xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventIPdu) {
						TdEventIPdu item = child as TdEventIPdu;
						xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventISignal) {
						TdEventISignal item = child as TdEventISignal;
						xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventModeDeclaration) {
						TdEventModeDeclaration item = child as TdEventModeDeclaration;
						xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventOperation) {
						TdEventOperation item = child as TdEventOperation;
						xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventSwcInternalBehavior) {
						TdEventSwcInternalBehavior item = child as TdEventSwcInternalBehavior;
						xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventTtCanCycleStart) {
						TdEventTtCanCycleStart item = child as TdEventTtCanCycleStart;
						xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TdEventVariableDataPrototype) {
						TdEventVariableDataPrototype item = child as TdEventVariableDataPrototype;
						xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is TimingDescriptionEventChain) {
                        TimingDescriptionEventChain item = child as TimingDescriptionEventChain;
						xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				// Closes TIMING-DESCRIPTIONS after every entry has been tried, whether it matched
				// or not.
				xmlWriter.WriteEndElement();
			}
			// Guarantees and requirements use the same eleven types mapped to the same tags and
			// differ only in the wrapper element name.
			if (this.TimingGuarantees.Count > 0) {
				xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.NamespaceUrl);
                // Entries are dispatched by runtime type as for descriptions. An entry of an
                // unlisted type writes nothing inside the wrapper.
                foreach (object child in this.TimingGuarantees) {
					if (child is AgeConstraint) {
                        AgeConstraint item = child as AgeConstraint;
						xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is ArbitraryEventTriggering) {
                        ArbitraryEventTriggering item = child as ArbitraryEventTriggering;
						xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is BurstPatternEventTriggering) {
						BurstPatternEventTriggering item = child as BurstPatternEventTriggering;
						xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
                    } else if (child is ConcretePatternEventTriggering) {
                        ConcretePatternEventTriggering item = child as ConcretePatternEventTriggering;
						xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is ExecutionOrderConstraint) {
                        ExecutionOrderConstraint item = child as ExecutionOrderConstraint;
						xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is ExecutionTimeConstraint) {
						ExecutionTimeConstraint item = child as ExecutionTimeConstraint;
						xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is LatencyTimingConstraint) {
						LatencyTimingConstraint item = child as LatencyTimingConstraint;
						xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is OffsetTimingConstraint) {
						OffsetTimingConstraint item = child as OffsetTimingConstraint;
						xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is PeriodicEventTriggering) {
						PeriodicEventTriggering item = child as PeriodicEventTriggering;
						xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is SporadicEventTriggering) {
						SporadicEventTriggering item = child as SporadicEventTriggering;
						xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is SynchronizationTimingConstraint) {
						SynchronizationTimingConstraint item = child as SynchronizationTimingConstraint;
						xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// Uses the same type-to-tag mapping as the guarantees block above. A change to either
			// mapping needs the same change in the other one and in both matching read loops.
			if (this.TimingRequirements.Count > 0) {
				xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (object child in this.TimingRequirements)
                {
					if (child is AgeConstraint) {
						AgeConstraint item = child as AgeConstraint;
						xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is ArbitraryEventTriggering) {
						ArbitraryEventTriggering item = child as ArbitraryEventTriggering;
						xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is BurstPatternEventTriggering) {
						BurstPatternEventTriggering item = child as BurstPatternEventTriggering;
						xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is ConcretePatternEventTriggering) {
						ConcretePatternEventTriggering item = child as ConcretePatternEventTriggering;
						xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is ExecutionOrderConstraint) {
						ExecutionOrderConstraint item = child as ExecutionOrderConstraint;
						xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is ExecutionTimeConstraint) {
						ExecutionTimeConstraint item = child as ExecutionTimeConstraint;
						xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is LatencyTimingConstraint) {
						LatencyTimingConstraint item = child as LatencyTimingConstraint;
						xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is OffsetTimingConstraint) {
						OffsetTimingConstraint item = child as OffsetTimingConstraint;
						xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is PeriodicEventTriggering) {
						PeriodicEventTriggering item = child as PeriodicEventTriggering;
						xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is SporadicEventTriggering) {
						SporadicEventTriggering item = child as SporadicEventTriggering;
						xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					} else if (child is SynchronizationTimingConstraint) {
						SynchronizationTimingConstraint item = child as SynchronizationTimingConstraint;
						xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
						item.WriteAsXml(xmlWriter);
						xmlWriter.WriteEndElement();
					}
				}
				xmlWriter.WriteEndElement();
			}
			// The reference always exists once read, so the TargetPath test decides output. A null
			// or empty path writes no ECU-CONFIGURATION-REF element.
			if (this.EcuConfigurationRef != null && !string.IsNullOrEmpty(this.EcuConfigurationRef.TargetPath)) {
				xmlWriter.WriteStartElement("ECU-CONFIGURATION-REF", XmlFormatHelpers.NamespaceUrl);
				this.EcuConfigurationRef.WriteAsXml(xmlWriter);
				xmlWriter.WriteEndElement();
			}
		}

		/// <summary>
		/// Expects the reader on this element's start tag. It leaves the reader on this element's
		/// end tag, or on the start tag itself when the element is empty, and the caller then calls
		/// Read to move past it, as this method does after each child.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader) {
			// Attributes are read first, while the reader is still on the start tag. S, T and UUID
			// are taken as strings, and any other attribute is passed over.
			while (xmlReader.MoveToNextAttribute()) {
				if (xmlReader.LocalName == "S") {
					this.S = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "T") {
					this.T = xmlReader.ReadContentAsString();
				} else if (xmlReader.LocalName == "UUID") {					
					this.Uuid = xmlReader.ReadContentAsString();
				}
			}
			// MoveToElement returns from the last attribute to the element node, which
			// IsEmptyElement and the following Read need.
			xmlReader.MoveToElement();
			if (xmlReader.IsEmptyElement) {
				// there is nothing to read at this point of the document,
				// since this element is empty -- return now
				return;
			}
			// Steps onto the first child node. From here each block checks the current node and,
			// on a match, consumes it and moves on, so every block is optional but must appear in
			// this order.
			xmlReader.Read();

			// For a non-empty SHORT-NAME, the reader moves to its content. ReadContentAsString on
			// a text node returns the text and stops at the end tag; on an immediate end tag it
			// returns an empty string. The final Read moves past that end tag, or past an empty
			// <SHORT-NAME/>, which leaves ShortName unchanged.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					// A nested element or any other node that is neither text nor the end tag is
					// passed to HandleXmlFormatError before the content is read.
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					this.ShortName = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			// Structured parts are delegated to a new object that reads its own element. The Read
			// after it moves past that element's end tag.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME") {
				this.LongName = new MultilanguageLongName();
				this.LongName.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC") {
				this.Desc = new MultiLanguageOverviewParagraph();
				this.Desc.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// CATEGORY is parsed the same way as SHORT-NAME, including the empty-element case.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
					this.Category = xmlReader.ReadContentAsString();
				}
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA") {
				this.AdminData = new AdminData();
				this.AdminData.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION") {
				this.Introduction = new DocumentationBlock();
				this.Introduction.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Each ANNOTATION is added with this object as owner before it reads itself. The loop
			// ends at the first node that is not an ANNOTATION element, and that node must be the
			// ANNOTATIONS end tag.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION") {
						Annotation item = new Annotation(this);
						this.Annotations.Add(item);
						item.ReadFromXml(xmlReader);
						xmlReader.Read();
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
				}
				xmlReader.Read();
			}

			// Assigned through the property so the new point's ParentElement is set to this object
			// before it reads its content.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT") {
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

			// Loops while the current node is one of the fourteen description tags. For each one
			// it creates the matching type with this object as owner, adds it to
			// TimingDescriptions and lets it read itself. The first other node ends the loop and
			// must be the TIMING-DESCRIPTIONS end tag. For example, children TD-EVENT-FRAME then
			// TIMING-DESCRIPTION-EVENT-CHAIN produce two entries in that order.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {						
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR") {
							TdEventBswInternalBehavior item = new TdEventBswInternalBehavior(this);
							// Because adding happens before reading, the entry is already in the
							// collection even if its own read reports a format error.
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							// This Read assumes the child's ReadFromXml stops on the child's end
							// tag, as this method does for its own element.
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION") {
							TdEventBswModeDeclaration item = new TdEventBswModeDeclaration(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE") {
							TdEventBswModule item = new TdEventBswModule(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX") {
							TdEventComplex item = new TdEventComplex(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START") {
							TdEventFrClusterCycleStart item = new TdEventFrClusterCycleStart(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME") {
							TdEventFrame item = new TdEventFrame(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU") {
                            TdEventIPdu item = new TdEventIPdu(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL") {
							TdEventISignal item = new TdEventISignal(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION") {
							TdEventModeDeclaration item = new TdEventModeDeclaration(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION") {
							TdEventOperation item = new TdEventOperation(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR") {
							TdEventSwcInternalBehavior item = new TdEventSwcInternalBehavior(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START") {
							TdEventTtCanCycleStart item = new TdEventTtCanCycleStart(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE") {
							TdEventVariableDataPrototype item = new TdEventVariableDataPrototype(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN") {
                            TimingDescriptionEventChain item = new TimingDescriptionEventChain(this);
							this.TimingDescriptions.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							break;
						}
					}
					// An unknown child tag inside TIMING-DESCRIPTIONS arrives here, because the
					// loop stops on it rather than skipping it.
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-DESCRIPTIONS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-DESCRIPTIONS'.");
				}
				// Moves past the end tag, or past an empty <TIMING-DESCRIPTIONS/>, in which case
				// nothing was added.
				xmlReader.Read();
			}

			// Has the same structure as the descriptions block, using the eleven constraint and
			// triggering tags shared by guarantees and requirements.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {						
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT") {
                            AgeConstraint item = new AgeConstraint(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING") {
                            ArbitraryEventTriggering item = new ArbitraryEventTriggering(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING") {
							BurstPatternEventTriggering item = new BurstPatternEventTriggering(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING") {
                            ConcretePatternEventTriggering item = new ConcretePatternEventTriggering(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT") {
                            ExecutionOrderConstraint item = new ExecutionOrderConstraint(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT") {
							ExecutionTimeConstraint item = new ExecutionTimeConstraint(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT") {
							LatencyTimingConstraint item = new LatencyTimingConstraint(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT") {
							OffsetTimingConstraint item = new OffsetTimingConstraint(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING") {
                            PeriodicEventTriggering item = new PeriodicEventTriggering(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING") {
                            SporadicEventTriggering item = new SporadicEventTriggering(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT") {
							SynchronizationTimingConstraint item = new SynchronizationTimingConstraint(this);
							this.TimingGuarantees.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							break;
						}
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-GUARANTEES")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-GUARANTEES'.");
				}
				xmlReader.Read();
			}

			// Reads the same tag set as TIMING-GUARANTEES, so only the wrapper element decides
			// which collection an entry joins.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS") {
				if (!xmlReader.IsEmptyElement) {
					xmlReader.Read();
					while (true) {						
						if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT") {
                            AgeConstraint item = new AgeConstraint(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING") {
							ArbitraryEventTriggering item = new ArbitraryEventTriggering(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING") {
							BurstPatternEventTriggering item = new BurstPatternEventTriggering(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING") {
							ConcretePatternEventTriggering item = new ConcretePatternEventTriggering(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
                        } else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT") {
                            ExecutionOrderConstraint item = new ExecutionOrderConstraint(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT") {
							ExecutionTimeConstraint item = new ExecutionTimeConstraint(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT") {
							LatencyTimingConstraint item = new LatencyTimingConstraint(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT") {
							OffsetTimingConstraint item = new OffsetTimingConstraint(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING") {
							PeriodicEventTriggering item = new PeriodicEventTriggering(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING") {
							SporadicEventTriggering item = new SporadicEventTriggering(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT") {
							SynchronizationTimingConstraint item = new SynchronizationTimingConstraint(this);
							this.TimingRequirements.Add(item);
							item.ReadFromXml(xmlReader);
							xmlReader.Read();
						} else {
							break;
						}
					}
					if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-REQUIREMENTS")
						XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-REQUIREMENTS'.");
				}
				xmlReader.Read();
			}

			// Reads into the reference the getter creates, so the existing instance keeps this
			// object as its owner.
			if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ECU-CONFIGURATION-REF") {
				this.EcuConfigurationRef.ReadFromXml(xmlReader);
				xmlReader.Read();
			}

            // After all optional parts, the reader must be on an end tag. An element out of the
            // expected order, or an unknown one, is left unread and reported here. The check does
            // not compare the end tag's name with this element's.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
		}

		#endregion
	}
}
