/*
 * Holds one BswSchedulableEntity node of an AUTOSAR object tree and converts it to and from XML.
 * Its data is several lists of reference entries, three single references, an optional minimum
 * start interval and an optional variation point. Most reference holders are created lazily on
 * first property access, with this object as their parent, so their getters never return null.
 * ReadFromXml fills the object from an XmlReader positioned on its start element and takes child
 * elements in one fixed sequence. WriteAsXml emits the same children in that same sequence, so its
 * output can be read back. AcceptVisitor walks these children depth-first, bounded by the
 * visitor's MaxLevel.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections;
    using System.Xml;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// Provides a class for attribute 'BswSchedulableEntity' with class symbol 'BSW-SCHEDULABLE-ENTITY'.
    /// </summary>
    public class BswSchedulableEntity : AutosarIdentifiableObject, IBswInternalBehavior_Entity, IBswModuleEntity, IExecutableEntity
    {
        /// <summary>
        /// Null until CanEnterExclusiveAreaRefs is first read. The getter then creates the
        /// collection with this object as parent and keeps it for the life of the instance.
        /// </summary>
        private IExclusiveAreaObjectRefCollection _canEnterExclusiveAreaRefs;
        
        /// <summary>
        /// Backing value for MinimumStartInterval. It counts only while _hasMinimumStartInterval is
        /// true; otherwise it holds the double default 0 or whatever was last assigned.
        /// </summary>
        private double _minimumStartInterval;

        /// <summary>
        /// Presence flag for the optional interval. The MinimumStartInterval setter raises it, and
        /// only a direct assignment to HasMinimumStartInterval lowers it again.
        /// </summary>
        private bool _hasMinimumStartInterval;
        
        /// <summary>
        /// Created lazily like _canEnterExclusiveAreaRefs and holding the same item type, but read
        /// and written under its own RUNS-INSIDE wrapper element.
        /// </summary>
        private IExclusiveAreaObjectRefCollection _runsInsideExclusiveAreaRefs;
        
        /// <summary>
        /// Single reference created on first access of SwAddrMethodRef. Once created it stays
        /// non-null, so whether it reaches the XML depends on its TargetPath, not on null.
        /// </summary>
        private SwAddrMethodObjectRef _swAddrMethodRef;
        
        /// <summary>
        /// Same collection type and same per-item element name as _managedModeGroups. In XML only
        /// the ACCESSED-MODE-GROUPS wrapper tells the two lists apart.
        /// </summary>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _accessedModeGroups;
        
        /// <summary>
        /// Lazily created list of triggering-point reference entries, written under
        /// ACTIVATION-POINTS.
        /// </summary>
        private IBswInternalTriggeringPointRefConditionalCollection _activationPoints;
        
        /// <summary>
        /// Lazily created list of module-entry reference entries, written under CALLED-ENTRYS.
        /// </summary>
        private IBswModuleEntryRefConditionalCollection _calledEntrys;
        
        /// <summary>
        /// Single reference created on first access, like _swAddrMethodRef, and omitted from XML
        /// while its TargetPath is null or empty.
        /// </summary>
        private BswModuleEntryObjectRef _implementedEntryRef;
        
        /// <summary>
        /// Lazily created list of trigger reference entries, written under ISSUED-TRIGGERS.
        /// </summary>
        private ITriggerRefConditionalCollection _issuedTriggers;
        
        /// <summary>
        /// Counterpart of _accessedModeGroups with the same item element name. It is told apart
        /// only by the MANAGED-MODE-GROUPS wrapper.
        /// </summary>
        private IModeDeclarationGroupPrototypeRefConditionalCollection _managedModeGroups;
        
        /// <summary>
        /// Single reference created on first access, written only when its TargetPath is non-empty.
        /// </summary>
        private BswSchedulerNamePrefixObjectRef _schedulerNamePrefixRef;
        
        /// <summary>
        /// Not created lazily. It stays null until set through the property, AddNewVariationPoint
        /// or ReadFromXml, and null means no VARIATION-POINT element is written or visited.
        /// </summary>
        private VariationPoint _variationPoint;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BswSchedulableEntity"/> class.
        /// </summary>
        public BswSchedulableEntity()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BswSchedulableEntity"/> class.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public BswSchedulableEntity(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="BswSchedulableEntity"/> class.
        /// </summary>
        /// <param name="shortName">The short name.</param>
        public BswSchedulableEntity(string shortName) : 
                base(shortName)
        {
        }
        
        /// <summary>
        /// Gets the 'canEnterExclusiveAreaRefs' aggregation.
        /// 
        /// Multiplicity: *
        /// Upper Multiplicity: *
        /// Aggregation Kind: Composite
        /// </summary>
        public IExclusiveAreaObjectRefCollection CanEnterExclusiveAreaRefs
        {
            // Any read creates an empty collection if none exists yet, including the Count checks
            // in AcceptVisitor and WriteAsXml. So merely traversing or saving an object allocates
            // all its lists. The other collection getters below behave the same way.
            get
            {
                if ((this._canEnterExclusiveAreaRefs == null))
                {
                    this._canEnterExclusiveAreaRefs = new ExclusiveAreaObjectRefCollection(this);
                }
                return this._canEnterExclusiveAreaRefs;
            }
        }
        
        /// <summary>
        /// Gets or sets the 'minimumStartInterval' attribute.
        /// </summary>
        public double MinimumStartInterval
        {
            // The getter refuses to return a value that was never assigned, so an unset optional
            // interval cannot be mistaken for 0.
            get
            {
                if ((this.HasMinimumStartInterval == false))
                {
                    // Callers are expected to test HasMinimumStartInterval first, as WriteAsXml
                    // does, instead of catching this exception.
                    throw new AutosarPropertyValueNotSetException("Getter for optional property \'BswSchedulableEntity.MinimumStartInterval\' failed" +
                            ". A value must be assigned first.");
                }
                return this._minimumStartInterval;
            }
            set
            {
                // Storing the value and then raising the flag means any assignment, including 0,
                // makes the interval count as present and be written by WriteAsXml.
                this._minimumStartInterval = value;
                this.HasMinimumStartInterval = true;
            }
        }
        
        /// <summary>
        /// Property helper which verifies if optional property 'minimumStartInterval' has been assigned.
        /// </summary>
        public bool HasMinimumStartInterval
        {
            get
            {
                return this._hasMinimumStartInterval;
            }
            // Setting true without ever assigning a value makes the getter return the stored 0.
            // Setting false hides the interval from the getter and from WriteAsXml but leaves the
            // stored number in place.
            set
            {
                this._hasMinimumStartInterval = value;
            }
        }
        
        /// <summary>
        /// Gets the 'runsInsideExclusiveAreaRefs' aggregation.
        /// 
        /// Multiplicity: *
        /// Upper Multiplicity: *
        /// Aggregation Kind: Composite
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
        /// Gets the 'swAddrMethodRef' aggregation.
        /// 
        /// Multiplicity: 0..1
        /// Upper Multiplicity: 1
        /// Aggregation Kind: Composite
        /// </summary>
        public SwAddrMethodObjectRef SwAddrMethodRef
        {
            // The getter always creates the reference, so the null checks on it in AcceptVisitor
            // always pass. WriteAsXml uses TargetPath instead to decide whether to emit it.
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
        /// Gets the 'accessedModeGroups' aggregation.
        /// 
        /// Multiplicity: *
        /// Upper Multiplicity: *
        /// Aggregation Kind: Composite
        /// </summary>
        public IModeDeclarationGroupPrototypeRefConditionalCollection AccessedModeGroups
        {
            // Lazily created, and read back from the same item element name as ManagedModeGroups;
            // only the wrapper decides which list an item lands in.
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
        /// Gets the 'activationPoints' aggregation.
        /// 
        /// Multiplicity: *
        /// Upper Multiplicity: *
        /// Aggregation Kind: Composite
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
        /// Gets the 'calledEntrys' aggregation.
        /// 
        /// Multiplicity: *
        /// Upper Multiplicity: *
        /// Aggregation Kind: Composite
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
        /// Gets the 'implementedEntryRef' aggregation.
        /// 
        /// Multiplicity: 0..1
        /// Upper Multiplicity: 1
        /// Aggregation Kind: Composite
        /// </summary>
        public BswModuleEntryObjectRef ImplementedEntryRef
        {
            // Same lazy pattern as SwAddrMethodRef: never null from here, and emitted only with a
            // non-empty TargetPath.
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
        /// Gets the 'issuedTriggers' aggregation.
        /// 
        /// Multiplicity: *
        /// Upper Multiplicity: *
        /// Aggregation Kind: Composite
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
        /// Gets the 'managedModeGroups' aggregation.
        /// 
        /// Multiplicity: *
        /// Upper Multiplicity: *
        /// Aggregation Kind: Composite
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
        /// Gets the 'schedulerNamePrefixRef' aggregation.
        /// 
        /// Multiplicity: 0..1
        /// Upper Multiplicity: 1
        /// Aggregation Kind: Composite
        /// </summary>
        public BswSchedulerNamePrefixObjectRef SchedulerNamePrefixRef
        {
            // Same lazy pattern as SwAddrMethodRef: never null from here, and emitted only with a
            // non-empty TargetPath.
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
        /// Gets or sets the 'variationPoint' aggregation.
        /// 
        /// Multiplicity: 0..1
        /// Upper Multiplicity: 1
        /// Aggregation Kind: Composite
        /// </summary>
        public VariationPoint VariationPoint
        {
            // Unlike the reference getters, this returns null until a variation point has been
            // assigned.
            get
            {
                return this._variationPoint;
            }
            set
            {
                // The slot is replaced first. A non-null node is then given this object as
                // ParentElement so it knows its container. Assigning null only clears the slot.
                this._variationPoint = value;
                if ((value != null))
                {
                    value.ParentElement = this;
                }
            }
        }
        
        /// <summary>
        /// Creates a new instance of 'VariationPoint' and assigns it to the 'variationPoint' attribute of type 'VariationPoint'.
        /// </summary>
        /// <returns>Returns the newly created instance of 'VariationPoint'.</returns>
        public VariationPoint AddNewVariationPoint()
        {
            // Replaces any existing variation point. Going through the property setter parents the
            // new node to this object before it is returned.
            this.VariationPoint = new VariationPoint();
            return this.VariationPoint;
        }
        
        /// <summary>
        /// Accepts the visitor. This method is part of visitor pattern implementation, and is called when traversing the model.
        /// </summary>
        /// <param name="visitor">The visitor.</param>
        public override void AcceptVisitor(IVisitor visitor)
        {
            // The visitor sees this node before any of its children. CurrentLevel is then raised
            // so every child below is visited one level deeper.
            visitor.Visit(this);
            visitor.CurrentLevel = (visitor.CurrentLevel + 1);
            // Each child is visited only while CurrentLevel is below MaxLevel. For example, with
            // MaxLevel 1 and CurrentLevel 0 on entry, the level becomes 1, 1 < 1 fails, and only
            // this node itself is visited. With MaxLevel 2 the direct children are visited as
            // well.
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Inherited parts come first, in the order LongName, Desc, AdminData,
                // Introduction, Annotations. ShortName and Category are strings and are not
                // visited here.
                if ((this.LongName != null))
                {
                    this.LongName.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Desc != null))
                {
                    this.Desc.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.AdminData != null))
                {
                    this.AdminData.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.Introduction != null))
                {
                    this.Introduction.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // Empty collections are skipped, so a visitor reaches only lists that hold at
                // least one item.
                if ((this.Annotations.Count > 0))
                {
                    this.Annotations.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.CanEnterExclusiveAreaRefs.Count > 0))
                {
                    this.CanEnterExclusiveAreaRefs.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.RunsInsideExclusiveAreaRefs.Count > 0))
                {
                    this.RunsInsideExclusiveAreaRefs.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // SwAddrMethodRef is created by its getter, so this test passes and the reference
                // is visited even when it has no target path. ImplementedEntryRef and
                // SchedulerNamePrefixRef below behave the same way.
                if ((this.SwAddrMethodRef != null))
                {
                    this.SwAddrMethodRef.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.AccessedModeGroups.Count > 0))
                {
                    this.AccessedModeGroups.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.ActivationPoints.Count > 0))
                {
                    this.ActivationPoints.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.CalledEntrys.Count > 0))
                {
                    this.CalledEntrys.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.ImplementedEntryRef != null))
                {
                    this.ImplementedEntryRef.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.IssuedTriggers.Count > 0))
                {
                    this.IssuedTriggers.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.ManagedModeGroups.Count > 0))
                {
                    this.ManagedModeGroups.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                if ((this.SchedulerNamePrefixRef != null))
                {
                    this.SchedulerNamePrefixRef.AcceptVisitor(visitor);
                }
            }
            if ((visitor.CurrentLevel < visitor.MaxLevel))
            {
                // VariationPoint has no lazy getter, so an unset one is skipped here.
                if ((this.VariationPoint != null))
                {
                    this.VariationPoint.AcceptVisitor(visitor);
                }
            }
            // Restores the level raised at entry, so the caller continues at its own depth for its
            // next child. If a child's visit throws, this line is not reached and the level stays
            // raised.
            visitor.CurrentLevel = (visitor.CurrentLevel - 1);
        }
        
        /// <summary>
        /// Write instance as XML.
        /// </summary>
        /// <param name="xmlWriter">The XML writer.</param>
        public override void WriteAsXml(XmlWriter xmlWriter)
        {
            // The base class writes its content first. This method writes only content; the caller
            // writes the enclosing element, as this method does for each child. The elements below
            // follow the order ReadFromXml expects, so moving one breaks reading back.
            base.WriteAsXml(xmlWriter);
            // Each list is wrapped in a plural container holding one singular element per item. An
            // empty list produces no wrapper at all, which ReadFromXml treats the same as a
            // missing list.
            if ((this.CanEnterExclusiveAreaRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
                // Items are enumerated untyped and cast. Each one must be an
                // ExclusiveAreaObjectRef, or the cast throws InvalidCastException.
                IEnumerator enumerator = this.CanEnterExclusiveAreaRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ExclusiveAreaObjectRef item = ((ExclusiveAreaObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("CAN-ENTER-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // The interval is written only when flagged as present. Its text comes from
            // Float64ToString, and ReadFromXml reads it back with ReadContentAsDouble.
            if ((this.HasMinimumStartInterval == true))
            {
                xmlWriter.WriteStartElement("MINIMUM-START-INTERVAL", XmlFormatHelpers.NamespaceUrl);
                xmlWriter.WriteString(DomainClassHelpers.Float64ToString(this.MinimumStartInterval));
                xmlWriter.WriteEndElement();
            }
            if ((this.RunsInsideExclusiveAreaRefs.Count > 0))
            {
                xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REFS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.RunsInsideExclusiveAreaRefs.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ExclusiveAreaObjectRef item = ((ExclusiveAreaObjectRef)(enumerator.Current));
                    xmlWriter.WriteStartElement("RUNS-INSIDE-EXCLUSIVE-AREA-REF", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // A lazily created reference with no target path counts as unset and is omitted. So
            // merely reading SwAddrMethodRef earlier does not add an empty element to the output.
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
                while (enumerator.MoveNext())
                {
                    ModeDeclarationGroupPrototypeRefConditional item = ((ModeDeclarationGroupPrototypeRefConditional)(enumerator.Current));
                    // AccessedModeGroups and ManagedModeGroups items share this element name; the
                    // wrappers keep the two lists apart.
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ActivationPoints.Count > 0))
            {
                xmlWriter.WriteStartElement("ACTIVATION-POINTS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.ActivationPoints.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    BswInternalTriggeringPointRefConditional item = ((BswInternalTriggeringPointRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.CalledEntrys.Count > 0))
            {
                xmlWriter.WriteStartElement("CALLED-ENTRYS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.CalledEntrys.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    BswModuleEntryRefConditional item = ((BswModuleEntryRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("BSW-MODULE-ENTRY-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Omitted on the same rule as SW-ADDR-METHOD-REF: present in memory but without a
            // target path means not written.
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
                while (enumerator.MoveNext())
                {
                    TriggerRefConditional item = ((TriggerRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("TRIGGER-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            if ((this.ManagedModeGroups.Count > 0))
            {
                xmlWriter.WriteStartElement("MANAGED-MODE-GROUPS", XmlFormatHelpers.NamespaceUrl);
                IEnumerator enumerator = this.ManagedModeGroups.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    ModeDeclarationGroupPrototypeRefConditional item = ((ModeDeclarationGroupPrototypeRefConditional)(enumerator.Current));
                    xmlWriter.WriteStartElement("MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL", XmlFormatHelpers.NamespaceUrl);
                    item.WriteAsXml(xmlWriter);
                    xmlWriter.WriteEndElement();
                }
                xmlWriter.WriteEndElement();
            }
            // Omitted on the same rule as the other single references.
            if (((this.SchedulerNamePrefixRef != null) 
                        && (string.IsNullOrEmpty(this.SchedulerNamePrefixRef.TargetPath) == false)))
            {
                xmlWriter.WriteStartElement("SCHEDULER-NAME-PREFIX-REF", XmlFormatHelpers.NamespaceUrl);
                this.SchedulerNamePrefixRef.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
            // The variation point is written last, matching its place at the end of the sequence
            // ReadFromXml expects.
            if ((this.VariationPoint != null))
            {
                xmlWriter.WriteStartElement("VARIATION-POINT", XmlFormatHelpers.NamespaceUrl);
                this.VariationPoint.WriteAsXml(xmlWriter);
                xmlWriter.WriteEndElement();
            }
        }
        
        /// <summary>
        /// Read instance from XML.
        /// </summary>
        /// <param name="xmlReader">The XML reader.</param>
        public override void ReadFromXml(XmlReader xmlReader)
        {
            #region Read attributes.
            // Attributes are read first. S, T and UUID are stored; any other attribute is skipped
            // without error.
            while (xmlReader.MoveToNextAttribute())
            {
                if (xmlReader.LocalName == "S")
                {
                    this.S = xmlReader.ReadContentAsString();
                }
                else
                {
                    if (xmlReader.LocalName == "T")
                    {
                        this.T = xmlReader.ReadContentAsString();
                    }
                    else
                    {
                        if (xmlReader.LocalName == "UUID")
                        {
                            this.Uuid = xmlReader.ReadContentAsString();
                        }
                    }
                }
            }
            // The reader must move back from the last attribute to the element, because
            // IsEmptyElement reports false while the reader sits on an attribute.
            xmlReader.MoveToElement();
            if (xmlReader.IsEmptyElement)
            {
                // For a self-closing element nothing else is read and the reader stays on that
                // element. The caller's next Read moves past it, the same way this method handles
                // its own children.
                return;
            }
            #endregion
            #region Read elements.
            // Read start element node.
            xmlReader.Read();
            // Read element 'SHORT-NAME'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SHORT-NAME"))
            {
                // An empty SHORT-NAME leaves ShortName unchanged. Otherwise the reader steps onto
                // the content, where a text node or an immediate end tag is accepted.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    // Check value within element 'SHORT-NAME'.
                    if ((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        // Any other node, such as a nested element, is passed to
                        // HandleXmlFormatError.
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // ReadContentAsString consumes the text content and stops at the next
                    // non-content node, normally the end tag, which the following Read steps past.
                    this.ShortName = xmlReader.ReadContentAsString();
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'LONG-NAME'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "LONG-NAME"))
            {
                // The inherited parts are read directly here rather than through a base call, in
                // the fixed order SHORT-NAME, LONG-NAME, DESC, CATEGORY, ADMIN-DATA, INTRODUCTION,
                // ANNOTATIONS. Each is optional, and a missing one just fails its test.
                this.LongName = new MultilanguageLongName();
                // The child reads up to its own end tag, or stays on its element if that is empty.
                // The Read after it moves onto the next sibling.
                this.LongName.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read element 'DESC'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "DESC"))
            {
                this.Desc = new MultiLanguageOverviewParagraph();
                this.Desc.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read element 'CATEGORY'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CATEGORY"))
            {
                // Read with the same text rules as SHORT-NAME; an empty CATEGORY leaves Category
                // unchanged.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    // Check value within element 'CATEGORY'.
                    if ((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    this.Category = xmlReader.ReadContentAsString();
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'ADMIN-DATA'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ADMIN-DATA"))
            {
                // A new AdminData replaces any earlier one and reads its own subtree.
                this.AdminData = new AdminData();
                this.AdminData.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read element 'INTRODUCTION'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "INTRODUCTION"))
            {
                this.Introduction = new DocumentationBlock();
                this.Introduction.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read element 'ANNOTATIONS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ANNOTATIONS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    // The loop stops at the first node that is not an ANNOTATION element. Anything
                    // other than the ANNOTATIONS end tag at that point goes to
                    // HandleXmlFormatError.
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "ANNOTATION"))
                    {
                        // Each item is constructed with this object as parent and added to the
                        // collection before it reads its own content.
                        Annotation item = new Annotation(this);
                        this.Annotations.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ANNOTATIONS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ANNOTATIONS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'CAN-ENTER-EXCLUSIVE-AREA-REFS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
            {
                // An empty wrapper adds nothing. Otherwise the items are appended to whatever the
                // collection already holds, so reading into a filled object accumulates entries.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "CAN-ENTER-EXCLUSIVE-AREA-REF"))
                    {
                        ExclusiveAreaObjectRef item = new ExclusiveAreaObjectRef(this);
                        this.CanEnterExclusiveAreaRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CAN-ENTER-EXCLUSIVE-AREA-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CAN-ENTER-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'MINIMUM-START-INTERVAL'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MINIMUM-START-INTERVAL"))
            {
                // An empty MINIMUM-START-INTERVAL leaves the interval unset, so
                // HasMinimumStartInterval stays as it was.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    // Check value within element 'MINIMUM-START-INTERVAL'.
                    if ((xmlReader.NodeType != XmlNodeType.Text) 
                                && (xmlReader.NodeType != XmlNodeType.EndElement))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "Text node expected.");
                    }
                    // Assigning through the property also raises HasMinimumStartInterval, so a
                    // read value is written out again. Text that is not a valid double makes
                    // ReadContentAsDouble throw.
                    this.MinimumStartInterval = xmlReader.ReadContentAsDouble();
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'RUNS-INSIDE-EXCLUSIVE-AREA-REFS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
            {
                // Follows the same wrapper-and-items pattern as CAN-ENTER-EXCLUSIVE-AREA-REFS,
                // with RUNS-INSIDE-EXCLUSIVE-AREA-REF as the item element.
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "RUNS-INSIDE-EXCLUSIVE-AREA-REF"))
                    {
                        ExclusiveAreaObjectRef item = new ExclusiveAreaObjectRef(this);
                        this.RunsInsideExclusiveAreaRefs.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "RUNS-INSIDE-EXCLUSIVE-AREA-REFS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'RUNS-INSIDE-EXCLUSIVE-AREA-REFS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'SW-ADDR-METHOD-REF'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SW-ADDR-METHOD-REF"))
            {
                // No new object is created: the lazily created SwAddrMethodRef is filled in place
                // and keeps this object as its parent.
                this.SwAddrMethodRef.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read element 'ACCESSED-MODE-GROUPS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACCESSED-MODE-GROUPS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL"))
                    {
                        ModeDeclarationGroupPrototypeRefConditional item = new ModeDeclarationGroupPrototypeRefConditional(this);
                        // Items here and under MANAGED-MODE-GROUPS share an element name, so the
                        // list they land in depends only on which wrapper is open.
                        this.AccessedModeGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ACCESSED-MODE-GROUPS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ACCESSED-MODE-GROUPS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'ACTIVATION-POINTS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ACTIVATION-POINTS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "BSW-INTERNAL-TRIGGERING-POINT-REF-CONDITIONAL"))
                    {
                        // Each activation point is parented to this object and appended before
                        // reading, in document order.
                        BswInternalTriggeringPointRefConditional item = new BswInternalTriggeringPointRefConditional(this);
                        this.ActivationPoints.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ACTIVATION-POINTS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ACTIVATION-POINTS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'CALLED-ENTRYS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "CALLED-ENTRYS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "BSW-MODULE-ENTRY-REF-CONDITIONAL"))
                    {
                        // Each called entry is parented to this object and appended before
                        // reading, in document order.
                        BswModuleEntryRefConditional item = new BswModuleEntryRefConditional(this);
                        this.CalledEntrys.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "CALLED-ENTRYS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'CALLED-ENTRYS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'IMPLEMENTED-ENTRY-REF'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "IMPLEMENTED-ENTRY-REF"))
            {
                // Filled in place on the lazily created reference, like SW-ADDR-METHOD-REF.
                this.ImplementedEntryRef.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read element 'ISSUED-TRIGGERS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "ISSUED-TRIGGERS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "TRIGGER-REF-CONDITIONAL"))
                    {
                        // Each issued trigger is parented to this object and appended before
                        // reading, in document order.
                        TriggerRefConditional item = new TriggerRefConditional(this);
                        this.IssuedTriggers.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "ISSUED-TRIGGERS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'ISSUED-TRIGGERS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'MANAGED-MODE-GROUPS'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "MANAGED-MODE-GROUPS"))
            {
                if (xmlReader.IsEmptyElement == false)
                {
                    // Read start element node.
                    xmlReader.Read();
                    while ((xmlReader.NodeType == XmlNodeType.Element) 
                                && (xmlReader.LocalName == "MODE-DECLARATION-GROUP-PROTOTYPE-REF-CONDITIONAL"))
                    {
                        // Lands in ManagedModeGroups only because the MANAGED-MODE-GROUPS wrapper
                        // is open; the item element name is the same as for accessed groups.
                        ModeDeclarationGroupPrototypeRefConditional item = new ModeDeclarationGroupPrototypeRefConditional(this);
                        this.ManagedModeGroups.Add(item);
                        item.ReadFromXml(xmlReader);
                        // Read end element node.
                        xmlReader.Read();
                    }
                    if ((xmlReader.NodeType != XmlNodeType.EndElement) 
                                || (xmlReader.LocalName != "MANAGED-MODE-GROUPS"))
                    {
                        XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected for \'MANAGED-MODE-GROUPS\'.");
                    }
                }
                // Read end element node.
                xmlReader.Read();
            }
            // Read element 'SCHEDULER-NAME-PREFIX-REF'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "SCHEDULER-NAME-PREFIX-REF"))
            {
                // Filled in place on the lazily created reference, like SW-ADDR-METHOD-REF.
                this.SchedulerNamePrefixRef.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read element 'VARIATION-POINT'.
            if ((xmlReader.NodeType == XmlNodeType.Element) 
                        && (xmlReader.LocalName == "VARIATION-POINT"))
            {
                // A fresh VariationPoint replaces any earlier one, and the setter parents it
                // before its content is read.
                this.VariationPoint = new VariationPoint();
                this.VariationPoint.ReadFromXml(xmlReader);
                // Read start/end element node.
                xmlReader.Read();
            }
            // Read end element node.
            if ((xmlReader.NodeType != XmlNodeType.EndElement))
            {
                // Every element is optional and each test runs once in sequence, so any unknown or
                // out-of-order element reaches this check. Example: if MINIMUM-START-INTERVAL
                // comes before CAN-ENTER-EXCLUSIVE-AREA-REFS, the interval is read, every later
                // test misses the list, and the reader arrives here on an Element node. On success
                // the reader is left on this object's end tag for the caller to step past.
                XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
            }
            #endregion
        }
    }
}
