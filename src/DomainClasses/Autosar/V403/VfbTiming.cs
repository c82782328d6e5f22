/*
 * Holds one timing extension tied to a software component type reference and converts it to and
 * from its XML element. It keeps an optional variation point, three child collections of timing
 * descriptions, guarantees and requirements, and the component reference. The collections and the
 * reference are created on first access. WriteAsXml, AcceptVisitor and ReadFromXml all handle the
 * children in the same fixed order: variation point, descriptions, guarantees, requirements,
 * reference. ReadFromXml expects the reader on this element's start tag and leaves it on the end
 * tag, so the caller must call Read to move past it. The string indexer searches only the three
 * collections.
 */
#pragma warning disable CS1591
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using System.Xml;
    using System.Xml.Schema;
    using System.Collections;
    using torneTec.DomainClasses;
    
    
    /// <summary>
    /// Besides the base class it implements a long list of interfaces, so instances can be handled
    /// wherever the timing extension, package element, referrable or XML-format contracts are
    /// expected.
    /// </summary>
    public class VfbTiming : AutosarIdentifiableObject, IVfbTiming, ITimingExtension, IArPackage_Element, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        
        /// <summary>
        /// Set only through the VariationPoint property, which makes this object the child's
        /// ParentElement; null means there is no variation point, and nothing is written or visited
        /// for it.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Stays null until the TimingDescriptions getter first runs. Count checks in WriteAsXml,
        /// AcceptVisitor and the indexer all go through that getter, so any of those calls creates
        /// an empty collection.
        /// </summary>
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
        
        /// <summary>
        /// Created lazily by TimingGuarantees. It holds the same constraint types as the
        /// requirements collection, and only its TIMING-GUARANTEES wrapper in the XML tells the two
        /// apart.
        /// </summary>
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
        
        /// <summary>
        /// Created lazily by TimingRequirements with this object as owner; ReadFromXml fills it
        /// through Add while the wrapper element is read.
        /// </summary>
        private ITimingExtension_TimingRequirementsCollection _timingRequirements;
        
        /// <summary>
        /// Created on first read of ComponentRef, so the property never returns null. Whether the
        /// reference is written depends on its TargetPath, not on this field being set.
        /// </summary>
        private SwComponentTypeObjectRef _componentRef;
        
        /// <summary>
        /// Uses the base class's parameterless constructor and passes no parent or short name. All
        /// child fields stay null until they are first used.
        /// </summary>
        public VfbTiming() {
        }
        
        /// <summary>
        /// Passes the owning object to the base constructor. ReadFromXml uses this constructor for
        /// child entries, passing this instance as their parent.
        /// </summary>
        public VfbTiming(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        /// <summary>
        /// Passes only the short name to the base. The parent and the child collections are left
        /// for later assignment or lazy creation.
        /// </summary>
        public VfbTiming(string shortName) : 
                base(shortName) {
        }
        
        /// <summary>
        /// The setter links the new value back to this object. Assigning null clears the field but
        /// does not change the ParentElement of the variation point it replaces.
        /// </summary>
        public VariationPoint VariationPoint {
            get {
                return this._variationPoint;
                }
            set {
                this._variationPoint = value;
                // The guard lets callers clear the variation point without a null dereference;
                // only a real object gets its ParentElement set.
                if ((value != null)) {
                    value.ParentElement = this;
                }
                }
        }
        
        /// <summary>
        /// Gets the collection &apos;TimingDescriptions&apos;.
        /// </summary>
        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions {
            // Lazy creation means that reading this property, even just for Count, allocates a
            // collection owned by this object. The same instance is returned on every later call.
            get {
                if ((this._timingDescriptions == null)) {
                    this._timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
                }
                return this._timingDescriptions;
                }
        }
        
        /// <summary>
        /// Gets the collection &apos;TimingGuarantees&apos;.
        /// </summary>
        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees {
            // Same lazy pattern as TimingDescriptions. The first access creates an empty
            // guarantees collection that is bound to this owner.
            get {
                if ((this._timingGuarantees == null)) {
                    this._timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
                }
                return this._timingGuarantees;
                }
        }
        
        /// <summary>
        /// Gets the collection &apos;TimingRequirements&apos;.
        /// </summary>
        public ITimingExtension_TimingRequirementsCollection TimingRequirements {
            // Same lazy pattern; the requirements collection is created on first access and kept
            // for the object's lifetime.
            get {
                if ((this._timingRequirements == null)) {
                    this._timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
                }
                return this._timingRequirements;
                }
        }
        
        /// <summary>
        /// Gets the association &apos;ComponentRef&apos;.
        /// </summary>
        public SwComponentTypeObjectRef ComponentRef {
            // Returns an existing or newly created reference, never null. Callers read TargetPath
            // to tell whether a component is actually referenced.
            get {
                if ((this._componentRef == null)) {
                    this._componentRef = new SwComponentTypeObjectRef(this);
                }
                return this._componentRef;
                }
        }
        
        /// <summary>
        /// Gets the AUTOSAR object with the given ShortName. Returns null, when an
        /// object with this ShortName has not been found.
        /// </summary>
        /// <param name="shortName">The short name of the object to find.</param>
        /// <returns>Found element, otherwise null.</returns>
        public override torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject this[string shortName] {
            // Searches descriptions, then guarantees, then requirements, and returns the first
            // hit. For example, if "X" exists in both guarantees and requirements, the guarantee
            // is returned and the requirement is never reached. The variation point and component
            // reference are not searched. Each lookup also creates any collection that was still
            // null.
            get {
                torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject temp = null;
                temp = this.TimingDescriptions[shortName];
                if ((temp != null)) {
                    return temp;
                }
                temp = this.TimingGuarantees[shortName];
                if ((temp != null)) {
                    return temp;
                }
                temp = this.TimingRequirements[shortName];
                if ((temp != null)) {
                    return temp;
                }
                // Null when none of the three collections knows the short name, which matches the
                // contract in the summary.
                return null;
                }
        }
        
        /// <summary>
        /// Adds a new VariationPoint to the aggregation &apos;VariationPoint&apos;.
        /// </summary>
        public VariationPoint AddNewVariationPoint() {
            // Assigns through the property so the new object's ParentElement is set. Any earlier
            // variation point is replaced and is no longer reachable from this object.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Accepts a visitor.
        /// </summary>
        /// <param name="visitor">The visitor which visits this object.</param>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor) {
            // The visitor sees this object before any child, so the traversal is pre-order. The
            // depth change below applies only to the children.
            visitor.Visit(this);
            // Each child is visited only while CurrentLevel is below MaxLevel after this
            // increment. Example: with CurrentLevel 0 and MaxLevel 1, the level becomes 1, 1 < 1
            // is false, and only this object is visited.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // The depth test is repeated before every child, so a MaxLevel reached here cuts off
            // all children the same way. Null optional parts inherited from the base class are
            // skipped.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null))) {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null))) {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null))) {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null))) {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Annotations are visited as one collection and only when at least one entry exists;
            // an empty collection is not passed to the visitor.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0))) {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null))) {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Count goes through the lazy getter, so visiting creates an empty descriptions
            // collection if none existed, but that collection itself is not visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.TimingDescriptions.Count > 0))) {
                this.TimingDescriptions.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.TimingGuarantees.Count > 0))) {
                this.TimingGuarantees.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.TimingRequirements.Count > 0))) {
                this.TimingRequirements.AcceptVisitor(visitor);
            }
            // ComponentRef is never null, so while the depth limit allows, the reference is
            // visited even when it has no target path.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ComponentRef != null))) {
                this.ComponentRef.AcceptVisitor(visitor);
            }
            // Restores the caller's depth so sibling objects are checked against the same level.
            // There is no try/finally, so an exception thrown by a child leaves the level raised.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Writes the XML representation of the object.
        /// </summary>
        /// <param name="xmlWriter">The XML writer to use.</param>
        public override void WriteAsXml(XmlWriter xmlWriter) {
            // Whatever the base class writes comes before this class's own children. ReadFromXml
            // reads the shared parts (SHORT-NAME through ANNOTATIONS) in that same leading
            // position.
            base.WriteAsXml(xmlWriter);
            if ((this.VariationPoint != null)) {
                // Each child part is wrapped in an element in the XmlFormatHelpers.NamespaceUrl
                // namespace, and the child writes only its own content inside that wrapper.
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // An empty collection produces no TIMING-DESCRIPTIONS element at all. On reading, an
            // absent wrapper leaves the collection empty, so both cases round-trip to the same
            // state.
            if ((this.TimingDescriptions.Count > 0)) {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.NamespaceUrl);
                // The entries are enumerated without generics and their runtime type picks the
                // element name. The first matching type test in this chain decides the tag, and an
                // entry that matches none of the fourteen listed types is not written.
                System.Collections.IEnumerator enumerator = this.TimingDescriptions.GetEnumerator();
                for (; enumerator.MoveNext(); ) {
                    if ((enumerator.Current is TdEventBswInternalBehavior)) {
                        TdEventBswInternalBehavior currentEntry = ((TdEventBswInternalBehavior)(enumerator.Current));
                        // Each branch follows the same three steps: open an element named for the
                        // concrete type, let the entry write its content, and close the element.
                        // ReadFromXml maps the same names back to the same types.
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                        currentEntry.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else {
                        if ((enumerator.Current is TdEventBswModeDeclaration)) {
                            TdEventBswModeDeclaration currentEntry1 = ((TdEventBswModeDeclaration)(enumerator.Current));
                            xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                            currentEntry1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                        else {
                            if ((enumerator.Current is TdEventBswModule)) {
                                TdEventBswModule currentEntry2 = ((TdEventBswModule)(enumerator.Current));
                                xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.NamespaceUrl);
                                currentEntry2.WriteAsXml(xmlWriter);
                                xmlWriter.WriteEndElement();
                            }
                            else {
                                if ((enumerator.Current is TdEventComplex)) {
                                    TdEventComplex currentEntry3 = ((TdEventComplex)(enumerator.Current));
                                    xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.NamespaceUrl);
                                    currentEntry3.WriteAsXml(xmlWriter);
                                    xmlWriter.WriteEndElement();
                                }
                                else {
                                    if ((enumerator.Current is TdEventFrClusterCycleStart)) {
                                        TdEventFrClusterCycleStart currentEntry4 = ((TdEventFrClusterCycleStart)(enumerator.Current));
                                        xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                                        currentEntry4.WriteAsXml(xmlWriter);
                                        xmlWriter.WriteEndElement();
                                    }
                                    else {
                                        if ((enumerator.Current is TdEventFrame)) {
                                            TdEventFrame currentEntry5 = ((TdEventFrame)(enumerator.Current));
                                            xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.NamespaceUrl);
                                            currentEntry5.WriteAsXml(xmlWriter);
                                            xmlWriter.WriteEndElement();
                                        }
                                        else {
                                            if ((enumerator.Current is TdEventIPdu)) {
                                                TdEventIPdu currentEntry6 = ((TdEventIPdu)(enumerator.Current));
                                                xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.NamespaceUrl);
                                                currentEntry6.WriteAsXml(xmlWriter);
                                                xmlWriter.WriteEndElement();
                                            }
                                            else {
                                                if ((enumerator.Current is TdEventISignal)) {
                                                    TdEventISignal currentEntry7 = ((TdEventISignal)(enumerator.Current));
                                                    xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                                                    currentEntry7.WriteAsXml(xmlWriter);
                                                    xmlWriter.WriteEndElement();
                                                }
                                                else {
                                                    if ((enumerator.Current is TdEventModeDeclaration)) {
                                                        TdEventModeDeclaration currentEntry8 = ((TdEventModeDeclaration)(enumerator.Current));
                                                        xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                                                        currentEntry8.WriteAsXml(xmlWriter);
                                                        xmlWriter.WriteEndElement();
                                                    }
                                                    else {
                                                        if ((enumerator.Current is TdEventOperation)) {
                                                            TdEventOperation currentEntry9 = ((TdEventOperation)(enumerator.Current));
                                                            xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.NamespaceUrl);
                                                            currentEntry9.WriteAsXml(xmlWriter);
                                                            xmlWriter.WriteEndElement();
                                                        }
                                                        else {
                                                            if ((enumerator.Current is TdEventSwcInternalBehavior)) {
                                                                TdEventSwcInternalBehavior currentEntry10 = ((TdEventSwcInternalBehavior)(enumerator.Current));
                                                                xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                                                                currentEntry10.WriteAsXml(xmlWriter);
                                                                xmlWriter.WriteEndElement();
                                                            }
                                                            else {
                                                                if ((enumerator.Current is TdEventTtCanCycleStart)) {
                                                                    TdEventTtCanCycleStart currentEntry11 = ((TdEventTtCanCycleStart)(enumerator.Current));
                                                                    xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                                                                    currentEntry11.WriteAsXml(xmlWriter);
                                                                    xmlWriter.WriteEndElement();
                                                                }
                                                                else {
                                                                    if ((enumerator.Current is TdEventVariableDataPrototype)) {
                                                                        TdEventVariableDataPrototype currentEntry12 = ((TdEventVariableDataPrototype)(enumerator.Current));
                                                                        xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                                                                        currentEntry12.WriteAsXml(xmlWriter);
                                                                        xmlWriter.WriteEndElement();
                                                                    }
                                                                    else {
                                                                        // Last of the fourteen description types; an entry
                                                                        // of any other type reaches the end of the chain and
                                                                        // is silently left out of the output.
                                                                        if ((enumerator.Current is TimingDescriptionEventChain)) {
                                                                            TimingDescriptionEventChain currentEntry13 = ((TimingDescriptionEventChain)(enumerator.Current));
                                                                            xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.NamespaceUrl);
                                                                            currentEntry13.WriteAsXml(xmlWriter);
                                                                            xmlWriter.WriteEndElement();
                                                                        }
                                                                    }
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Closes the TIMING-DESCRIPTIONS wrapper, which is opened only when the collection
                // held at least one entry.
                xmlWriter.WriteEndElement();
            }
            // Guarantees are written with the same pattern, using eleven constraint and
            // event-triggering types, each with its own tag.
            if ((this.TimingGuarantees.Count > 0)) {
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.TimingGuarantees.GetEnumerator();
                for (; enumerator.MoveNext(); ) {
                    // The type tests run in a fixed order, and the first type that matches
                    // supplies the tag.
                    if ((enumerator.Current is AgeConstraint)) {
                        AgeConstraint currentEntry = ((AgeConstraint)(enumerator.Current));
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        currentEntry.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else {
                        if ((enumerator.Current is ArbitraryEventTriggering)) {
                            ArbitraryEventTriggering currentEntry1 = ((ArbitraryEventTriggering)(enumerator.Current));
                            xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                            currentEntry1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                        else {
                            if ((enumerator.Current is BurstPatternEventTriggering)) {
                                BurstPatternEventTriggering currentEntry2 = ((BurstPatternEventTriggering)(enumerator.Current));
                                xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                currentEntry2.WriteAsXml(xmlWriter);
                                xmlWriter.WriteEndElement();
                            }
                            else {
                                if ((enumerator.Current is ConcretePatternEventTriggering)) {
                                    ConcretePatternEventTriggering currentEntry3 = ((ConcretePatternEventTriggering)(enumerator.Current));
                                    xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                    currentEntry3.WriteAsXml(xmlWriter);
                                    xmlWriter.WriteEndElement();
                                }
                                else {
                                    if ((enumerator.Current is ExecutionOrderConstraint)) {
                                        ExecutionOrderConstraint currentEntry4 = ((ExecutionOrderConstraint)(enumerator.Current));
                                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                        currentEntry4.WriteAsXml(xmlWriter);
                                        xmlWriter.WriteEndElement();
                                    }
                                    else {
                                        if ((enumerator.Current is ExecutionTimeConstraint)) {
                                            ExecutionTimeConstraint currentEntry5 = ((ExecutionTimeConstraint)(enumerator.Current));
                                            xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                            currentEntry5.WriteAsXml(xmlWriter);
                                            xmlWriter.WriteEndElement();
                                        }
                                        else {
                                            if ((enumerator.Current is LatencyTimingConstraint)) {
                                                LatencyTimingConstraint currentEntry6 = ((LatencyTimingConstraint)(enumerator.Current));
                                                xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                                currentEntry6.WriteAsXml(xmlWriter);
                                                xmlWriter.WriteEndElement();
                                            }
                                            else {
                                                if ((enumerator.Current is OffsetTimingConstraint)) {
                                                    OffsetTimingConstraint currentEntry7 = ((OffsetTimingConstraint)(enumerator.Current));
                                                    xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                                    currentEntry7.WriteAsXml(xmlWriter);
                                                    xmlWriter.WriteEndElement();
                                                }
                                                else {
                                                    if ((enumerator.Current is PeriodicEventTriggering)) {
                                                        PeriodicEventTriggering currentEntry8 = ((PeriodicEventTriggering)(enumerator.Current));
                                                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                                        currentEntry8.WriteAsXml(xmlWriter);
                                                        xmlWriter.WriteEndElement();
                                                    }
                                                    else {
                                                        if ((enumerator.Current is SporadicEventTriggering)) {
                                                            SporadicEventTriggering currentEntry9 = ((SporadicEventTriggering)(enumerator.Current));
                                                            xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                                            currentEntry9.WriteAsXml(xmlWriter);
                                                            xmlWriter.WriteEndElement();
                                                        }
                                                        else {
                                                            // Last guarantee type; anything else in the
                                                            // collection produces no output.
                                                            if ((enumerator.Current is SynchronizationTimingConstraint)) {
                                                                SynchronizationTimingConstraint currentEntry10 = ((SynchronizationTimingConstraint)(enumerator.Current));
                                                                xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                                                currentEntry10.WriteAsXml(xmlWriter);
                                                                xmlWriter.WriteEndElement();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Ends TIMING-GUARANTEES after all matching entries have been written.
                xmlWriter.WriteEndElement();
            }
            // Requirements use the same eleven types and tags as guarantees, so an AGE-CONSTRAINT
            // looks identical in both. Only the surrounding wrapper decides which collection it
            // lands in when the file is read back.
            if ((this.TimingRequirements.Count > 0)) {
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.TimingRequirements.GetEnumerator();
                for (; enumerator.MoveNext(); ) {
                    if ((enumerator.Current is AgeConstraint)) {
                        AgeConstraint currentEntry = ((AgeConstraint)(enumerator.Current));
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        currentEntry.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else {
                        if ((enumerator.Current is ArbitraryEventTriggering)) {
                            ArbitraryEventTriggering currentEntry1 = ((ArbitraryEventTriggering)(enumerator.Current));
                            xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                            currentEntry1.WriteAsXml(xmlWriter);
                            xmlWriter.WriteEndElement();
                        }
                        else {
                            if ((enumerator.Current is BurstPatternEventTriggering)) {
                                BurstPatternEventTriggering currentEntry2 = ((BurstPatternEventTriggering)(enumerator.Current));
                                xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                currentEntry2.WriteAsXml(xmlWriter);
                                xmlWriter.WriteEndElement();
                            }
                            else {
                                if ((enumerator.Current is ConcretePatternEventTriggering)) {
                                    ConcretePatternEventTriggering currentEntry3 = ((ConcretePatternEventTriggering)(enumerator.Current));
                                    xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                    currentEntry3.WriteAsXml(xmlWriter);
                                    xmlWriter.WriteEndElement();
                                }
                                else {
                                    if ((enumerator.Current is ExecutionOrderConstraint)) {
                                        ExecutionOrderConstraint currentEntry4 = ((ExecutionOrderConstraint)(enumerator.Current));
                                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                        currentEntry4.WriteAsXml(xmlWriter);
                                        xmlWriter.WriteEndElement();
                                    }
                                    else {
                                        if ((enumerator.Current is ExecutionTimeConstraint)) {
                                            ExecutionTimeConstraint currentEntry5 = ((ExecutionTimeConstraint)(enumerator.Current));
                                            xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                            currentEntry5.WriteAsXml(xmlWriter);
                                            xmlWriter.WriteEndElement();
                                        }
                                        else {
                                            if ((enumerator.Current is LatencyTimingConstraint)) {
                                                LatencyTimingConstraint currentEntry6 = ((LatencyTimingConstraint)(enumerator.Current));
                                                xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                                currentEntry6.WriteAsXml(xmlWriter);
                                                xmlWriter.WriteEndElement();
                                            }
                                            else {
                                                if ((enumerator.Current is OffsetTimingConstraint)) {
                                                    OffsetTimingConstraint currentEntry7 = ((OffsetTimingConstraint)(enumerator.Current));
                                                    xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                                    currentEntry7.WriteAsXml(xmlWriter);
                                                    xmlWriter.WriteEndElement();
                                                }
                                                else {
                                                    if ((enumerator.Current is PeriodicEventTriggering)) {
                                                        PeriodicEventTriggering currentEntry8 = ((PeriodicEventTriggering)(enumerator.Current));
                                                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                                        currentEntry8.WriteAsXml(xmlWriter);
                                                        xmlWriter.WriteEndElement();
                                                    }
                                                    else {
                                                        if ((enumerator.Current is SporadicEventTriggering)) {
                                                            SporadicEventTriggering currentEntry9 = ((SporadicEventTriggering)(enumerator.Current));
                                                            xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                                                            currentEntry9.WriteAsXml(xmlWriter);
                                                            xmlWriter.WriteEndElement();
                                                        }
                                                        else {
                                                            // Last requirement type; entries of unlisted types
                                                            // are skipped just as in the other two collections.
                                                            if ((enumerator.Current is SynchronizationTimingConstraint)) {
                                                                SynchronizationTimingConstraint currentEntry10 = ((SynchronizationTimingConstraint)(enumerator.Current));
                                                                xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                                                                currentEntry10.WriteAsXml(xmlWriter);
                                                                xmlWriter.WriteEndElement();
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                // Ends TIMING-REQUIREMENTS, which is emitted only for a non-empty collection.
                xmlWriter.WriteEndElement();
            }
            // The null check always passes because the getter creates the reference, so the real
            // filter is TargetPath. A reference with a null or empty path writes no COMPONENT-REF
            // element.
            if (((this.ComponentRef != null) 
                        && (string.IsNullOrEmpty(this.ComponentRef.TargetPath) != true))) {
                // The reference is written last, which matches its position as the final child
                // that ReadFromXml accepts.
                xmlWriter.WriteStartElement("COMPONENT-REF", XmlFormatHelpers.NamespaceUrl);
                this.ComponentRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Initializes the object from the XML representation.
        /// </summary>
        /// <param name="xmlReader">The XML reader to use.</param>
        /// <exception cref="System.Xml.XmlException">Generic XML exception.</exception>
        public override void ReadFromXml(XmlReader xmlReader) {
            // On entry the reader must be on this element's start tag. Only attributes with local
            // name S, T or UUID are taken, matched without regard to prefix, and any other
            // attribute is passed over.
            while (xmlReader.MoveToNextAttribute()) {
                if ((xmlReader.LocalName == "S")) {
                    this.S = xmlReader.ReadContentAsString();
                    continue;
                }
                if ((xmlReader.LocalName == "T")) {
                    this.T = xmlReader.ReadContentAsString();
                    continue;
                }
                if ((xmlReader.LocalName == "UUID")) {
                    this.Uuid = xmlReader.ReadContentAsString();
                    continue;
                }
            }
            // Moves back from the last attribute to the element node so that IsEmptyElement
            // describes the element itself.
            xmlReader.MoveToElement();
            // For a self-closing element the reader stays on it; the caller's following Read moves
            // past it, just as it would past an end tag.
            if (xmlReader.IsEmptyElement) {
                return;
            }
            // Moves to the first child node. Every later test compares NodeType with Element, so a
            // whitespace node between children matches no branch and ends up at the final end-tag
            // check.
            xmlReader.Read();
            // Optional children are accepted only in this fixed order. Example: if CATEGORY comes
            // before DESC, CATEGORY is read, DESC then matches no later test, and the final check
            // reports an error because the reader is still on an Element.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))) {
                // An empty SHORT-NAME element leaves ShortName unchanged.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Accepts text, or an end tag for a written-out empty element. If
                    // HandleXmlFormatError returns instead of throwing, reading continues with
                    // ReadContentAsString.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Steps past the SHORT-NAME end tag, or past the self-closing tag, to the next
                // sibling.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))) {
                // A new object replaces any earlier LongName. The child's ReadFromXml leaves the
                // reader on its end tag, and the Read that follows steps past it.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))) {
                // Uses the same child contract as LONG-NAME: create, let the child read itself,
                // then step past its end tag.
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))) {
                // CATEGORY is parsed like SHORT-NAME, and an empty element leaves Category as it
                // was.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))) {
                // AdminData and the following Introduction are replaced by freshly read objects
                // whenever their element is present.
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))) {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))) {
                // Each Annotation is created with this object as parent and added before its
                // content is read, so it is already in the collection if reading it fails.
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))) {
                        torneTec.DomainClasses.Autosar.V403.Annotation tempAnnotation = new torneTec.DomainClasses.Autosar.V403.Annotation(this);
                        this.Annotations.Add(tempAnnotation);
                        tempAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    // The loop stops at the first node that is not an ANNOTATION element. That
                    // node must be the wrapper's end tag, otherwise an error is reported.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Steps past the ANNOTATIONS end tag or the self-closing wrapper.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))) {
                // Assigning through the property sets this object as ParentElement before the
                // variation point reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIMING-DESCRIPTIONS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Reads child elements until a non-element node appears. Each recognized name
                    // creates an entry, adds it and reads it, then continue tests the next
                    // sibling.
                    for (; (xmlReader.NodeType == System.Xml.XmlNodeType.Element); ) {
                        if ((xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")) {
                            // The entry gets this object as parent and joins the collection before
                            // ReadFromXml runs, so collection order follows document order.
                            TdEventBswInternalBehavior currentEntry = new TdEventBswInternalBehavior(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")) {
                            TdEventBswModeDeclaration currentEntry = new TdEventBswModeDeclaration(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-BSW-MODULE")) {
                            TdEventBswModule currentEntry = new TdEventBswModule(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-COMPLEX")) {
                            TdEventComplex currentEntry = new TdEventComplex(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")) {
                            TdEventFrClusterCycleStart currentEntry = new TdEventFrClusterCycleStart(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-FRAME")) {
                            TdEventFrame currentEntry = new TdEventFrame(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-I-PDU")) {
                            TdEventIPdu currentEntry = new TdEventIPdu(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-I-SIGNAL")) {
                            TdEventISignal currentEntry = new TdEventISignal(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")) {
                            TdEventModeDeclaration currentEntry = new TdEventModeDeclaration(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-OPERATION")) {
                            TdEventOperation currentEntry = new TdEventOperation(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")) {
                            TdEventSwcInternalBehavior currentEntry = new TdEventSwcInternalBehavior(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")) {
                            TdEventTtCanCycleStart currentEntry = new TdEventTtCanCycleStart(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")) {
                            TdEventVariableDataPrototype currentEntry = new TdEventVariableDataPrototype(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // Last recognized description element name; the fourteen names here match
                        // the tags that WriteAsXml emits.
                        if ((xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")) {
                            TimingDescriptionEventChain currentEntry = new TimingDescriptionEventChain(this);
                            this.TimingDescriptions.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // An unrecognized element name ends the loop. Example: with a FOO element
                        // inside TIMING-DESCRIPTIONS, the reader stays on FOO, which is not the
                        // wrapper's end tag, so the check below reports an error.
                        break;
                    }
                    // After the loop the reader must be on the matching TIMING-DESCRIPTIONS end
                    // tag; text or an unknown child makes this check fail.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "TIMING-DESCRIPTIONS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TIMING-DESCRIPTIONS\'.");
                    }
                }
                // Steps past the wrapper's end tag, or past the self-closing wrapper, so the next
                // optional child can be tested.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIMING-GUARANTEES"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Guarantee entries are parsed with the same loop and the same eleven names
                    // that the writer uses.
                    for (; (xmlReader.NodeType == System.Xml.XmlNodeType.Element); ) {
                        if ((xmlReader.LocalName == "AGE-CONSTRAINT")) {
                            AgeConstraint currentEntry = new AgeConstraint(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")) {
                            ArbitraryEventTriggering currentEntry = new ArbitraryEventTriggering(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")) {
                            BurstPatternEventTriggering currentEntry = new BurstPatternEventTriggering(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")) {
                            ConcretePatternEventTriggering currentEntry = new ConcretePatternEventTriggering(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")) {
                            ExecutionOrderConstraint currentEntry = new ExecutionOrderConstraint(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")) {
                            ExecutionTimeConstraint currentEntry = new ExecutionTimeConstraint(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")) {
                            LatencyTimingConstraint currentEntry = new LatencyTimingConstraint(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")) {
                            OffsetTimingConstraint currentEntry = new OffsetTimingConstraint(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")) {
                            PeriodicEventTriggering currentEntry = new PeriodicEventTriggering(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")) {
                            SporadicEventTriggering currentEntry = new SporadicEventTriggering(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // Last recognized guarantee name; any other element name leaves the loop
                        // at the break below.
                        if ((xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")) {
                            SynchronizationTimingConstraint currentEntry = new SynchronizationTimingConstraint(this);
                            this.TimingGuarantees.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // Stops at the first unknown element, which then fails the end-tag check
                        // for TIMING-GUARANTEES.
                        break;
                    }
                    // Requires the TIMING-GUARANTEES end tag here, so the wrapper can contain only
                    // recognized constraint elements.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "TIMING-GUARANTEES"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TIMING-GUARANTEES\'.");
                    }
                }
                // Steps past TIMING-GUARANTEES so that TIMING-REQUIREMENTS or COMPONENT-REF can
                // follow.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "TIMING-REQUIREMENTS"))) {
                if ((xmlReader.IsEmptyElement == false)) {
                    xmlReader.Read();
                    // Requirement entries use the same names as guarantees, and each one is added
                    // to TimingRequirements because of the wrapper it appears in.
                    for (; (xmlReader.NodeType == System.Xml.XmlNodeType.Element); ) {
                        if ((xmlReader.LocalName == "AGE-CONSTRAINT")) {
                            AgeConstraint currentEntry = new AgeConstraint(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")) {
                            ArbitraryEventTriggering currentEntry = new ArbitraryEventTriggering(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")) {
                            BurstPatternEventTriggering currentEntry = new BurstPatternEventTriggering(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")) {
                            ConcretePatternEventTriggering currentEntry = new ConcretePatternEventTriggering(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")) {
                            ExecutionOrderConstraint currentEntry = new ExecutionOrderConstraint(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")) {
                            ExecutionTimeConstraint currentEntry = new ExecutionTimeConstraint(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")) {
                            LatencyTimingConstraint currentEntry = new LatencyTimingConstraint(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")) {
                            OffsetTimingConstraint currentEntry = new OffsetTimingConstraint(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")) {
                            PeriodicEventTriggering currentEntry = new PeriodicEventTriggering(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        if ((xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")) {
                            SporadicEventTriggering currentEntry = new SporadicEventTriggering(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // Last recognized requirement name; the next statement stops the loop for
                        // any other element.
                        if ((xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")) {
                            SynchronizationTimingConstraint currentEntry = new SynchronizationTimingConstraint(this);
                            this.TimingRequirements.Add(currentEntry);
                            currentEntry.ReadFromXml(xmlReader);
                            xmlReader.Read();
                            continue;
                        }
                        // An unrecognized child ends the loop, which leads to the error report
                        // below.
                        break;
                    }
                    // The requirements wrapper must close right after its last recognized entry.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "TIMING-REQUIREMENTS"))) {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'TIMING-REQUIREMENTS\'.");
                    }
                }
                // Steps past TIMING-REQUIREMENTS, leaving only COMPONENT-REF as a possible child.
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "COMPONENT-REF"))) {
                // Unlike the other children, the reference is read into the existing lazily
                // created object rather than into a new one, so the same ComponentRef instance is
                // kept.
                this.ComponentRef.ReadFromXml(xmlReader);
                // Steps past the COMPONENT-REF end tag so the reader reaches this element's own
                // end tag.
                xmlReader.Read();
            }
            // All recognized children have been read, so the reader must now be on this element's
            // end tag, where the caller's Read continues. Any leftover or out-of-order child
            // triggers this error report.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)) {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
