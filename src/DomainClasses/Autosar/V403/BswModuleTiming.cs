/*
 * Holds the timing data of a BSW module as a model element and moves it between memory, a visitor
 * walk and AUTOSAR XML. The object keeps an optional variation point, three collections of timing
 * descriptions, guarantees and requirements that are created on first read, and a behavior
 * reference that is also created on first read; each is tied back to this object as its parent.
 * WriteAsXml emits these children after the base content in a fixed order, and ReadFromXml expects
 * that same order, choosing the concrete item class from each element tag. The two methods must
 * therefore be changed together. The indexer and AcceptVisitor walk the same children, one to find
 * an item by short name and the other to descend as far as the visitor's depth limit allows.
 */
using System.Xml;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Inherits the identifiable members (short name, long name, description, category, admin data,
    /// introduction, annotations) from AutosarIdentifiableObject. ReadFromXml fills those inherited
    /// members itself, while WriteAsXml leaves them to base.WriteAsXml before writing its own
    /// children.
    /// </summary>
    public class BswModuleTiming : AutosarIdentifiableObject, IBswModuleTiming, ITimingExtension, IArPackage_Element
    {
        #region Initialization
        /// <summary>
        /// Leaves the parent unset. Every field stays null until it is assigned or first read
        /// through its property.
        /// </summary>
        public BswModuleTiming()
        {
            
        }
        /// <summary>
        /// Passes the parent on to the base. The children created later get this object as their
        /// parent, not the parent passed here.
        /// </summary>
        public BswModuleTiming(IAutosarObjectBase parent)
            : base(parent)
        {

        }
        /// <summary>
        /// Passes the short name on to the base. No other member is filled.
        /// </summary>
        public BswModuleTiming(string shortName)
            : base(shortName)
        {

        }

        #endregion
        #region Fields

        /// <summary>
        /// Unlike the fields below, this one is never created on demand. It stays null until
        /// assigned, made by AddNewVariationPoint, or read from a VARIATION-POINT element.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// A null value here only means the property has never been read. Outside the getters the
        /// code never touches these fields, so callers see an empty collection, not null.
        /// </summary>
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
        private ITimingExtension_TimingRequirementsCollection _timingRequirements;
        /// <summary>
        /// Created with this object as owner the first time BehaviorRef is read. ReadFromXml then
        /// fills that same instance instead of replacing it.
        /// </summary>
        private BswInternalBehaviorObjectRef _behaviorRef;

        #endregion
        # region Properties

        /// <summary>
        /// Optional child. Callers must test it for null, unlike the collections and BehaviorRef.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return _variationPoint;
            }
            set
            {
                // The field is stored before the parent link is set, so a non-null value ends up
                // both held here and pointing back to this object.
                _variationPoint = value;
                // Assigning null only clears the field. A VariationPoint held before keeps its
                // ParentElement pointing at this object.
                if (value != null)
                {
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Lazy getter that never returns null. Reading Count, indexing or serializing all go
        /// through it, so each of those calls creates the empty collection when it is missing.
        /// </summary>
        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            get
            {
                if (_timingDescriptions == null)
                {
                    // The collection is built with this object as owner, so items added later
                    // belong to this timing object.
                    _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
                }
                return _timingDescriptions;
            }
        }

        /// <summary>
        /// Same lazy pattern as TimingDescriptions. The guarantee collection accepts the same item
        /// types as TimingRequirements, as the reader and writer show.
        /// </summary>
        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            get
            {
                if (_timingGuarantees == null)
                {
                    _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
                }
                return _timingGuarantees;
            }
        }

        /// <summary>
        /// Lazy getter for the requirements. Items placed here serialize under TIMING-REQUIREMENTS
        /// even when an identical item type also appears under TIMING-GUARANTEES.
        /// </summary>
        public ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            get
            {
                if (_timingRequirements == null)
                {
                    _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
                }
                return _timingRequirements;
            }
        }

        /// <summary>
        /// The reference object is created on first read, so this property never yields null. A
        /// missing reference shows up as an empty TargetPath instead.
        /// </summary>
        public BswInternalBehaviorObjectRef BehaviorRef
        {
            get
            {
                if (_behaviorRef == null)
                {
                    _behaviorRef = new BswInternalBehaviorObjectRef(this);
                }
                return _behaviorRef;
            }
        }

        /// <summary>
        /// Looks up a child by short name across the three timing collections only. The variation
        /// point and the behavior reference are never searched.
        /// </summary>
        public override IAutosarReferrableObject this[string shortName]
        {
            get
            {
                // Descriptions are searched first, so if the short name "A" is used both in
                // TimingDescriptions and in TimingRequirements, the description is returned and
                // the requirement is never reached.
                IAutosarReferrableObject anyObj = this.TimingDescriptions[shortName];
                if (anyObj != null)
                {
                    return anyObj;
                }
                // Reached only when no description matched. Reading the three properties also
                // creates any of the collections that did not yet exist.
                anyObj = this.TimingGuarantees[shortName];
                if (anyObj != null)
                {
                    return anyObj;
                }
                // Last place searched. A requirement is returned only when neither of the other
                // collections holds that short name.
                anyObj = this.TimingRequirements[shortName];
                if (anyObj != null)
                {
                    return anyObj;
                }
                // No match in any of the three collections yields null rather than an exception.
                return null;
            }
        }

        #endregion

        #region Create child objects

        /// <summary>
        /// Replaces any existing variation point with a fresh one. The earlier object is dropped,
        /// not merged.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            // Goes through the property setter so the new object gets this as its ParentElement
            // before it is returned.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        #endregion

        #region Visitor pattern support
        /// <summary>
        /// Visits this object, then its children in a fixed order, while keeping the visitor's
        /// depth counter balanced around the descent.
        /// </summary>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // This object is visited before the depth test, so it is reported even when the limit
            // stops the descent into its children.
            visitor.Visit(this);
            // Children are handled one level deeper. With CurrentLevel 0 and MaxLevel 2, this
            // object's children run at level 1; their own increment then gives 2, which is not
            // below 2, so grandchildren are skipped.
            visitor.CurrentLevel++;
            // With MaxLevel 1 and CurrentLevel 0, the level becomes 1 here and the test fails, so
            // only this object is visited.
            if (visitor.CurrentLevel < visitor.MaxLevel)
            {
                // The optional inherited parts are null-tested one by one. Their order here fixes
                // the order in which a visitor sees them.
                if (this.LongName != null)
                {
                    this.LongName.AcceptVisitor(visitor);
                }
                if (this.Desc != null)
                {
                    this.Desc.AcceptVisitor(visitor);
                }
                if (this.AdminData != null)
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
                if (this.Introduction != null)
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
                // Annotations is dereferenced without a null test. Empty annotation lists are not
                // handed to the visitor.
                if (this.Annotations.Count > 0)
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
                // The variation point is visited before the timing collections, matching the
                // element order used in WriteAsXml.
                if (this.VariationPoint != null)
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
                // Reading Count creates the collection when it is missing. Empty collections are
                // skipped, so the visitor receives only non-empty ones.
                if (this.TimingDescriptions.Count > 0)
                {
                    this.TimingDescriptions.AcceptVisitor(visitor);
                }
                if (this.TimingGuarantees.Count > 0)
                {
                    this.TimingGuarantees.AcceptVisitor(visitor);
                }
                if (this.TimingRequirements.Count > 0)
                {
                    this.TimingRequirements.AcceptVisitor(visitor);
                }
                // Because the BehaviorRef getter creates the reference on demand, this test passes
                // even when no reference was set. The visitor then receives an empty reference
                // object.
                if (this.BehaviorRef != null)
                {
                    this.BehaviorRef.AcceptVisitor(visitor);
                }
            }
            // Restores the level after the children so the caller's next sibling is visited at the
            // same depth as this object. It runs whether or not the children were visited.
            visitor.CurrentLevel--;
        }
        #endregion

        #region Write/read AutosarXML file

        /// <summary>
        /// Writes only the content of this element. The caller has already opened the surrounding
        /// start tag and closes it afterwards, the same split each child follows below.
        /// </summary>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // Base content is written first. The child order after it (variation point,
            // descriptions, guarantees, requirements, behavior reference) must match the order
            // ReadFromXml tests for, or reading the file back drops children.
            base.WriteAsXml(xmlWriter);
            //VariationPoint
            if (this.VariationPoint != null)
            {
                // This object writes the tag and the child writes only its inner content,
                // mirroring the reader, which hands the child the reader positioned on the start
                // tag.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            //TimingDescriptions
            if (this.TimingDescriptions.Count > 0)
            {
                // The wrapper is written only when the collection holds at least one item. An
                // absent wrapper reads back as an empty collection.
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.NamespaceUrl);
                // Items are written in collection order, and ReadFromXml appends them in document
                // order, so the order survives a write and read round trip.
                foreach (var item in this.TimingDescriptions)
                {
                    // The runtime type picks the tag, and the first matching test wins. An item of
                    // a type not in this list writes nothing, though the wrapper around it is
                    // still emitted.
                    if (item is TdEventBswInternalBehavior)
                    {
                        TdEventBswInternalBehavior item1 = (TdEventBswInternalBehavior)item;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventBswModeDeclaration)
                    {
                        TdEventBswModeDeclaration item1 = (TdEventBswModeDeclaration)item;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventBswModule)
                    {
                        TdEventBswModule item1 = (TdEventBswModule)item;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventComplex)
                    {
                        TdEventComplex item1 = (TdEventComplex)item;
                        xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventFrClusterCycleStart)
                    {
                        TdEventFrClusterCycleStart item1 = (TdEventFrClusterCycleStart)item;
                        xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventFrame)
                    {
                        TdEventFrame item1 = (TdEventFrame)item;
                        xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventIPdu)
                    {
                        TdEventIPdu item1 = (TdEventIPdu)item;
                        xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventISignal)
                    {
                        TdEventISignal item1 = (TdEventISignal)item;
                        xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventModeDeclaration)
                    {
                        TdEventModeDeclaration item1 = (TdEventModeDeclaration)item;
                        xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventOperation)
                    {
                        TdEventOperation item1 = (TdEventOperation)item;
                        xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventSwcInternalBehavior)
                    {
                        TdEventSwcInternalBehavior item1 = (TdEventSwcInternalBehavior)item;
                        xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventTtCanCycleStart)
                    {
                        TdEventTtCanCycleStart item1 = (TdEventTtCanCycleStart)item;
                        xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TdEventVariableDataPrototype)
                    {
                        TdEventVariableDataPrototype item1 = (TdEventVariableDataPrototype)item;
                        xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is TimingDescriptionEventChain)
                    {
                        // Fourteen description types are recognised here, and each tag matches one
                        // of the fourteen tags the reader accepts under TIMING-DESCRIPTIONS.
                        TimingDescriptionEventChain item1 = (TimingDescriptionEventChain)item;
                        xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes TIMING-DESCRIPTIONS after every item, including items that produced no
                // element.
                xmlWriter.WriteEndElement();
            }
            //TimingGuarantees
            if (this.TimingGuarantees.Count > 0)
            {
                // Guarantees and requirements share the same eleven item types and tags. Only the
                // wrapper element tells the reader which collection an item belongs to.
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.NamespaceUrl);
                foreach (var item in this.TimingGuarantees)
                {
                    // AGE-CONSTRAINT first; because each test is an exact tag per type, reordering
                    // these branches changes output only if one listed class derives from another.
                    if (item is AgeConstraint)
                    {
                        AgeConstraint item1 = (AgeConstraint)item;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ArbitraryEventTriggering)
                    {
                        ArbitraryEventTriggering item1 = (ArbitraryEventTriggering)item;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is BurstPatternEventTriggering)
                    {
                        BurstPatternEventTriggering item1 = (BurstPatternEventTriggering)item;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ConcretePatternEventTriggering)
                    {
                        ConcretePatternEventTriggering item1 = (ConcretePatternEventTriggering)item;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ExecutionOrderConstraint)
                    {
                        ExecutionOrderConstraint item1 = (ExecutionOrderConstraint)item;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ExecutionTimeConstraint)
                    {
                        ExecutionTimeConstraint item1 = (ExecutionTimeConstraint)item;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is LatencyTimingConstraint)
                    {
                        LatencyTimingConstraint item1 = (LatencyTimingConstraint)item;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is OffsetTimingConstraint)
                    {
                        OffsetTimingConstraint item1 = (OffsetTimingConstraint)item;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is PeriodicEventTriggering)
                    {
                        PeriodicEventTriggering item1 = (PeriodicEventTriggering)item;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is SporadicEventTriggering)
                    {
                        SporadicEventTriggering item1 = (SporadicEventTriggering)item;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is SynchronizationTimingConstraint)
                    {
                        SynchronizationTimingConstraint item1 = (SynchronizationTimingConstraint)item;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes TIMING-GUARANTEES. An item of an unlisted type has been skipped without
                // any error.
                xmlWriter.WriteEndElement();
            }
            //TimingRequirements
            if (this.TimingRequirements.Count > 0)
            {
                // Same dispatch as for guarantees. An AgeConstraint placed here is written under
                // TIMING-REQUIREMENTS and therefore reads back into TimingRequirements.
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (var item in this.TimingRequirements)
                {
                    if (item is AgeConstraint)
                    {
                        AgeConstraint item1 = (AgeConstraint)item;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ArbitraryEventTriggering)
                    {
                        ArbitraryEventTriggering item1 = (ArbitraryEventTriggering)item;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is BurstPatternEventTriggering)
                    {
                        BurstPatternEventTriggering item1 = (BurstPatternEventTriggering)item;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ConcretePatternEventTriggering)
                    {
                        ConcretePatternEventTriggering item1 = (ConcretePatternEventTriggering)item;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ExecutionOrderConstraint)
                    {
                        ExecutionOrderConstraint item1 = (ExecutionOrderConstraint)item;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is ExecutionTimeConstraint)
                    {
                        ExecutionTimeConstraint item1 = (ExecutionTimeConstraint)item;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is LatencyTimingConstraint)
                    {
                        LatencyTimingConstraint item1 = (LatencyTimingConstraint)item;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is OffsetTimingConstraint)
                    {
                        OffsetTimingConstraint item1 = (OffsetTimingConstraint)item;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is PeriodicEventTriggering)
                    {
                        PeriodicEventTriggering item1 = (PeriodicEventTriggering)item;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is SporadicEventTriggering)
                    {
                        SporadicEventTriggering item1 = (SporadicEventTriggering)item;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (item is SynchronizationTimingConstraint)
                    {
                        SynchronizationTimingConstraint item1 = (SynchronizationTimingConstraint)item;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        item1.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes TIMING-REQUIREMENTS before the behavior reference, which must come last
                // to match the reader.
                xmlWriter.WriteEndElement();
            }
            //BehaviorRef
            if (this.BehaviorRef != null && !string.IsNullOrEmpty(this.BehaviorRef.TargetPath))
            {
                // The getter has already created the reference, so the decisive test is
                // TargetPath. A reference with a null or empty path produces no BEHAVIOR-REF
                // element.
                xmlWriter.WriteStartElement("BEHAVIOR-REF", XmlFormatHelpers.NamespaceUrl);
                this.BehaviorRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }

        }
        /// <summary>
        /// Expects the reader on this element's start tag. It returns with the reader on the
        /// matching end tag, or on the start tag itself when the element is self-closing; the
        /// caller then calls Read to move on. Items found are appended to the existing collections,
        /// which are not cleared first.
        /// </summary>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            // Only the S, T and UUID attributes are copied; any other attribute is ignored.
            // Attribute order does not matter because each one is matched by name.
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
                else if (xmlReader.LocalName == "UUID")
                {
                    this.Uuid = xmlReader.ReadContentAsString();
                }
            }
            // Returns from the last attribute to the element node, so that IsEmptyElement and Read
            // below act on the element itself.
            xmlReader.MoveToElement();
            // A self-closing element has no children. Returning here leaves the reader where a
            // child reader would also stop, on the element node.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child node. Each block below then tests the current node and,
            // if it matches, consumes that child and moves on to the next sibling.
            xmlReader.Read();

            //SHORT-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // An empty SHORT-NAME element leaves ShortName unchanged and is skipped by the
                // Read below.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // EndElement is accepted for a written-out empty element such as an opening
                    // tag directly followed by its end tag. ReadContentAsString then yields an
                    // empty string and stays on the end tag.
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    //no validation of identifier
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // For a short name element holding the text Tm, the earlier Read lands on the
                // text, ReadContentAsString returns "Tm" and stops on the end tag, and this Read
                // moves to the next sibling.
                xmlReader.Read();
            }
            //LONG-NAME
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // Any existing LongName is replaced. The child reader is given the reader on the
                // LONG-NAME start tag and, as the Read below implies, is expected to stop on its
                // end tag.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // Each optional block ends by stepping past its element. A child appearing out of
                // this order matches none of the later tests and falls through to the final
                // end-tag check.
                xmlReader.Read();
            }
            //DESC
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            //CATEGORY
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                // Read the same way as SHORT-NAME. An empty CATEGORY keeps the current Category,
                // and an element with no text between its tags sets it to an empty string.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    if (xmlReader.NodeType != XmlNodeType.Text && xmlReader.NodeType != XmlNodeType.EndElement)
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            //ADMIN-DATA
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            //INTRODUCTION
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            //ANNOTATIONS
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                // A self-closing ANNOTATIONS element adds nothing and is skipped by the Read at
                // the end of this block.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Only ANNOTATION children are consumed. The first node with any other tag or
                    // type ends the loop.
                    while (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        // Each annotation is created with this object as owner and added before
                        // its content is read. If reading fails partway, the partly filled item is
                        // already in Annotations.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // A foreign child inside ANNOTATIONS stops the loop on that child, so this
                    // check reports it instead of reaching the end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // Moves past either the ANNOTATIONS end tag or the self-closing element, onto the
                // next sibling.
                xmlReader.Read();
            }
            //VariationPoint
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigned through the setter so the new variation point gets this as its
                // ParentElement before its content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            //TimingDescriptions
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
            {
                // A self-closing TIMING-DESCRIPTIONS element adds nothing to the collection.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    // Each pass consumes one child whose tag selects the concrete class. The loop
                    // runs until a node matches none of the fourteen tags, which normally happens
                    // at the wrapper's end tag.
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
                        {
                            // The item is created with this object as owner and added before
                            // reading, so it stays in the collection even when its own ReadFromXml
                            // reports a format error.
                            TdEventBswInternalBehavior item = new TdEventBswInternalBehavior(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            // The item's reader stops on its end tag, and this Read steps onto the
                            // next sibling, the node the next pass tests.
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
                        {
                            TdEventBswModeDeclaration item = new TdEventBswModeDeclaration(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
                        {
                            TdEventBswModule item = new TdEventBswModule(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX")
                        {
                            TdEventComplex item = new TdEventComplex(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
                        {
                            TdEventFrClusterCycleStart item = new TdEventFrClusterCycleStart(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME")
                        {
                            TdEventFrame item = new TdEventFrame(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU")
                        {
                            TdEventIPdu item = new TdEventIPdu(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
                        {
                            TdEventISignal item = new TdEventISignal(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
                        {
                            TdEventModeDeclaration item = new TdEventModeDeclaration(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION")
                        {
                            TdEventOperation item = new TdEventOperation(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
                        {
                            TdEventSwcInternalBehavior item = new TdEventSwcInternalBehavior(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
                        {
                            TdEventTtCanCycleStart item = new TdEventTtCanCycleStart(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
                        {
                            TdEventVariableDataPrototype item = new TdEventVariableDataPrototype(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
                        {
                            TimingDescriptionEventChain item = new TimingDescriptionEventChain(this);
                            this.TimingDescriptions.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // The loop stops on the first node it does not recognise. The check
                            // below decides whether that node is the expected end tag or an error.
                            break;
                        }
                    }
                    // For example, a child tag the list does not contain stops the loop on that
                    // child. This test then reports it, because the reader is not on the
                    // TIMING-DESCRIPTIONS end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-DESCRIPTIONS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-DESCRIPTIONS'.");
                    }
                }
                // Moves past the wrapper's end tag, or past the self-closing wrapper, to whatever
                // follows.
                xmlReader.Read();
            }
            //TimingGuarantees
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES")
            {
                // The tags accepted here are the eleven the writer emits under TIMING-GUARANTEES.
                // Each recognised element is appended to TimingGuarantees.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        // Tags are tested in alphabetical order, which has no effect on the result
                        // because each comparison is exact.
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        {
                            AgeConstraint item = new AgeConstraint(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        {
                            ArbitraryEventTriggering item = new ArbitraryEventTriggering(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        {
                            BurstPatternEventTriggering item = new BurstPatternEventTriggering(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        {
                            ConcretePatternEventTriggering item = new ConcretePatternEventTriggering(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        {
                            ExecutionOrderConstraint item = new ExecutionOrderConstraint(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        {
                            ExecutionTimeConstraint item = new ExecutionTimeConstraint(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        {
                            LatencyTimingConstraint item = new LatencyTimingConstraint(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        {
                            OffsetTimingConstraint item = new OffsetTimingConstraint(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        {
                            PeriodicEventTriggering item = new PeriodicEventTriggering(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        {
                            SporadicEventTriggering item = new SporadicEventTriggering(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        {
                            SynchronizationTimingConstraint item = new SynchronizationTimingConstraint(this);
                            this.TimingGuarantees.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // As with the descriptions, the first unrecognised node ends the loop
                            // and is left for the end-tag check.
                            break;
                        }
                    }
                    // Reports any child that is not one of the eleven guarantee tags, as well as a
                    // missing TIMING-GUARANTEES end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-GUARANTEES")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-GUARANTEES'.");
                    }
                }
                // Steps past the end of TIMING-GUARANTEES so the requirements test sees the next
                // sibling.
                xmlReader.Read();
            }
            //TimingRequirements
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS")
            {
                // Same eleven tags as for guarantees. The wrapper alone decides the target
                // collection, so one tag lands in TimingRequirements here and in TimingGuarantees
                // above.
                if (!xmlReader.IsEmptyElement)
                {
                    xmlReader.Read();
                    while (true)
                    {
                        if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        {
                            AgeConstraint item = new AgeConstraint(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        {
                            ArbitraryEventTriggering item = new ArbitraryEventTriggering(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        {
                            BurstPatternEventTriggering item = new BurstPatternEventTriggering(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        {
                            ConcretePatternEventTriggering item = new ConcretePatternEventTriggering(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        {
                            ExecutionOrderConstraint item = new ExecutionOrderConstraint(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        {
                            ExecutionTimeConstraint item = new ExecutionTimeConstraint(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        {
                            LatencyTimingConstraint item = new LatencyTimingConstraint(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        {
                            OffsetTimingConstraint item = new OffsetTimingConstraint(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        {
                            PeriodicEventTriggering item = new PeriodicEventTriggering(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        {
                            SporadicEventTriggering item = new SporadicEventTriggering(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        {
                            SynchronizationTimingConstraint item = new SynchronizationTimingConstraint(this);
                            this.TimingRequirements.Add(item);
                            item.ReadFromXml(xmlReader);
                            xmlReader.Read();
                        }
                        else
                        {
                            // Leaves the reader on the first node that is not a requirement
                            // element.
                            break;
                        }
                    }
                    // Reports an unknown child, or a missing TIMING-REQUIREMENTS end tag.
                    if (xmlReader.NodeType != XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-REQUIREMENTS")
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-REQUIREMENTS'.");
                    }
                }
                // Steps past the requirements wrapper onto the optional BEHAVIOR-REF or the
                // closing tag of this element.
                xmlReader.Read();
            }
            //BehaviorRef
            if (xmlReader.NodeType == XmlNodeType.Element && xmlReader.LocalName == "BEHAVIOR-REF")
            {
                // Reads into the reference returned by the getter, which is created if missing, so
                // the same reference object is filled rather than replaced.
                this.BehaviorRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }

            // After the last optional child, only this element's end tag may follow. Any child
            // that was out of order or unknown ends up here and is reported.
            if (xmlReader.NodeType != XmlNodeType.EndElement)
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
