/*
 * Holds a system-level timing model and moves it to and from XML: three lazily created collections
 * of timing descriptions, guarantees and requirements, an optional variation point, and a lazily
 * created system reference. ReadFromXml walks the element's children in one fixed order and fills
 * the collections, creating each child with this object as parent. WriteAsXml emits the same
 * children in the same order, so the two stay round-trip compatible only while their orders and
 * element names match. AcceptVisitor walks the same children pre-order under the visitor's depth
 * limit, and the string indexer searches the three collections in turn.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.ComponentModel;
    using Foundation = torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// SystemTiming class
    /// </summary>
    public class SystemTiming : AutosarIdentifiableObject, ISystemTiming, ITimingExtension, IArPackage_Element
    {
        /// <summary>
        /// Not created lazily, unlike the other fields. It stays null until assigned through
        /// VariationPoint or AddNewVariationPoint, or read from a VARIATION-POINT element; while
        /// null, nothing is written or visited for it.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Null until TimingDescriptions is first read; the getter then creates the collection with
        /// this object as its owner. Even a Count check in AcceptVisitor or WriteAsXml triggers the
        /// creation, so after either call this field is non-null.
        /// </summary>
        private ITimingExtension_TimingDescriptionsCollection _timingDescriptions;
        /// <summary>
        /// Created lazily by TimingGuarantees. ReadFromXml and WriteAsXml handle the same eleven
        /// element kinds here as for requirements, so only the collection an item sits in tells a
        /// guarantee from a requirement.
        /// </summary>
        private ITimingExtension_TimingGuaranteesCollection _timingGuarantees;
        /// <summary>
        /// Created lazily by TimingRequirements and filled from TIMING-REQUIREMENTS during
        /// ReadFromXml.
        /// </summary>
        private ITimingExtension_TimingRequirementsCollection _timingRequirements;
        /// <summary>
        /// Created on first access by SystemRef, so callers never see null. Whether it points
        /// anywhere is decided by its TargetPath, which WriteAsXml checks before writing
        /// SYSTEM-REF.
        /// </summary>
        private SystemObjectRef _systemRef;
        #region Construction

        /// <summary>
        /// Forwards to the base constructor; all collections and the reference are still null here
        /// and come into being on first property access.
        /// </summary>
        public SystemTiming() : base()
        { 
        }
        
        /// <summary>
        /// Passes the owning object to the base constructor; ReadFromXml follows the same pattern,
        /// passing this to each timing item and annotation it creates.
        /// </summary>
        public SystemTiming(Foundation.IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Passes the short name to the base constructor; no parent is given on this path.
        /// </summary>
        public SystemTiming(string shortName) : base(shortName)
        {
        }
        #endregion

        #region Properties
        /// <summary>
        /// Assigning a non-null value also sets that value's ParentElement to this object.
        /// Assigning null only clears the field and leaves the previous variation point's
        /// ParentElement as it was.
        /// </summary>
        public VariationPoint VariationPoint 
        { 
            get 
            {
                return _variationPoint;
            } 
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
        /// Get-only: callers add and remove items through the returned collection rather than
        /// replacing it. The first get creates an empty collection owned by this object, and every
        /// later get returns that same instance.
        /// </summary>
        public ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            get
            {
                if( _timingDescriptions == null)
                {
                    _timingDescriptions = new TimingExtension_TimingDescriptionsCollection(this);
                }

                return _timingDescriptions;
            }
        }

        /// <summary>
        /// Same lazy pattern as TimingDescriptions; repeated gets return one shared collection
        /// owned by this object.
        /// </summary>
        public ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            get
            {
                if( _timingGuarantees == null)
                {
                    _timingGuarantees = new TimingExtension_TimingGuaranteesCollection(this);
                }

                return _timingGuarantees;
            }
        }

        /// <summary>
        /// Same lazy pattern. ReadFromXml adds into this instance and never clears it, so reading
        /// twice into one object appends the second document's requirements to those already
        /// present.
        /// </summary>
        public ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            get
            {
                if( _timingRequirements == null)
                {
                    _timingRequirements = new TimingExtension_TimingRequirementsCollection(this);
                }
    
                return _timingRequirements;
            }
        }

        /// <summary>
        /// Get-only and created on demand with this object as owner, so the result is never null.
        /// ReadFromXml reads SYSTEM-REF into this same instance rather than assigning a new one.
        /// </summary>
        public SystemObjectRef SystemRef 
        {
            get
            {
                if (_systemRef == null)
                {
                    _systemRef = new SystemObjectRef(this);
                }

                return _systemRef;
            }
        }
        #endregion

        #region Extended Interface properties

        /// <summary>
        /// Get the specified autosar object (relative to this one) 
        /// </summary>
        public override Foundation.IAutosarReferrableObject this[string shortName]
        {
            get
            { 
                // Searches in a fixed order (descriptions, then guarantees, then requirements) and
                // returns the first non-null hit. If one short name exists in both guarantees and
                // requirements, the guarantee is returned and the requirement cannot be reached
                // through this indexer. Only each collection's own indexer is consulted.
                Foundation.IAutosarReferrableObject autosarObject;
                // Going through the property creates an empty collection if none existed, so a
                // lookup on a fresh object leaves all three collections allocated.
                autosarObject = TimingDescriptions[shortName];
                if( autosarObject != null )
                {
                    return autosarObject;
                }
                autosarObject = TimingGuarantees[shortName];
                if( autosarObject != null )
                {
                    return autosarObject;
                }
                autosarObject = TimingRequirements[shortName];
                if( autosarObject != null )
                {
                    return autosarObject;
                }
                // Reached when none of the three collections yields a match; VariationPoint and
                // SystemRef are never searched.
                return null;
            }
        }
        #endregion
        
        #region helper methods

        /// <summary>
        /// Always builds a fresh VariationPoint and assigns it through the property setter, so its
        /// ParentElement becomes this object. Any earlier variation point is dropped from this
        /// object without being touched. The new instance is returned for the caller to fill.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        #endregion

        #region Accept visitor

        /// <summary>
        /// This method implements the visitor pattern.
        /// The visitor modifys data at specific places in the SystemTiming
        /// </summary>
        public override void AcceptVisitor(Foundation.IVisitor visitor)
        {
            // The visitor sees this object before any of its children, so the traversal is
            // pre-order.
            visitor.Visit(this);
            // Raising the level first means each child check compares the children's depth, not
            // this object's, against MaxLevel. Example: entered with CurrentLevel 0 and MaxLevel
            // 1, the level becomes 1, the test 1 < 1 fails, and only this object is visited.
            visitor.CurrentLevel += 1;
            
            // domain class and Autosar 4 visitors
            if (visitor.CurrentLevel < visitor.MaxLevel && LongName != null)
            {
                // Children are visited in the order their elements appear in the XML, from
                // LongName through SystemRef. Because the level is re-checked before each child, a
                // visitor that changes CurrentLevel or MaxLevel during one child's visit changes
                // which later children are visited.
                LongName.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Desc != null)
            {
                Desc.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.AdminData != null)
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && Introduction != null)
            {
                Introduction.AcceptVisitor(visitor);
            }
            // Empty annotation collections are skipped, so the visitor is never handed one.
            if (visitor.CurrentLevel < visitor.MaxLevel && Annotations.Count > 0)
            {
                Annotations.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && this.VariationPoint != null )
            {
                this.VariationPoint.AcceptVisitor( visitor);
            }
            // Reading Count goes through the lazy getter, so a visit creates empty description,
            // guarantee and requirement collections on an object that had none. Empty ones are
            // still not passed to the visitor.
            if (visitor.CurrentLevel < visitor.MaxLevel && TimingDescriptions.Count > 0)
            {
                TimingDescriptions.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TimingGuarantees.Count > 0)
            {
                TimingGuarantees.AcceptVisitor(visitor);
            }
            if (visitor.CurrentLevel < visitor.MaxLevel && TimingRequirements.Count > 0)
            {
                TimingRequirements.AcceptVisitor(visitor);
            }
            // SystemRef's getter never returns null, so this branch depends only on the level
            // check. An unset reference is visited too, unlike in WriteAsXml, which also tests
            // TargetPath.
            if (visitor.CurrentLevel < visitor.MaxLevel && SystemRef != null )
            {
                SystemRef.AcceptVisitor(visitor);
            }
            // Restores the level the caller saw, so objects visited after this one are compared at
            // the correct depth.
            visitor.CurrentLevel -= 1;
        }
        #endregion

        #region XML serializing / deserializing

        /// <summary>
        /// Writes only this object's content, not its own start and end tags. After the base
        /// content, the child elements follow in the order ReadFromXml expects: VARIATION-POINT,
        /// TIMING-DESCRIPTIONS, TIMING-GUARANTEES, TIMING-REQUIREMENTS, SYSTEM-REF.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            // write the base class data .. name and number
            base.WriteAsXml(xmlWriter);

            // This method opens the child's element, the child writes only its contents, and this
            // method closes the element; every child below follows the same pattern.
            if (this.VariationPoint != null)
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A wrapper element is written only when its collection has items, so an empty
            // collection leaves no TIMING-DESCRIPTIONS tag. ReadFromXml treats a missing wrapper
            // the same as an empty one.
            if (TimingDescriptions.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-DESCRIPTIONS", XmlFormatHelpers.NamespaceUrl);
                // Each item is matched against fourteen concrete types in turn and wrapped in the
                // element name for its type. An item matching none of them writes nothing, while
                // the wrapper is still opened and closed. Because matching uses is, an instance of
                // a subclass is written under the first listed type it derives from.
                foreach (object o in TimingDescriptions)
                {
                    // These element names must equal the names tested in ReadFromXml's
                    // TIMING-DESCRIPTIONS loop, or written items will not be read back.
                    if (o is TdEventBswInternalBehavior)
                    {
                        TdEventBswInternalBehavior t = (TdEventBswInternalBehavior)o;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventBswModeDeclaration)
                    {
                        TdEventBswModeDeclaration t = (TdEventBswModeDeclaration)o;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventBswModule)
                    {
                        TdEventBswModule t = (TdEventBswModule)o;
                        xmlWriter.WriteStartElement("TD-EVENT-BSW-MODULE", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventComplex)
                    {
                        TdEventComplex t = (TdEventComplex)o;
                        xmlWriter.WriteStartElement("TD-EVENT-COMPLEX", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventFrClusterCycleStart)
                    {
                        TdEventFrClusterCycleStart t = (TdEventFrClusterCycleStart)o;
                        xmlWriter.WriteStartElement("TD-EVENT-FR-CLUSTER-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventFrame)
                    {
                        TdEventFrame t = (TdEventFrame)o;
                        xmlWriter.WriteStartElement("TD-EVENT-FRAME", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventIPdu)
                    {
                        TdEventIPdu t = (TdEventIPdu)o;
                        xmlWriter.WriteStartElement("TD-EVENT-I-PDU", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventISignal)
                    {
                        TdEventISignal t = (TdEventISignal)o;
                        xmlWriter.WriteStartElement("TD-EVENT-I-SIGNAL", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventModeDeclaration)
                    {
                        TdEventModeDeclaration t = (TdEventModeDeclaration)o;
                        xmlWriter.WriteStartElement("TD-EVENT-MODE-DECLARATION", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventOperation)
                    {
                        TdEventOperation t = (TdEventOperation)o;
                        xmlWriter.WriteStartElement("TD-EVENT-OPERATION", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventSwcInternalBehavior)
                    {
                        TdEventSwcInternalBehavior t = (TdEventSwcInternalBehavior)o;
                        xmlWriter.WriteStartElement("TD-EVENT-SWC-INTERNAL-BEHAVIOR", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventTtCanCycleStart)
                    {
                        TdEventTtCanCycleStart t = (TdEventTtCanCycleStart)o;
                        xmlWriter.WriteStartElement("TD-EVENT-TT-CAN-CYCLE-START", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TdEventVariableDataPrototype)
                    {
                        TdEventVariableDataPrototype t = (TdEventVariableDataPrototype)o;
                        xmlWriter.WriteStartElement("TD-EVENT-VARIABLE-DATA-PROTOTYPE", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is TimingDescriptionEventChain)
                    {
                        TimingDescriptionEventChain t = (TimingDescriptionEventChain)o;
                        xmlWriter.WriteStartElement("TIMING-DESCRIPTION-EVENT-CHAIN", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                // Closes TIMING-DESCRIPTIONS after all items, whether or not any item matched a
                // type.
                xmlWriter.WriteEndElement();
            }
            // Guarantees and requirements share one list of eleven types and the same element
            // names. Only the wrapper tag, TIMING-GUARANTEES or TIMING-REQUIREMENTS, records which
            // collection an item came from.
            if (TimingGuarantees.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-GUARANTEES", XmlFormatHelpers.NamespaceUrl);
                // As with descriptions, each item is dispatched on its runtime type, and items
                // matching no listed type are passed over without output.
                foreach (object o in TimingGuarantees)
                {
                    if (o is AgeConstraint)
                    {
                        AgeConstraint t = (AgeConstraint)o;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ArbitraryEventTriggering)
                    {
                        ArbitraryEventTriggering t = (ArbitraryEventTriggering)o;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is BurstPatternEventTriggering)
                    {
                        BurstPatternEventTriggering t = (BurstPatternEventTriggering)o;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ConcretePatternEventTriggering)
                    {
                        ConcretePatternEventTriggering t = (ConcretePatternEventTriggering)o;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ExecutionOrderConstraint)
                    {
                        ExecutionOrderConstraint t = (ExecutionOrderConstraint)o;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ExecutionTimeConstraint)
                    {
                        ExecutionTimeConstraint t = (ExecutionTimeConstraint)o;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is LatencyTimingConstraint)
                    {
                        LatencyTimingConstraint t = (LatencyTimingConstraint)o;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is OffsetTimingConstraint)
                    {
                        OffsetTimingConstraint t = (OffsetTimingConstraint)o;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is PeriodicEventTriggering)
                    {
                        PeriodicEventTriggering t = (PeriodicEventTriggering)o;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is SporadicEventTriggering)
                    {
                        SporadicEventTriggering t = (SporadicEventTriggering)o;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is SynchronizationTimingConstraint)
                    {
                        SynchronizationTimingConstraint t = (SynchronizationTimingConstraint)o;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // Same dispatch as the guarantees block. Keeping the two type lists identical keeps
            // guarantees and requirements symmetric on write and on read.
            if (TimingRequirements.Count > 0)
            {
                xmlWriter.WriteStartElement("TIMING-REQUIREMENTS", XmlFormatHelpers.NamespaceUrl);
                foreach (object o in TimingRequirements)
                {
                    if (o is AgeConstraint)
                    {
                        AgeConstraint t = (AgeConstraint)o;
                        xmlWriter.WriteStartElement("AGE-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ArbitraryEventTriggering)
                    {
                        ArbitraryEventTriggering t = (ArbitraryEventTriggering)o;
                        xmlWriter.WriteStartElement("ARBITRARY-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is BurstPatternEventTriggering)
                    {
                        BurstPatternEventTriggering t = (BurstPatternEventTriggering)o;
                        xmlWriter.WriteStartElement("BURST-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ConcretePatternEventTriggering)
                    {
                        ConcretePatternEventTriggering t = (ConcretePatternEventTriggering)o;
                        xmlWriter.WriteStartElement("CONCRETE-PATTERN-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ExecutionOrderConstraint)
                    {
                        ExecutionOrderConstraint t = (ExecutionOrderConstraint)o;
                        xmlWriter.WriteStartElement("EXECUTION-ORDER-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is ExecutionTimeConstraint)
                    {
                        ExecutionTimeConstraint t = (ExecutionTimeConstraint)o;
                        xmlWriter.WriteStartElement("EXECUTION-TIME-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is LatencyTimingConstraint)
                    {
                        LatencyTimingConstraint t = (LatencyTimingConstraint)o;
                        xmlWriter.WriteStartElement("LATENCY-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is OffsetTimingConstraint)
                    {
                        OffsetTimingConstraint t = (OffsetTimingConstraint)o;
                        xmlWriter.WriteStartElement("OFFSET-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is PeriodicEventTriggering)
                    {
                        PeriodicEventTriggering t = (PeriodicEventTriggering)o;
                        xmlWriter.WriteStartElement("PERIODIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is SporadicEventTriggering)
                    {
                        SporadicEventTriggering t = (SporadicEventTriggering)o;
                        xmlWriter.WriteStartElement("SPORADIC-EVENT-TRIGGERING", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                    else if (o is SynchronizationTimingConstraint)
                    {
                        SynchronizationTimingConstraint t = (SynchronizationTimingConstraint)o;
                        xmlWriter.WriteStartElement("SYNCHRONIZATION-TIMING-CONSTRAINT", XmlFormatHelpers.NamespaceUrl);
                        t.WriteAsXml(xmlWriter);
                        xmlWriter.WriteEndElement();
                    }
                }
                xmlWriter.WriteEndElement();
            }
            // SystemRef is never null through its lazy getter, so the TargetPath test decides. A
            // reference with no target path is left out instead of producing an empty SYSTEM-REF
            // element.
            if (SystemRef != null && !string.IsNullOrEmpty(SystemRef.TargetPath))
            {
                xmlWriter.WriteStartElement("SYSTEM-REF", XmlFormatHelpers.NamespaceUrl);
                SystemRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }

        /// <summary>
        /// Expects the reader on this object's start element and finishes on the matching end
        /// element, which the caller then steps past with Read. The children are read the same way,
        /// so each child call is followed by a single Read. Every child element is optional but is
        /// recognised only in the fixed order below; an element out of place matches no later check
        /// and reaches the final end-element check.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // get attributes
            while (xmlReader.MoveToNextAttribute())
            {
                // Attributes are read before moving into content; S, T and UUID are copied to the
                // like-named properties, and any other attribute is ignored.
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
            // move to the element
            xmlReader.MoveToElement();

            // return if empty
            if (xmlReader.IsEmptyElement)
            {
                // A self-closing element has no content and no separate end tag, so the reader
                // stays on it and the caller's Read moves on. The test follows MoveToElement
                // because IsEmptyElement reports false while the reader sits on an attribute.
                return;
            }

            // MoveToContent - because it's not defined on the DD; if you move to the next elem without this; you get XMLDeclaration!?
            xmlReader.Read();

            // Short-Name
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SHORT-NAME")
            {
                // A self-closing SHORT-NAME is passed over without setting ShortName; otherwise
                // the reader steps inside. An end tag directly after the start tag is accepted:
                // ReadContentAsString then reads no text and stays on that end tag.
                if (!xmlReader.IsEmptyElement)
                {
                    // read
                    xmlReader.Read();
                    // check for the text node (and not an EndElement node (empty tag )
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        // HandleXmlFormatError receives the reader at the offending node. If that
                        // helper returns, reading continues with ReadContentAsString on the same
                        // node.
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // get data
                    ShortName = xmlReader.ReadContentAsString();
                }
                // next element
                xmlReader.Read();
            }

            // Long-Name  ( multilanguage )
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LONG-NAME")
            {
                // LONG-NAME and DESC are each read by a freshly created object that replaces any
                // earlier value. Unlike the timing items, these are constructed without this
                // object as parent.
                LongName = new MultilanguageLongName();
                LongName.ReadFromXml(xmlReader);
                // next element
                xmlReader.Read();
            }
            // Desc
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "DESC")
            {
                Desc = new MultiLanguageOverviewParagraph();
                Desc.ReadFromXml(xmlReader);
                // next element
                xmlReader.Read();
            }
            // Category
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CATEGORY")
            {
                // CATEGORY is read exactly like SHORT-NAME: text only, and a self-closing element
                // leaves Category untouched.
                if (!xmlReader.IsEmptyElement)
                {
                    // read
                    xmlReader.Read();
                    // check for the text node (and not an EndElement node (empty tag )
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.Text && xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // get data
                    Category = xmlReader.ReadContentAsString();
                }
                // next element
                xmlReader.Read();
            }

            // ADMIN-DATA - complex
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ADMIN-DATA")
            {
                // ADMIN-DATA and INTRODUCTION each replace any earlier value with a new object
                // that reads its own subtree and stops on its end tag.
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                // next element
                xmlReader.Read();
            }
            // INTRODUCTION
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "INTRODUCTION")
            {
                Introduction = new DocumentationBlock();
                Introduction.ReadFromXml(xmlReader);
                // next element
                xmlReader.Read();
            }

            // ANNOTATIONS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATIONS")
            {
                // A self-closing ANNOTATIONS adds nothing. Otherwise each ANNOTATION child gets a
                // new Annotation owned by this object, which is added to Annotations before it
                // reads its own content.
                if (!xmlReader.IsEmptyElement)
                {
                    // next element
                    xmlReader.Read();
                    // The loop runs while the current node is an ANNOTATION element; each pass
                    // reads one annotation and steps to its next sibling.
                    while (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ANNOTATION")
                    {
                        Annotation o = new Annotation(this);
                        Annotations.Add(o);
                        o.ReadFromXml(xmlReader);
                        // next element
                        xmlReader.Read();
                    }
                    // After the loop the reader must be on the ANNOTATIONS end tag. Any other
                    // node, such as a sibling element not named ANNOTATION, goes to
                    // HandleXmlFormatError. The Read after this block then steps past the end tag.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "ANNOTATIONS")
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // next element
                xmlReader.Read();
            }

            // VARIATION-POINT
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "VARIATION-POINT")
            {
                // Assigned through the property, so the new VariationPoint gets this object as
                // ParentElement before it reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // next element
                xmlReader.Read();
            }

            // TIMING-DESCRIPTIONS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTIONS")
            {
                // Reads any mix of the fourteen description kinds, in any order and number, until
                // a node matches none of them. The endless loop exits only through the break in
                // the final else.
                if (!xmlReader.IsEmptyElement)
                {
                    // next element
                    xmlReader.Read();
                    for (;;)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-INTERNAL-BEHAVIOR")
                        { 
                            // Each item is created with this object as parent and added to
                            // TimingDescriptions before reading its content. Its ReadFromXml
                            // leaves the reader on the item's end tag, and the Read moves to the
                            // next sibling. Example: two TD-EVENT-FRAME elements followed by the
                            // wrapper's end tag give two passes that add two items, then a third
                            // pass that breaks.
                            TdEventBswInternalBehavior o = new TdEventBswInternalBehavior(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODE-DECLARATION")
                        { 
                            TdEventBswModeDeclaration o = new TdEventBswModeDeclaration(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-BSW-MODULE")
                        { 
                            TdEventBswModule o = new TdEventBswModule(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-COMPLEX")
                        { 
                            TdEventComplex o = new TdEventComplex(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FR-CLUSTER-CYCLE-START")
                        { 
                            TdEventFrClusterCycleStart o = new TdEventFrClusterCycleStart(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-FRAME")
                        { 
                            TdEventFrame o = new TdEventFrame(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-PDU")
                        { 
                            TdEventIPdu o = new TdEventIPdu(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-I-SIGNAL")
                        { 
                            TdEventISignal o = new TdEventISignal(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-MODE-DECLARATION")
                        { 
                            TdEventModeDeclaration o = new TdEventModeDeclaration(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-OPERATION")
                        { 
                            TdEventOperation o = new TdEventOperation(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-SWC-INTERNAL-BEHAVIOR")
                        { 
                            TdEventSwcInternalBehavior o = new TdEventSwcInternalBehavior(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-TT-CAN-CYCLE-START")
                        { 
                            TdEventTtCanCycleStart o = new TdEventTtCanCycleStart(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TD-EVENT-VARIABLE-DATA-PROTOTYPE")
                        { 
                            TdEventVariableDataPrototype o = new TdEventVariableDataPrototype(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-DESCRIPTION-EVENT-CHAIN")
                        { 
                            // The element names tested in this loop mirror those written in
                            // WriteAsXml's descriptions block, so a new kind needs a branch in
                            // both places.
                            TimingDescriptionEventChain o = new TimingDescriptionEventChain(this);
                            TimingDescriptions.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else
                        {
                            // Reached on the wrapper's end tag in the normal case, or on any node
                            // that is not one of the listed elements; the check below reports the
                            // latter.
                            break;
                        }
                    }
                    // Requires that the loop stopped on the TIMING-DESCRIPTIONS end tag. The Read
                    // after this block then steps past it, so the next check sees the following
                    // sibling.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-DESCRIPTIONS")
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-DESCRIPTIONS'.");
                    }

                }
                // next element
                xmlReader.Read();
            }

            // TIMING-GUARANTEES
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-GUARANTEES")
            {
                // Same loop shape as TIMING-DESCRIPTIONS, over the eleven constraint and
                // event-triggering kinds; items go into TimingGuarantees.
                if (!xmlReader.IsEmptyElement)
                {
                    // next element
                    xmlReader.Read();
                    for (;;)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        { 
                            // Created with this object as parent and added before reading, in the
                            // same order of steps used for descriptions.
                            AgeConstraint o = new AgeConstraint(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        { 
                            ArbitraryEventTriggering o = new ArbitraryEventTriggering(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        { 
                            BurstPatternEventTriggering o = new BurstPatternEventTriggering(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        { 
                            ConcretePatternEventTriggering o = new ConcretePatternEventTriggering(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        { 
                            ExecutionOrderConstraint o = new ExecutionOrderConstraint(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        { 
                            ExecutionTimeConstraint o = new ExecutionTimeConstraint(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        { 
                            LatencyTimingConstraint o = new LatencyTimingConstraint(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        { 
                            OffsetTimingConstraint o = new OffsetTimingConstraint(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        { 
                            PeriodicEventTriggering o = new PeriodicEventTriggering(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        { 
                            SporadicEventTriggering o = new SporadicEventTriggering(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        { 
                            SynchronizationTimingConstraint o = new SynchronizationTimingConstraint(this);
                            TimingGuarantees.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else
                        {
                            // Leaves the loop on the end tag or on an element that is not one of
                            // the eleven kinds. For example, a TD-EVENT-FRAME inside
                            // TIMING-GUARANTEES stops the loop and is reported by the check below.
                            break;
                        }
                    }
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-GUARANTEES")
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-GUARANTEES'.");
                    }

                }
                // next element
                xmlReader.Read();
            }

            // TIMING-REQUIREMENTS
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "TIMING-REQUIREMENTS")
            {
                // Identical to the guarantees loop except that items go into TimingRequirements;
                // the same eleven element kinds are accepted.
                if (!xmlReader.IsEmptyElement)
                {
                    // next element
                    xmlReader.Read();
                    for (;;)
                    {
                        if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "AGE-CONSTRAINT")
                        { 
                            AgeConstraint o = new AgeConstraint(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "ARBITRARY-EVENT-TRIGGERING")
                        { 
                            ArbitraryEventTriggering o = new ArbitraryEventTriggering(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "BURST-PATTERN-EVENT-TRIGGERING")
                        { 
                            BurstPatternEventTriggering o = new BurstPatternEventTriggering(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "CONCRETE-PATTERN-EVENT-TRIGGERING")
                        { 
                            ConcretePatternEventTriggering o = new ConcretePatternEventTriggering(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-ORDER-CONSTRAINT")
                        { 
                            ExecutionOrderConstraint o = new ExecutionOrderConstraint(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "EXECUTION-TIME-CONSTRAINT")
                        { 
                            ExecutionTimeConstraint o = new ExecutionTimeConstraint(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "LATENCY-TIMING-CONSTRAINT")
                        { 
                            LatencyTimingConstraint o = new LatencyTimingConstraint(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "OFFSET-TIMING-CONSTRAINT")
                        { 
                            OffsetTimingConstraint o = new OffsetTimingConstraint(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "PERIODIC-EVENT-TRIGGERING")
                        { 
                            PeriodicEventTriggering o = new PeriodicEventTriggering(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SPORADIC-EVENT-TRIGGERING")
                        { 
                            SporadicEventTriggering o = new SporadicEventTriggering(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYNCHRONIZATION-TIMING-CONSTRAINT")
                        { 
                            SynchronizationTimingConstraint o = new SynchronizationTimingConstraint(this);
                            TimingRequirements.Add(o);
                            o.ReadFromXml(xmlReader);
                            // next element
                            xmlReader.Read();
                        }
                        else
                        {
                            // As for guarantees, any node other than the eleven listed elements
                            // ends the loop.
                            break;
                        }
                    }
                    // Requires the TIMING-REQUIREMENTS end tag here, so SYSTEM-REF is checked only
                    // after the wrapper has been fully consumed.
                    if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement || xmlReader.LocalName != "TIMING-REQUIREMENTS")
                    {
                        torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'TIMING-REQUIREMENTS'.");
                    }

                }
                // next element
                xmlReader.Read();
            }

            // SYSTEM-REF - reference ( ::= SHORT-NAME )
            if (xmlReader.NodeType == System.Xml.XmlNodeType.Element && xmlReader.LocalName == "SYSTEM-REF")
            {
                // Reads into the lazily created SystemRef rather than a new object, so the
                // reference keeps the owner the getter gave it.
                this.SystemRef.ReadFromXml(xmlReader);
                // next element
                xmlReader.Read();
            }
            // check if end element reached
            if (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)
            {
                // After the last optional child, the reader must be on this object's end tag. An
                // unknown child, or a child out of the expected order, lands here and is handed to
                // HandleXmlFormatError.
                torneTec.DomainClasses.Autosar.V403.XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
        #endregion
    }
}
