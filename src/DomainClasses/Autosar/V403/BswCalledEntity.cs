/*
 * Holds one entity as a mutable object tree: lists of references and conditional references, an
 * optional double start interval, single references and an optional variation point. It converts
 * that state to and from XML and walks it for a visitor. List and reference properties are created
 * on first read with the entity as owner, so they are never null to callers, while the variation
 * point stays null until assigned. WriteAsXml emits the base class content and then these children
 * in a fixed order, skipping empty lists, unset values and references without a target path.
 * ReadFromXml expects that same order, with every section optional, and leaves the reader on this
 * element's closing tag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// No description found. Please update the model and re-run the generator.
    /// </summary>
    /// <remarks>
    /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/BswModuleTemplates/Elements/BswCalledEntity (object: MetaClass:De.TORNETEC.VSAR.AUTOSAR403::BswCalledEntity 3f7d8e21-aaa2-41a7-896a-6dba3cceb930)
    /// 
    /// <b>Generated code; do not modify.</b>
    /// </remarks>
    public class BswCalledEntity : AutosarIdentifiableObject, IBswInternalBehavior_Entity, IBswModuleEntity, IExecutableEntity
    {
        /// <summary>
        /// Backing list for CanEnterExclusiveAreaRefs; it stays null until the getter first runs,
        /// then holds a collection owned by this entity for the rest of its life.
        /// </summary>
        private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;

        /// <summary>
        /// Raw value behind MinimumStartInterval; it is meaningful only while
        /// _hasMinimumStartInterval is true, otherwise it keeps its last value or the default 0.0.
        /// </summary>
        private double _minimumStartInterval;
        
        /// <summary>
        /// Raised by the MinimumStartInterval setter and cleared only by assigning false to
        /// HasMinimumStartInterval; it decides whether the getter throws and whether WriteAsXml
        /// emits MINIMUM-START-INTERVAL.
        /// </summary>
        private bool _hasMinimumStartInterval;

        /// <summary>
        /// Backing list for RunsInsideExclusiveAreaRefs; it has the same item type and lazy
        /// creation as _canEnterExclusiveAreaRefs but is a separate collection written under its
        /// own wrapper.
        /// </summary>
        private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;

        /// <summary>
        /// Single reference created on first get; ReadFromXml fills this existing instance in place
        /// instead of assigning a new one.
        /// </summary>
        private SwAddrMethodObjectRef _swAddrMethodRef;

        /// <summary>
        /// Backing list for AccessedModeGroups; it shares its item type and item element name with
        /// _managedModeGroups, so only the wrapping XML element tells the two apart.
        /// </summary>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _accessedModeGroups;

        /// <summary>
        /// Lazily created list of conditional triggering point references, written and read under
        /// ACTIVATION-POINTS.
        /// </summary>
        private IBswInternalTriggeringPointRefConditionalCollection _activationPoints;

        /// <summary>
        /// Lazily created list written and read under CALLED-ENTRYS; the spelling matches the
        /// property and the XML element name.
        /// </summary>
        private IBswModuleEntryRefConditionalCollection _calledEntrys;

        /// <summary>
        /// Lazily created single reference; WriteAsXml emits it only once its target path is
        /// non-empty.
        /// </summary>
        private BswModuleEntryObjectRef _implementedEntryRef;

        /// <summary>
        /// Lazily created list of conditional trigger references, written and read under
        /// ISSUED-TRIGGERS.
        /// </summary>
        private ITriggerRefConditionalCollection _issuedTriggers;

        /// <summary>
        /// Second list of the same type as _accessedModeGroups, written after ISSUED-TRIGGERS under
        /// the MANAGED-MODE-GROUPS wrapper.
        /// </summary>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _managedModeGroups;

        /// <summary>
        /// Lazily created single reference, emitted like _implementedEntryRef only when its target
        /// path is set.
        /// </summary>
        private BswSchedulerNamePrefixObjectRef _schedulerNamePrefixRef;

        /// <summary>
        /// Unlike the other children this one is not created on demand; null means there is no
        /// variation point and suppresses both visiting and writing it.
        /// </summary>
        private VariationPoint _variationPoint;

        /// <summary>
        /// Creates a new instance of type <see cref="BswCalledEntity"/>.
        /// </summary>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public BswCalledEntity()
        {
        }
        
        /// <summary>
        /// Creates a new instance of type <see cref="BswCalledEntity"/>.
        /// </summary>
        /// <param name="parent">The parent registered in <see cref="IAutosarObject.ParentElement"/>.</param>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public BswCalledEntity(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Creates a new instance of type <see cref="BswCalledEntity"/>.
        /// </summary>
        /// <param name="shortName">An new identifier for this object.</param>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public BswCalledEntity(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs
        {
            // Creates the collection on first access with this entity as owner, so callers, the
            // visitor walk and the XML code never see null; even a Count check allocates it.
            get
            {
                if ((this._canEnterExclusiveAreaRefs == null))
                {
                    // Passing this makes the entity the owner of the collection, and every read of
                    // the property afterwards returns this same instance.
                    this._canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }
                return this._canEnterExclusiveAreaRefs;
            }
        }
        
        /// <summary>
        /// The minimum interval between two start of this entity.
        /// </summary>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public double MinimumStartInterval
        {
            // Throws AutosarPropertyValueNotSetException until a value has been assigned: a fresh
            // entity throws here, while after assigning 0.5 it returns 0.5; test
            // HasMinimumStartInterval first when the value may be absent.
            get
            {
                if ((this.HasMinimumStartInterval == false))
                {
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'BswCalledEntity.MinimumStartInterval\' fai" +
                            "led. A value must be assigned first.");
                }
                return this._minimumStartInterval;
            }
            set
            {
                // The value is stored before the flag is raised, so every assignment, including 0
                // or NaN, marks the property as set.
                this._minimumStartInterval = value;
                this.HasMinimumStartInterval = true;
            }
        }
        
        /// <summary>
        /// Checks whether a non-null value has been assigned to the MinimumStartInterval property.
        /// </summary>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public bool HasMinimumStartInterval
        {
            get
            {
                return this._hasMinimumStartInterval;
            }
            // Assigning false hides the stored value from the getter and from WriteAsXml without
            // resetting it; assigning true directly exposes whatever the field holds, 0.0 if
            // nothing was ever set.
            set
            {
                this._hasMinimumStartInterval = value;
            }
        }
        
        /// <summary>
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public IExclusiveAreaObjectRefCollection RunsInsideExclusiveAreaRefs
        {
            // Same lazy creation as CanEnterExclusiveAreaRefs, returning an independent collection
            // of the same type that is owned by this entity.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/BswModuleTemplates/Elements/BswCalledEntity/swAddrMethodRef:BswModuleEntity (object: VAttribute fcfcd9c8-ceea-4c08-b17b-3df8e6bace8d)
        /// </remarks>
        public SwAddrMethodObjectRef SwAddrMethodRef
        {
            // Creates an empty reference owned by this entity on first access, so the property is
            // never null; an unset reference shows up as an empty TargetPath rather than as null.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/Core/Identifiables/RefConditionals/ModeDeclarationGroupPrototypeRefConditional (object: MetaClass:De.TORNETEC.VSAR.AUTOSAR403::ModeDeclarationGroupPrototypeRefConditional bdefd660-0edb-4831-b3db-0aeef5437074)
        /// 
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public IModeDeclarationGroupPrototypeRefConditionalCollection AccessedModeGroups
        {
            // Lazily creates the list with this entity as owner; items read from
            // ACCESSED-MODE-GROUPS are appended here.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/Core/Identifiables/RefConditionals/BswInternalTriggeringPointRefConditional (object: MetaClass:De.TORNETEC.VSAR.AUTOSAR403::BswInternalTriggeringPointRefConditional 7761a561-ceac-4689-980f-6c4426c262b7)
        /// 
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public IBswInternalTriggeringPointRefConditionalCollection ActivationPoints
        {
            // Lazily creates the list with this entity as owner; items read from ACTIVATION-POINTS
            // are appended here.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public IBswModuleEntryRefConditionalCollection CalledEntrys
        {
            // Lazily creates the list with this entity as owner; items read from CALLED-ENTRYS are
            // appended here.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/BswModuleTemplates/Elements/BswCalledEntity/implementedEntryRef:BswModuleEntity (object: VAttribute 245f892f-f7e0-48b2-b3d1-fb38f8f8bfc4)
        /// </remarks>
        public BswModuleEntryObjectRef ImplementedEntryRef
        {
            // Creates an empty reference on first access, so the XML and visitor code can call
            // into it without a null check.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/Core/Identifiables/RefConditionals/TriggerRefConditional (object: MetaClass:De.TORNETEC.VSAR.AUTOSAR403::TriggerRefConditional 5bd3f010-b20c-4cd4-8c99-52068a378f22)
        /// 
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public ITriggerRefConditionalCollection IssuedTriggers
        {
            // Lazily creates the list with this entity as owner; items read from ISSUED-TRIGGERS
            // are appended here.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/Core/Identifiables/RefConditionals/ModeDeclarationGroupPrototypeRefConditional (object: MetaClass:De.TORNETEC.VSAR.AUTOSAR403::ModeDeclarationGroupPrototypeRefConditional bdefd660-0edb-4831-b3db-0aeef5437074)
        /// 
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public IModeDeclarationGroupPrototypeRefConditionalCollection ManagedModeGroups
        {
            // Lazily creates the second mode group list; items read from MANAGED-MODE-GROUPS are
            // appended here, never to AccessedModeGroups.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/BswModuleTemplates/Elements/BswCalledEntity/schedulerNamePrefixRef:BswModuleEntity (object: VAttribute f18004a1-7835-47d8-a7b7-767744e8ed04)
        /// </remarks>
        public BswSchedulerNamePrefixObjectRef SchedulerNamePrefixRef
        {
            // Creates an empty reference on first access; like the other single references, it is
            // only written when it has a target path.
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
        /// No description found. Please update the model and re-run the generator.
        /// </summary>
        /// <remarks>
        /// Model Location: VSARModel/AUTOSAR 4.0.3/Packages/Core/Split/VariationPoint (object: MetaClass:De.TORNETEC.VSAR.AUTOSAR403::VariationPoint 7dccf309-9bf6-4a78-a7ab-28da21af5278)
        /// 
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public VariationPoint VariationPoint
        {
            // Returns null until a variation point is assigned through the setter,
            // AddNewVariationPoint or ReadFromXml.
            get
            {
                return this._variationPoint;
            }
            set
            {
                this._variationPoint = value;
                // Only a non-null value gets this entity as its ParentElement; assigning null just
                // clears the field and leaves the previous object's parent link as it was.
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Assigns a new VariationPoint object to the property VariationPoint.
        /// </summary>
        /// <returns>The new variation point object.</returns>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point; going through the property setter makes this
            // entity the new object's parent before it is returned.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Invokes Visit(<see cref="BswCalledEntity"/>) for the current visitor instance.
        /// </summary>
        /// <param name="visitor">An instance of <see cref="IVisitor"/>.</param>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The entity itself is visited at the caller's level before the level is raised, so a
            // visitor always sees a parent before any of its children.
            visitor.Visit(this);
            // Children are visited one level deeper: with CurrentLevel 0 and MaxLevel 2 this
            // entity is visited, then its children at level 1 because 1 < 2, but their own
            // children at level 2 are not.
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Inherited documentation children come first; each one is skipped when it is null or
            // when the depth limit has been reached.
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
            // Annotations, like the lists below, is tested by Count, so an empty list is skipped
            // entirely instead of being visited as an empty node.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.Annotations.Count > 0)))
            {
                this.Annotations.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.CanEnterExclusiveAreaRefs.Count > 0)))
            {
                // Reading Count goes through the lazy getter, so walking an entity creates any
                // list that was not yet created.
                this.CanEnterExclusiveAreaRefs.AcceptVisitor(visitor);
            }
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this.RunsInsideExclusiveAreaRefs.Count > 0)))
            {
                this.RunsInsideExclusiveAreaRefs.AcceptVisitor(visitor);
            }
            // The getter never returns null, so this reference is visited whenever the depth
            // allows, even with no target; WriteAsXml additionally requires a target path.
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
            // Children are visited in the same order in which WriteAsXml writes them, so a visitor
            // sees them in document order.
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
            // Uses the field rather than a getter because the variation point is optional and may
            // be null.
            if (((visitor.CurrentLevel < visitor.MaxLevel) 
                        && (this._variationPoint != null)))
            {
                this._variationPoint.AcceptVisitor(visitor);
            }
            // Restores the level so that siblings visited after this entity start at the same
            // depth it did.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Dumps all data of this object to XML.
        /// </summary>
        /// <param name="xmlWriter">The writer to use for output.</param>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its content first; the children below follow in a fixed order
            // that ReadFromXml relies on when the output is read back.
            base.WriteAsXml(xmlWriter);
            // An empty list writes nothing, not even an empty wrapper element, and ReadFromXml
            // treats a missing wrapper as an empty list.
            if ((this.CanEnterExclusiveAreaRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
                // Each item gets its own CAN-ENTER-EXCLUSIVE-AREA-REF element around whatever the
                // item writes, and ReadFromXml looks for the same element names.
                IEnumerator enumerator = this.CanEnterExclusiveAreaRefs.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    // The cast expects every item to be an ExclusiveAreaObjectRef; an item of any
                    // other type would throw InvalidCastException here.
                    ExclusiveAreaObjectRef current = ((ExclusiveAreaObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Decides by the flag rather than by the getter, which would throw when no value has
            // been assigned.
            if (this.HasMinimumStartInterval)
            {
                xmlWriter.WriteStartElement("MINIMUM-START-INTERVAL", XmlFormatHelpers.NamespaceUrl);
                // The double is formatted by DomainClassHelpers.Float64ToString, and ReadFromXml
                // parses it back with ReadContentAsDouble.
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinimumStartInterval));
                xmlWriter.WriteEndElement();
            }
            if ((this.RunsInsideExclusiveAreaRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
                // Same wrapper-and-item pattern as CAN-ENTER-EXCLUSIVE-AREA-REFS, with
                // RUNS-INSIDE-EXCLUSIVE-AREA-REF as the per-item element.
                IEnumerator enumerator = this.RunsInsideExclusiveAreaRefs.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    ExclusiveAreaObjectRef current = ((ExclusiveAreaObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The getter always yields an object, so a null or empty TargetPath is what marks the
            // reference as unset and keeps the element out.
            if (((this.SwAddrMethodRef != null) 
                        && (string.IsNullOrEmpty(this.SwAddrMethodRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SW-ADDR-METHOD-REF", XmlFormatHelpers.NamespaceUrl);
                this.SwAddrMethodRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            if ((this.AccessedModeGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("ACCESSED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.AccessedModeGroups.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    // AccessedModeGroups and ManagedModeGroups use the same item element name, so
                    // only the ACCESSED-MODE-GROUPS wrapper decides which list the items return to
                    // on reading.
                    ModeDeclarationGroupPrototypeRefConditional current = ((ModeDeclarationGroupPrototypeRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ActivationPoints.Count > 0))
            {
                xmlWriter.WriteStartElement("ACTIVATION-POINTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.ActivationPoints.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    BswInternalTriggeringPointRefConditional current = ((BswInternalTriggeringPointRefConditional)(enumerator.Current));
                    // Each conditional triggering point reference writes its content inside its
                    // own item element, which is what the reading loop expects.
                    xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.CalledEntrys.Count > 0))
            {
                xmlWriter.WriteStartElement("CALLED-ENTRYS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.CalledEntrys.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    // Items of CalledEntrys are written as BSW-MODULE-ENTRY-REF-CONDITIONAL
                    // elements inside CALLED-ENTRYS.
                    BswModuleEntryRefConditional current = ((BswModuleEntryRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Written only when the reference has a target path, so a reference that was merely
            // touched by the lazy getter leaves no trace.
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
                IEnumerator enumerator = this.IssuedTriggers.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    TriggerRefConditional current = ((TriggerRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("TRIGGER-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // This wrapper comes after ISSUED-TRIGGERS, the same position at which ReadFromXml
            // expects it.
            if ((this.ManagedModeGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("MANAGED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.ManagedModeGroups.GetEnumerator();
                for (
                ; enumerator.MoveNext(); 
                )
                {
                    ModeDeclarationGroupPrototypeRefConditional current = ((ModeDeclarationGroupPrototypeRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    current.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Same target path rule as the other single references.
            if (((this.SchedulerNamePrefixRef != null) 
                        && (string.IsNullOrEmpty(this.SchedulerNamePrefixRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SCHEDULER-NAME-PREFIX-REF", XmlFormatHelpers.NamespaceUrl);
                this.SchedulerNamePrefixRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The variation point is written last, and only when one has been assigned.
            if ((this._variationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this._variationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Updates the current objects with values read from XML.
        /// </summary>
        /// <param name="xmlReader">The reader to use for input.</param>
        /// <remarks>
        /// <b>Generated code; do not modify.</b>
        /// </remarks>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Read Attributes
            // Walks the attributes of the current element; S, T and UUID are copied and any other
            // attribute is ignored.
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

            // only an attribute, we can stop here.
            xmlReader.MoveToElement();
            // MoveToElement has put the reader back on the element; a self-closing element has no
            // children, so the method returns while still on it, and the caller's next Read moves
            // past it, as this method does for its own children.
            if (xmlReader.IsEmptyElement == true)
            {
                return;
            }

            // now read the child elements.
            xmlReader.Read();
            #endregion
            #region Read ShortName
            // From here on each child section is optional and tested against the current node in a
            // fixed order; a section that does not match is skipped, and an element out of order
            // matches none of the later tests and reaches the final check.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // A self-closing SHORT-NAME leaves ShortName unchanged, and only the Read after
                // this block moves past it.
                if (xmlReader.IsEmptyElement == false)
                {
                    // read inner text.
                    xmlReader.Read();
                    // An EndElement here means empty text, as in an opening tag followed directly
                    // by its closing tag; ReadContentAsString then returns an empty string and
                    // stays put, while after real text it stops on the end tag, so the following
                    // Read steps past the end tag in both cases.
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read LongName
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))
            {
                // A new object replaces any existing LongName; the child's reading stops on its
                // own end tag, which the next Read skips.
                this.LongName = new MultilanguageLongName();
                this.LongName.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read Desc
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read Category
            // Category is text only and follows the same empty-element and empty-text rules as
            // SHORT-NAME.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read inner text.
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read AdminData
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                // AdminData and Introduction below are replaced by new objects in the same way as
                // LongName and Desc.
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read Introduction
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read Annotations
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                // A self-closing ANNOTATIONS element adds nothing and is simply stepped over by
                // the Read at the end of this section.
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION")))
                    {
                        // Each item is created with this entity as parent and added before it
                        // reads its content, so it is already in the list if its reading stops
                        // early; existing annotations are kept and new ones are appended.
                        Annotation newItem = new Annotation(this);
                        this.Annotations.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    // The loop ends on the first node that is not an ANNOTATION element; anything
                    // other than the closing ANNOTATIONS tag at that point is reported as a format
                    // error.
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for 'ANNOTATIONS'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read CanEnterExclusiveAreaRefs
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REF")))
                    {
                        // Same loop as for annotations; items are appended to whatever
                        // CanEnterExclusiveAreaRefs already holds, so reading into a populated
                        // entity adds to it rather than replacing it.
                        ExclusiveAreaObjectRef newItem = new ExclusiveAreaObjectRef(this);
                        this.CanEnterExclusiveAreaRefs.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CAN-ENTER-EXCLUSIVE-AREA-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CAN-ENTER-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read MinimumStartInterval
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MINIMUM-START-INTERVAL"))
            {
                // A self-closing MINIMUM-START-INTERVAL leaves both the value and
                // HasMinimumStartInterval untouched.
                if (xmlReader.IsEmptyElement == false)
                {
                    // read inner text.
                    xmlReader.Read();
                    if (((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement)))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property raises HasMinimumStartInterval, so a value
                    // read here is written back out by WriteAsXml; the text is parsed in XML
                    // Schema double format.
                    this.MinimumStartInterval = xmlReader.ReadContentAsDouble();
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read RunsInsideExclusiveAreaRefs
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REF")))
                    {
                        // Items for RunsInsideExclusiveAreaRefs must appear as
                        // RUNS-INSIDE-EXCLUSIVE-AREA-REF elements; the CAN-ENTER item name would
                        // end the loop and fail the end-tag check.
                        ExclusiveAreaObjectRef newItem = new ExclusiveAreaObjectRef(this);
                        this.RunsInsideExclusiveAreaRefs.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "RUNS-INSIDE-EXCLUSIVE-AREA-REFS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'RUNS-INSIDE-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read SwAddrMethodRef
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-ADDR-METHOD-REF"))
            {
                // Reads into the reference object the getter provides, so the same instance owned
                // by this entity is updated rather than replaced.
                this.SwAddrMethodRef.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read AccessedModeGroups
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACCESSED-MODE-GROUPS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    // The item element name is the same as in MANAGED-MODE-GROUPS; the
                    // ACCESSED-MODE-GROUPS wrapper already matched is what sends these items to
                    // AccessedModeGroups.
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")))
                    {
                        ModeDeclarationGroupPrototypeRefConditional newItem = new ModeDeclarationGroupPrototypeRefConditional(this);
                        this.AccessedModeGroups.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ACCESSED-MODE-GROUPS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ACCESSED-MODE-GROUPS\'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read ActivationPoints
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACTIVATION-POINTS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL")))
                    {
                        // Each triggering point reference is owned by this entity and appended
                        // before its content is read.
                        BswInternalTriggeringPointRefConditional newItem = new BswInternalTriggeringPointRefConditional(this);
                        this.ActivationPoints.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ACTIVATION-POINTS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ACTIVATION-POINTS\'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read CalledEntrys
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CALLED-ENTRYS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL")))
                    {
                        // Entries found under CALLED-ENTRYS are appended to CalledEntrys with this
                        // entity as parent.
                        BswModuleEntryRefConditional newItem = new BswModuleEntryRefConditional(this);
                        this.CalledEntrys.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CALLED-ENTRYS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CALLED-ENTRYS\'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read ImplementedEntryRef
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IMPLEMENTED-ENTRY-REF"))
            {
                // Updated in place like SwAddrMethodRef; a missing element leaves any existing
                // target untouched.
                this.ImplementedEntryRef.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read IssuedTriggers
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ISSUED-TRIGGERS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "TRIGGER-REF-CONDITIONAL")))
                    {
                        // Trigger references under ISSUED-TRIGGERS are appended with this entity
                        // as parent.
                        TriggerRefConditional newItem = new TriggerRefConditional(this);
                        this.IssuedTriggers.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ISSUED-TRIGGERS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ISSUED-TRIGGERS\'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read ManagedModeGroups
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MANAGED-MODE-GROUPS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // read next node
                    xmlReader.Read();
                    while (((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL")))
                    {
                        // Same item type and element name as the accessed mode groups, but because
                        // the MANAGED-MODE-GROUPS wrapper matched, these go to ManagedModeGroups.
                        ModeDeclarationGroupPrototypeRefConditional newItem = new ModeDeclarationGroupPrototypeRefConditional(this);
                        this.ManagedModeGroups.Add(newItem);
                        newItem.ReadFromXml(xmlReader);
                        // read next node
                        xmlReader.Read();
                    }
                    if (((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "MANAGED-MODE-GROUPS")))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MANAGED-MODE-GROUPS\'.");
                    }
                }
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read SchedulerNamePrefixRef
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SCHEDULER-NAME-PREFIX-REF"))
            {
                // Updated in place through the lazily created reference, like the other single
                // references.
                this.SchedulerNamePrefixRef.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            #region Read VariationPoint
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // Assigned through the property so the new variation point gets this entity as
                // parent before it reads its own content.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // read next node.
                xmlReader.Read();
            }
            #endregion
            // After the last optional section the reader must sit on this element's own end tag,
            // which the caller then skips; an unknown or misplaced child element ends up here and
            // is reported as a format error.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
        }
    }
}
