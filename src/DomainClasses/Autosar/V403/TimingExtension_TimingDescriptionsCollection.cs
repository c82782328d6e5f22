/*
 * Keeps the timing descriptions of a timing extension as one ordered list of
 * ITimingExtension_TimingDescription items, looked up by ShortName. It also offers fourteen typed
 * subcollections, one per concrete description type. Each subcollection is built lazily and
 * constructed with this collection as its argument. The four entry points here that put an item in
 * (Add, AddNew, Insert and the indexer setter) store it in the base list first and then set the
 * item's ParentElement to this collection. Name lookup is a linear scan, so its cost grows with
 * Count.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class TimingExtension_TimingDescriptionsCollection : AutosarObjectCollection<ITimingExtension_TimingDescription>, ITimingExtension_TimingDescriptionsCollection
    {
        #region fields
        /// <summary>
        /// Each field below backs one typed property. It stays null until that property is first
        /// read and is never set back to null by this class.
        /// </summary>
        private IAutosarObjectCollection<TdEventBswInternalBehavior> _tdEventBswInternalBehaviors;
        private IAutosarObjectCollection<TdEventBswModeDeclaration> _tdEventBswModeDeclarations;
        private IAutosarObjectCollection<TdEventBswModule> _tdEventBswModules;
        private IAutosarObjectCollection<TdEventComplex> _tdEventComplexs;
        private IAutosarObjectCollection<TdEventFrClusterCycleStart> _tdEventFrClusterCycleStarts;
        private IAutosarObjectCollection<TdEventFrame> _tdEventFrames;
        private IAutosarObjectCollection<TdEventIPdu> _tdEventIPdus;
        private IAutosarObjectCollection<TdEventISignal> _tdEventISignals;
        private IAutosarObjectCollection<TdEventModeDeclaration> _tdEventModeDeclarations;
        private IAutosarObjectCollection<TdEventOperation> _tdEventOperations;
        private IAutosarObjectCollection<TdEventSwcInternalBehavior> _tdEventSwcInternalBehaviors;
        private IAutosarObjectCollection<TdEventTtCanCycleStart> _tdEventTtCanCycleStarts;
        private IAutosarObjectCollection<TdEventVariableDataPrototype> _tdEventVariableDataPrototypes;
        private IAutosarObjectCollection<TimingDescriptionEventChain> _timingDescriptionEventChains;
        #endregion

        #region constructors
        /// <summary>
        /// Creates the collection without handing an owner to the base class.
        /// </summary>
        public TimingExtension_TimingDescriptionsCollection()
        {
        }

        /// <summary>
        /// Passes the owning object to the base collection, which keeps it as this collection's
        /// parent.
        /// </summary>
        public TimingExtension_TimingDescriptionsCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region properties

        /// <summary>
        /// Built on first read and cached in its field, so every later read returns the same
        /// instance. Every typed property in this class follows this pattern for its own element
        /// type.
        /// </summary>
        public IAutosarObjectCollection<TdEventBswInternalBehavior> TdEventBswInternalBehaviors
        {
            get
            {
                // A null field means the subcollection has not been requested yet. Collections
                // never asked for cost nothing.
                if (_tdEventBswInternalBehaviors == null)
                {
                    _tdEventBswInternalBehaviors = new AutosarObjectChoiceSubcollection<TdEventBswInternalBehavior, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventBswInternalBehaviors;
            }
        }

        public IAutosarObjectCollection<TdEventBswModeDeclaration> TdEventBswModeDeclarations
        {
            get
            {
                if (_tdEventBswModeDeclarations == null)
                {
                    _tdEventBswModeDeclarations = new AutosarObjectChoiceSubcollection<TdEventBswModeDeclaration, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventBswModeDeclarations;
            }
        }

        public IAutosarObjectCollection<TdEventBswModule> TdEventBswModules
        {
            get
            {
                if (_tdEventBswModules == null)
                {
                    _tdEventBswModules = new AutosarObjectChoiceSubcollection<TdEventBswModule, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventBswModules;
            }
        }

        public IAutosarObjectCollection<TdEventComplex> TdEventComplexs
        {
            get
            {
                if (_tdEventComplexs == null)
                {
                    _tdEventComplexs = new AutosarObjectChoiceSubcollection<TdEventComplex, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventComplexs;
            }
        }

        public IAutosarObjectCollection<TdEventFrClusterCycleStart> TdEventFrClusterCycleStarts
        {
            get
            {
                if (_tdEventFrClusterCycleStarts == null)
                {
                    _tdEventFrClusterCycleStarts = new AutosarObjectChoiceSubcollection<TdEventFrClusterCycleStart, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventFrClusterCycleStarts;
            }
        }

        public IAutosarObjectCollection<TdEventFrame> TdEventFrames
        {
            get
            {
                if (_tdEventFrames == null)
                {
                    _tdEventFrames = new AutosarObjectChoiceSubcollection<TdEventFrame, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventFrames;
            }
        }

        public IAutosarObjectCollection<TdEventIPdu> TdEventIPdus
        {
            get
            {
                if (_tdEventIPdus == null)
                {
                    _tdEventIPdus = new AutosarObjectChoiceSubcollection<TdEventIPdu, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventIPdus;
            }
        }

        public IAutosarObjectCollection<TdEventISignal> TdEventISignals
        {
            get
            {
                if (_tdEventISignals == null)
                {
                    _tdEventISignals = new AutosarObjectChoiceSubcollection<TdEventISignal, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventISignals;
            }
        }

        public IAutosarObjectCollection<TdEventModeDeclaration> TdEventModeDeclarations
        {
            get
            {
                if (_tdEventModeDeclarations == null)
                {
                    _tdEventModeDeclarations = new AutosarObjectChoiceSubcollection<TdEventModeDeclaration, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventModeDeclarations;
            }
        }

        public IAutosarObjectCollection<TdEventOperation> TdEventOperations
        {
            get
            {
                if (_tdEventOperations == null)
                {
                    _tdEventOperations = new AutosarObjectChoiceSubcollection<TdEventOperation, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventOperations;
            }
        }

        public IAutosarObjectCollection<TdEventSwcInternalBehavior> TdEventSwcInternalBehaviors
        {
            get
            {
                if (_tdEventSwcInternalBehaviors == null)
                {
                    _tdEventSwcInternalBehaviors = new AutosarObjectChoiceSubcollection<TdEventSwcInternalBehavior, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventSwcInternalBehaviors;
            }
        }

        public IAutosarObjectCollection<TdEventTtCanCycleStart> TdEventTtCanCycleStarts
        {
            get
            {
                if (_tdEventTtCanCycleStarts == null)
                {
                    _tdEventTtCanCycleStarts = new AutosarObjectChoiceSubcollection<TdEventTtCanCycleStart, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventTtCanCycleStarts;
            }
        }

        public IAutosarObjectCollection<TdEventVariableDataPrototype> TdEventVariableDataPrototypes
        {
            get
            {
                if (_tdEventVariableDataPrototypes == null)
                {
                    _tdEventVariableDataPrototypes = new AutosarObjectChoiceSubcollection<TdEventVariableDataPrototype, ITimingExtension_TimingDescription>(this);
                }

                return _tdEventVariableDataPrototypes;
            }
        }

        /// <summary>
        /// Last of the fourteen typed subcollections. It is created and cached the same way as the
        /// others.
        /// </summary>
        public IAutosarObjectCollection<TimingDescriptionEventChain> TimingDescriptionEventChains
        {
            get
            {
                if (_timingDescriptionEventChains == null)
                {
                    _timingDescriptionEventChains = new AutosarObjectChoiceSubcollection<TimingDescriptionEventChain, ITimingExtension_TimingDescription>(this);
                }

                return _timingDescriptionEventChains;
            }
        }

        /// <summary>
        /// Looks up and replaces items by ShortName rather than by position. The position-based
        /// indexer of the base list stays reachable through base[index].
        /// </summary>
        public ITimingExtension_TimingDescription this[string shortName]
        {
            get
            {
                // Uses string ==, which is ordinal and case-sensitive. With duplicate names the
                // first item in list order wins, and a null shortName matches an item whose
                // ShortName is null.
                foreach (ITimingExtension_TimingDescription item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                // No match gives null rather than throwing, so callers must check the result.
                return null;
            }
            // Example with items A, B in that order: this["B"] = X leaves A, X; this["B"] = null
            // leaves A; this["C"] = X appends to give A, B, X; this["C"] = null changes nothing.
            set
            {
                // An index loop is used instead of foreach because the body replaces or removes an
                // element. The method returns straight after, so only the first matching item is
                // touched.
                for (int index = 0; index < Count; index++)
                {
                    if (base[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[index] = value;
                            // The parent link is set only once the new item sits in the slot the
                            // old one held.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // A null value means delete, so the matching entry leaves the list.
                            RemoveAt(index);
                        }
                        return;
                    }
                }
                // Reached only when no item carries this name. A non-null value is appended, and a
                // null one is ignored.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }
        #endregion

        #region methods

        /// <summary>
        /// Appends to the end and then parents the item. Calling base.Add explicitly avoids
        /// re-entering this method.
        /// </summary>
        public void Add(ITimingExtension_TimingDescription item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Example: AddNew&lt;TdEventFrame&gt;("F1") builds a TdEventFrame through its
        /// parameterless constructor, appends it, parents it, names it F1 and returns it typed as
        /// TdEventFrame, so no cast is needed.
        /// </summary>
        public TT AddNew<TT>(string shortName) where TT : ITimingExtension_TimingDescription, new()
        {
            TT result = new TT();

            base.Add(result);
            result.ParentElement = this;
            // The name is assigned after the item is already in the list and parented.
            result.ShortName = shortName;

            return result;
        }

        /// <summary>
        /// Puts the item at the given position and then parents it. Range checks on index are left
        /// to base.Insert.
        /// </summary>
        public void Insert(int index, ITimingExtension_TimingDescription item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
