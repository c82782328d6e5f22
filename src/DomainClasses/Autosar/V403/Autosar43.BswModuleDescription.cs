/*
 * Models an interrupt-driven basic-software entity as a tree node and moves it to and from AUTOSAR
 * XML. Reference lists are created on first access with this entity as their owner. Single
 * references are also created on first access, while the variation point is only present once
 * assigned. The two optional scalars, the minimum start interval and the interrupt category, each
 * pair a value with a flag: the flag makes the getter throw when unset and decides whether the
 * value is written. ReadFromXml and WriteAsXml walk the child elements in one fixed order.
 * AcceptVisitor walks the children in that same order, limited by the visitor's depth.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// An executable entity inside a BSW internal behaviour, built on the identifiable-object base.
    /// Every collection and single-reference property below is created on first read and never
    /// returns null, so reading Count or checking for null has the side effect of creating an empty
    /// collection or reference.
    /// </summary>
    public class BswInterruptEntity : AutosarIdentifiableObject, IBswInterruptEntity, IBswInternalBehavior_Entity, IBswModuleEntity, IExecutableEntity, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Backing store for CanEnterExclusiveAreaRefs; null until the property getter first runs.
        /// </summary>
        private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;
        /// <summary>
        /// Holds the interval only while _hasMinimumStartInterval is true; otherwise its content is
        /// not meaningful to callers.
        /// </summary>
        private double _minimumStartInterval;
        /// <summary>
        /// Flag that makes MinimumStartInterval readable and makes WriteAsXml emit it.
        /// </summary>
        private bool _hasMinimumStartInterval;
        private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;
        /// <summary>
        /// Created on demand with this entity as owner; WriteAsXml writes it only if its TargetPath
        /// is non-empty.
        /// </summary>
        private SwAddrMethodObjectRef _swAddrMethodRef;
        private IModeDeclarationGroupPrototypeRefConditionalCollection _accessedModeGroups;
        private IBswInternalTriggeringPointRefConditionalCollection _activationPoints;
        private IBswModuleEntryRefConditionalCollection _calledEntrys;
        private BswModuleEntryObjectRef _implementedEntryRef;
        private ITriggerRefConditionalCollection _issuedTriggers;
        private IModeDeclarationGroupPrototypeRefConditionalCollection _managedModeGroups;
        private BswSchedulerNamePrefixObjectRef _schedulerNamePrefixRef;
        /// <summary>
        /// Not created on demand: null means the entity has no variation point, and both the
        /// visitor and the writer skip it.
        /// </summary>
        private VariationPoint _variationPoint;
        /// <summary>
        /// Holds the category only while _hasInterruptCategory is true.
        /// </summary>
        private BswInterruptCategory _interruptCategory;
        private bool _hasInterruptCategory;
        /// <summary>
        /// Free text with no flag; null means absent, and it is written whenever it is not null,
        /// including the empty string.
        /// </summary>
        private string _interruptSource;
        
        /// <summary>
        /// Leaves the parent and short name to the base class defaults.
        /// </summary>
        public BswInterruptEntity()
        {
        }
        
        /// <summary>
        /// Passes the owning object to the base so this entity knows its parent.
        /// </summary>
        public BswInterruptEntity(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Passes the short name to the base, which identifies the entity among its siblings.
        /// </summary>
        public BswInterruptEntity(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Created on first read with this entity as owner, so it never returns null; callers add
        /// references to the returned collection instead of assigning one.
        /// </summary>
        public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs
        {
            get
            {
                // This lazy check is not locked, so two threads reading the property for the first
                // time could each create a collection.
                if ((this._canEnterExclusiveAreaRefs == null))
                {
                    this._canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }
                return this._canEnterExclusiveAreaRefs;
            }
        }
        
        /// <summary>
        /// Optional value: reading it before any assignment throws
        /// AutosarPropertyValueNotSetException. Assigning a value also sets the flag, so setting
        /// 2.5 makes HasMinimumStartInterval true and the getter then returns 2.5.
        /// </summary>
        public double MinimumStartInterval
        {
            get
            {
                if ((this.HasMinimumStartInterval == false))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'BswInterruptEntity.MinimumStartInterval\' failed. A v" +
                            "alue must be assigned first.");
                }
                return this._minimumStartInterval;
            }
            set
            {
                this._minimumStartInterval = value;
                this.HasMinimumStartInterval = true;
            }
        }
        
        /// <summary>
        /// Setting this to false hides the stored interval without clearing it, so the getter
        /// throws and WriteAsXml omits the element. Setting it to true without assigning a value
        /// exposes whatever the field holds, 0.0 for a new object.
        /// </summary>
        public bool HasMinimumStartInterval
        {
            get
            {
                return this._hasMinimumStartInterval;
            }
            set
            {
                this._hasMinimumStartInterval = value;
            }
        }
        
        /// <summary>
        /// Same lazy, owner-bound creation as CanEnterExclusiveAreaRefs, but a separate list that
        /// is written under its own wrapper element.
        /// </summary>
        public IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs
        {
            get
            {
                if ((this._runsInsideExclusiveAreaRefs == null))
                {
                    this._runsInsideExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }
                return this._runsInsideExclusiveAreaRefs;
            }
        }
        
        /// <summary>
        /// Never null after the first read. Whether it points anywhere depends on its TargetPath,
        /// which is what WriteAsXml tests.
        /// </summary>
        public SwAddrMethodObjectRef SwAddrMethodRef
        {
            get
            {
                if ((this._swAddrMethodRef == null))
                {
                    this._swAddrMethodRef = new SwAddrMethodObjectRef(this);
                }
                return this._swAddrMethodRef;
            }
        }
        
        /// <summary>
        /// Mode groups this entity reads, kept apart from ManagedModeGroups even though both hold
        /// the same item type.
        /// </summary>
        public IModeDeclarationGroupPrototypeRefConditionalCollection AccessedModeGroups
        {
            get
            {
                if ((this._accessedModeGroups == null))
                {
                    this._accessedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
                }
                return this._accessedModeGroups;
            }
        }
        
        /// <summary>
        /// Lazy list of conditional references to BSW internal triggering points.
        /// </summary>
        public IBswInternalTriggeringPointRefConditionalCollection ActivationPoints
        {
            get
            {
                if ((this._activationPoints == null))
                {
                    this._activationPoints = new BswInternalTriggeringPointRefConditionalCollection(this);
                }
                return this._activationPoints;
            }
        }
        
        /// <summary>
        /// Lazy list of conditional references to called module entries.
        /// </summary>
        public IBswModuleEntryRefConditionalCollection CalledEntrys
        {
            get
            {
                if ((this._calledEntrys == null))
                {
                    this._calledEntrys = new BswModuleEntryRefConditionalCollection(this);
                }
                return this._calledEntrys;
            }
        }
        
        /// <summary>
        /// Single reference to the module entry this entity implements; created on first read,
        /// written only with a non-empty TargetPath.
        /// </summary>
        public BswModuleEntryObjectRef ImplementedEntryRef
        {
            get
            {
                if ((this._implementedEntryRef == null))
                {
                    this._implementedEntryRef = new BswModuleEntryObjectRef(this);
                }
                return this._implementedEntryRef;
            }
        }
        
        /// <summary>
        /// Lazy list of conditional trigger references.
        /// </summary>
        public ITriggerRefConditionalCollection IssuedTriggers
        {
            get
            {
                if ((this._issuedTriggers == null))
                {
                    this._issuedTriggers = new TriggerRefConditionalCollection(this);
                }
                return this._issuedTriggers;
            }
        }
        
        /// <summary>
        /// Mode groups this entity manages; serialized under MANAGED-MODE-GROUPS with the same item
        /// element name as AccessedModeGroups.
        /// </summary>
        public IModeDeclarationGroupPrototypeRefConditionalCollection ManagedModeGroups
        {
            get
            {
                if ((this._managedModeGroups == null))
                {
                    this._managedModeGroups = new ModeDeclarationGroupPrototypeRefConditionalCollection(this);
                }
                return this._managedModeGroups;
            }
        }
        
        /// <summary>
        /// Lazy single reference, written only with a non-empty TargetPath.
        /// </summary>
        public BswSchedulerNamePrefixObjectRef SchedulerNamePrefixRef
        {
            get
            {
                if ((this._schedulerNamePrefixRef == null))
                {
                    this._schedulerNamePrefixRef = new BswSchedulerNamePrefixObjectRef(this);
                }
                return this._schedulerNamePrefixRef;
            }
        }
        
        /// <summary>
        /// Assigning a non-null point makes this entity its ParentElement. Assigning null drops the
        /// point but leaves the old point's ParentElement unchanged.
        /// </summary>
        public VariationPoint VariationPoint
        {
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Optional enum value guarded like MinimumStartInterval: reading before assignment throws,
        /// and assigning sets HasInterruptCategory.
        /// </summary>
        public BswInterruptCategory InterruptCategory
        {
            get
            {
                if ((this.HasInterruptCategory == false))
                {
                    throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("Getter for optional property \'BswInterruptEntity.InterruptCategory\' failed. A valu" +
                            "e must be assigned first.");
                }
                return this._interruptCategory;
            }
            set
            {
                this._interruptCategory = value;
                this.HasInterruptCategory = true;
            }
        }
        
        /// <summary>
        /// Clearing the flag suppresses the category in the getter and in WriteAsXml without
        /// resetting the stored enum value.
        /// </summary>
        public bool HasInterruptCategory
        {
            get
            {
                return this._hasInterruptCategory;
            }
            set
            {
                this._hasInterruptCategory = value;
            }
        }
        
        /// <summary>
        /// Plain text property; unlike the flagged values it never throws, and it returns null when
        /// unset.
        /// </summary>
        public string InterruptSource
        {
            get
            {
                return this._interruptSource;
            }
            set
            {
                this._interruptSource = value;
            }
        }

        
        /// <summary>
        /// Replaces any existing variation point with a fresh one. The assignment goes through the
        /// property setter, so the new point's parent is set before it is returned.
        /// </summary>
        public VariationPoint AddNewVariationPoint()
        {
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }

        
        /// <summary>
        /// Visits this entity first and then its children one level deeper. Each child is visited
        /// only while CurrentLevel stays below MaxLevel after the increment. For example, starting
        /// at level 0 with MaxLevel 1, the level becomes 1 and no child is visited. Starting at 0
        /// with MaxLevel 2, the children are visited at level 1.
        /// </summary>
        public override void AcceptVisitor(torneTec.DomainClasses.Autosar.Foundation.IVisitor visitor)
        {
            visitor.Visit(this);
            // The increment happens before any child check, so MaxLevel limits the children by
            // their depth, not this node's.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.LongName != null)))
            {
                this.LongName.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Desc != null)))
            {
                this.Desc.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AdminData != null)))
            {
                this.AdminData.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Introduction != null)))
            {
                this.Introduction.AcceptVisitor(visitor);
            }
            // Counted collections are visited only when non-empty, and reading Count creates them
            // if needed.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            // Each collection accepts the visitor as a whole and handles its own items.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CanEnterExclusiveAreaRefs.Count > 0)))
            {
                this.CanEnterExclusiveAreaRefs.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.RunsInsideExclusiveAreaRefs.Count > 0)))
            {
                this.RunsInsideExclusiveAreaRefs.AcceptVisitor(visitor);
            }
            // This getter never returns null, so the reference is visited whenever the depth
            // allows, even if it has no target path.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.SwAddrMethodRef != null)))
            {
                this.SwAddrMethodRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.AccessedModeGroups.Count > 0)))
            {
                this.AccessedModeGroups.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ActivationPoints.Count > 0)))
            {
                this.ActivationPoints.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CalledEntrys.Count > 0)))
            {
                this.CalledEntrys.AcceptVisitor(visitor);
            }
            // Also always non-null through its lazy getter, so only the depth check decides
            // whether it is visited.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ImplementedEntryRef != null)))
            {
                this.ImplementedEntryRef.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.IssuedTriggers.Count > 0)))
            {
                this.IssuedTriggers.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.ManagedModeGroups.Count > 0)))
            {
                this.ManagedModeGroups.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.SchedulerNamePrefixRef != null)))
            {
                this.SchedulerNamePrefixRef.AcceptVisitor(visitor);
            }
            // The variation point is not lazy, so this null test really skips entities that have
            // none.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.VariationPoint != null)))
            {
                this.VariationPoint.AcceptVisitor(visitor);
            }
            // Restores the depth so that the caller's next sibling is compared against the same
            // level this entity started at.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }

        
        /// <summary>
        /// Writes the inherited content first, then this entity's elements in the same order that
        /// ReadFromXml expects them. The caller is expected to have opened the entity's own
        /// element, since only the child elements are written here. Every list gets a plural
        /// wrapper element only when it has items. Each item is wrapped in its own element, and the
        /// item writes only its content.
        /// </summary>
        public override void WriteAsXml(System.Xml.XmlWriter xmlWriter)
        {
            base.WriteAsXml(xmlWriter);
            // An empty list writes nothing at all, not an empty wrapper, so reading back leaves
            // the collection empty as well.
            if ((this.CanEnterExclusiveAreaRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator = this.CanEnterExclusiveAreaRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    // The cast assumes every item in the collection is an ExclusiveAreaObjectRef;
                    // any other item type would throw InvalidCastException here.
                    ExclusiveAreaObjectRef tmpExclusiveAreaObjectRef = ((ExclusiveAreaObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                    tmpExclusiveAreaObjectRef.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Only a set flag produces the element, and the number is formatted by
            // DomainClassHelpers.Float64ToString.
            if ((this.HasMinimumStartInterval == true))
            {
                xmlWriter.WriteStartElement("MINIMUM-START-INTERVAL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinimumStartInterval));
                xmlWriter.WriteEndElement();
            }
            if ((this.RunsInsideExclusiveAreaRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
                // Separate enumerator variables are needed because each list is enumerated in its
                // own block within this method.
                System.Collections.IEnumerator enumerator0 = this.RunsInsideExclusiveAreaRefs.GetEnumerator();
                while (enumerator0.MoveNext())
                {
                    ExclusiveAreaObjectRef tmpExclusiveAreaObjectRef0 = ((ExclusiveAreaObjectRef)(enumerator0.Current));
                    xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                    tmpExclusiveAreaObjectRef0.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The null test always passes because the getter creates the reference, so the
            // TargetPath check is what actually decides; a reference with an empty or null path is
            // omitted.
            if (((this.SwAddrMethodRef != null) 
                        && (string.IsNullOrEmpty(this.SwAddrMethodRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", XmlFormatHelpers.NamespaceUrl);
                this.SwAddrMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // Accessed and managed mode groups both use
            // MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL for items; only the wrapper element
            // tells them apart when reading.
            if ((this.AccessedModeGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("ACCESSED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator1 = this.AccessedModeGroups.GetEnumerator();
                while (enumerator1.MoveNext())
                {
                    ModeDeclarationGroupPrototypeRefConditional tmpModeDeclarationGroupPrototypeRefConditional = ((ModeDeclarationGroupPrototypeRefConditional)(enumerator1.Current));
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    tmpModeDeclarationGroupPrototypeRefConditional.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ActivationPoints.Count > 0))
            {
                xmlWriter.WriteStartElement("ACTIVATION-POINTS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator2 = this.ActivationPoints.GetEnumerator();
                while (enumerator2.MoveNext())
                {
                    BswInternalTriggeringPointRefConditional tmpBswInternalTriggeringPointRefConditional = ((BswInternalTriggeringPointRefConditional)(enumerator2.Current));
                    xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    tmpBswInternalTriggeringPointRefConditional.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.CalledEntrys.Count > 0))
            {
                xmlWriter.WriteStartElement("CALLED-ENTRYS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator3 = this.CalledEntrys.GetEnumerator();
                while (enumerator3.MoveNext())
                {
                    BswModuleEntryRefConditional tmpBswModuleEntryRefConditional = ((BswModuleEntryRefConditional)(enumerator3.Current));
                    xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    tmpBswModuleEntryRefConditional.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // As with SW-ADDR-METHOD-REF, an unset target path means no element is written.
            if (((this.ImplementedEntryRef != null) 
                        && (string.IsNullOrEmpty(this.ImplementedEntryRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("IMPLEMENTED-ENTRY-REF", XmlFormatHelpers.NamespaceUrl);
                this.ImplementedEntryRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.IssuedTriggers.Count > 0))
            {
                xmlWriter.WriteStartElement("ISSUED-TRIGGERS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator4 = this.IssuedTriggers.GetEnumerator();
                while (enumerator4.MoveNext())
                {
                    TriggerRefConditional tmpTriggerRefConditional = ((TriggerRefConditional)(enumerator4.Current));
                    xmlWriter.WriteStartElement("TRIGGER-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    tmpTriggerRefConditional.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ManagedModeGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("MANAGED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                System.Collections.IEnumerator enumerator5 = this.ManagedModeGroups.GetEnumerator();
                while (enumerator5.MoveNext())
                {
                    ModeDeclarationGroupPrototypeRefConditional tmpModeDeclarationGroupPrototypeRefConditional = ((ModeDeclarationGroupPrototypeRefConditional)(enumerator5.Current));
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    tmpModeDeclarationGroupPrototypeRefConditional.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if (((this.SchedulerNamePrefixRef != null) 
                        && (string.IsNullOrEmpty(this.SchedulerNamePrefixRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SCHEDULER-NAME-PREFIX-REF", XmlFormatHelpers.NamespaceUrl);
                this.SchedulerNamePrefixRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // A variation point is written whenever one is assigned, with no further content
            // check.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The enum name is written with underscores turned into hyphens, so a member named A_B
            // appears as A-B. ReadFromXml reverses this mapping.
            if ((this.HasInterruptCategory == true))
            {
                xmlWriter.WriteStartElement("INTERRUPT-CATEGORY", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(InterruptCategory.ToString().Replace("_", "-"));
                xmlWriter.WriteEndElement();
            }
            // Tests the field rather than the property. This has the same effect, since the getter
            // just returns the field.
            if ((this._interruptSource != null))
            {
                xmlWriter.WriteStartElement("INTERRUPT-SOURCE", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(this.InterruptSource);
                xmlWriter.WriteEndElement();
            }
        }

        
        /// <summary>
        /// Expects the reader to be on this entity's start element. It takes the S, T and UUID
        /// attributes, ignores any others, and then consumes optional child elements strictly in
        /// schema order. A child found out of order is not matched by any later test, so it is left
        /// for the final end-tag check. On return from a non-empty element the reader is on the
        /// entity's end tag, and the caller's next Read moves past it.
        /// </summary>
        public override void ReadFromXml(System.Xml.XmlReader xmlReader)
        {
            // Attribute iteration moves the reader onto each attribute in turn;
            // ReadContentAsString returns that attribute's value.
            while (xmlReader.MoveToNextAttribute())
            {
                if ((xmlReader.LocalName == "S"))
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if ((xmlReader.LocalName == "T"))
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if ((xmlReader.LocalName == "UUID"))
                        {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
			// Moves back from the last attribute to the element, because the IsEmptyElement test
			// and the following Read must start from the element node.
			xmlReader.MoveToElement();
            // A self-closing element has no children, so the reader is left on the start element
            // with only the attributes applied.
            if (xmlReader.IsEmptyElement)
            {
                return;
            }
            // Steps onto the first child node. Whitespace between elements would fail every
            // element test below, so the reader is presumably configured to skip it.
            xmlReader.Read();
            // The inherited SHORT-NAME comes first. An empty element leaves ShortName unchanged,
            // and the Read after the block moves past the element's end.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    // The text content may be missing (an immediate end tag), and that case is
                    // accepted. Anything else is passed to the format error helper.
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // On a text node this consumes the text and leaves the reader on the end tag.
                    // On an immediate end tag it yields an empty string without moving.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME")))
            {
                // A new object reads its own element and stops on the element's end tag, so the
                // extra Read steps to the next sibling.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC")))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // CATEGORY follows the same text pattern as SHORT-NAME; the inherited documentation
            // elements are read here rather than by a base call.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA")))
            {
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION")))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // Each annotation is constructed with this entity as owner and added to the collection
            // before it reads itself. The loop ends at the first node that is not an ANNOTATION,
            // which must be the wrapper's end tag.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        Annotation tmpAnnotation = new Annotation(this);
                        this.Annotations.Add(tmpAnnotation);
                        tmpAnnotation.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Moves past the wrapper's end tag, or past the start tag of an empty wrapper,
                // onto the next sibling.
                xmlReader.Read();
            }
            // Items are appended to the existing lazy collection, so reading into an object that
            // already holds references adds to them rather than replacing them.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REF")))
                    {
                        ExclusiveAreaObjectRef tmpExclusiveAreaObjectRef = new ExclusiveAreaObjectRef(this);
                        this.CanEnterExclusiveAreaRefs.Add(tmpExclusiveAreaObjectRef);
                        tmpExclusiveAreaObjectRef.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CAN-ENTER-EXCLUSIVE-AREA-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CAN-ENTER-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                xmlReader.Read();
            }
            // ReadContentAsDouble parses the number with XML rules, independent of culture.
            // Assigning through the property also sets HasMinimumStartInterval, whereas an empty
            // element leaves the flag unset.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MINIMUM-START-INTERVAL")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.MinimumStartInterval = xmlReader.ReadContentAsDouble();
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REF")))
                    {
                        ExclusiveAreaObjectRef tmpExclusiveAreaObjectRef0 = new ExclusiveAreaObjectRef(this);
                        this.RunsInsideExclusiveAreaRefs.Add(tmpExclusiveAreaObjectRef0);
                        tmpExclusiveAreaObjectRef0.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "RUNS-INSIDE-EXCLUSIVE-AREA-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'RUNS-INSIDE-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Reads into the existing lazily created reference instead of a new object, so the
            // reference keeps its identity and its owner.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-ADDR-METHOD-REF")))
            {
                this.SwAddrMethodRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            // The item name is shared with MANAGED-MODE-GROUPS, so the wrapper tested here is what
            // routes items to AccessedModeGroups.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACCESSED-MODE-GROUPS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")))
                    {
                        ModeDeclarationGroupPrototypeRefConditional tmpModeDeclarationGroupPrototypeRefConditional = new ModeDeclarationGroupPrototypeRefConditional(this);
                        this.AccessedModeGroups.Add(tmpModeDeclarationGroupPrototypeRefConditional);
                        tmpModeDeclarationGroupPrototypeRefConditional.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ACCESSED-MODE-GROUPS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ACCESSED-MODE-GROUPS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACTIVATION-POINTS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL")))
                    {
                        BswInternalTriggeringPointRefConditional tmpBswInternalTriggeringPointRefConditional = new BswInternalTriggeringPointRefConditional(this);
                        this.ActivationPoints.Add(tmpBswInternalTriggeringPointRefConditional);
                        tmpBswInternalTriggeringPointRefConditional.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ACTIVATION-POINTS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ACTIVATION-POINTS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CALLED-ENTRYS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")))
                    {
                        BswModuleEntryRefConditional tmpBswModuleEntryRefConditional = new BswModuleEntryRefConditional(this);
                        this.CalledEntrys.Add(tmpBswModuleEntryRefConditional);
                        tmpBswModuleEntryRefConditional.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CALLED-ENTRYS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CALLED-ENTRYS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Like SW-ADDR-METHOD-REF, this fills the existing reference created by the getter.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IMPLEMENTED-ENTRY-REF")))
            {
                this.ImplementedEntryRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ISSUED-TRIGGERS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "TRIGGER-REF-CONDITIONAL")))
                    {
                        TriggerRefConditional tmpTriggerRefConditional = new TriggerRefConditional(this);
                        this.IssuedTriggers.Add(tmpTriggerRefConditional);
                        tmpTriggerRefConditional.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ISSUED-TRIGGERS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ISSUED-TRIGGERS\'.");
                    }
                }
                xmlReader.Read();
            }
            // Items land in ManagedModeGroups because this wrapper, not the item name, was
            // matched.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MANAGED-MODE-GROUPS")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    while (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")))
                    {
                        ModeDeclarationGroupPrototypeRefConditional tmpModeDeclarationGroupPrototypeRefConditional0 = new ModeDeclarationGroupPrototypeRefConditional(this);
                        this.ManagedModeGroups.Add(tmpModeDeclarationGroupPrototypeRefConditional0);
                        tmpModeDeclarationGroupPrototypeRefConditional0.ReadFromXml(xmlReader);
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "MANAGED-MODE-GROUPS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MANAGED-MODE-GROUPS\'.");
                    }
                }
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SCHEDULER-NAME-PREFIX-REF")))
            {
                this.SchedulerNamePrefixRef.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT")))
            {
                // Assigning through the setter sets the new point's parent to this entity before
                // the point reads its content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                xmlReader.Read();
            }
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTERRUPT-CATEGORY")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Hyphens in the text are turned back into underscores before parsing, so A-B
                    // maps to A_B. Enum.Parse is case-sensitive here and throws ArgumentException
                    // for a name the enum lacks. A successful parse also sets
                    // HasInterruptCategory.
                    this.InterruptCategory = ((BswInterruptCategory)(System.Enum.Parse(typeof(BswInterruptCategory), xmlReader.ReadContentAsString().Replace("-", "_"))));
                }
                xmlReader.Read();
            }
            // An empty INTERRUPT-SOURCE element leaves InterruptSource unchanged, while an
            // immediate end tag sets it to the empty string.
            if (((xmlReader.NodeType == System.Xml.XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTERRUPT-SOURCE")))
            {
                if ((xmlReader.IsEmptyElement == false))
                {
                    xmlReader.Read();
                    if (((xmlReader.NodeType != System.Xml.XmlNodeType.Text) 
                                && (xmlReader.NodeType != System.Xml.XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.InterruptSource = xmlReader.ReadContentAsString();
                }
                xmlReader.Read();
            }
            // After the last optional child, the reader must be on this entity's end tag. An
            // unknown or misordered child element ends up here and is reported through the format
            // error helper.
            if ((xmlReader.NodeType != System.Xml.XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
