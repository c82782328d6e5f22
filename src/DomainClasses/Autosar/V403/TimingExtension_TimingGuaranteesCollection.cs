/*
 * Keeps the timing guarantees of a timing extension as one ordered list of
 * ITimingExtension_TimingGuarantee items, with lookup by ShortName. Eleven typed subcollections,
 * one per constraint or event-triggering type, are each created on first access and constructed
 * with this collection. Add, AddNew, Insert and the name indexer's setter each put the item into
 * the base list and then point its ParentElement at this collection. Every name lookup walks the
 * list from the start.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class TimingExtension_TimingGuaranteesCollection : AutosarObjectCollection<ITimingExtension_TimingGuarantee>, ITimingExtension_TimingGuaranteesCollection
    {
        #region fields
        /// <summary>
        /// Backing fields for the typed subcollections. Each is null until its property is first
        /// read and is never cleared afterwards.
        /// </summary>
        private IAutosarObjectCollection<AgeConstraint> _ageConstraints;
        private IAutosarObjectCollection<ArbitraryEventTriggering> _arbitraryEventTriggerings;
        private IAutosarObjectCollection<BurstPatternEventTriggering> _burstPatternEventTriggerings;
        private IAutosarObjectCollection<ConcretePatternEventTriggering> _concretePatternEventTriggerings;
        private IAutosarObjectCollection<ExecutionOrderConstraint> _executionOrderConstraints;
        private IAutosarObjectCollection<ExecutionTimeConstraint> _executionTimeConstraints;
        private IAutosarObjectCollection<LatencyTimingConstraint> _latencyTimingConstraints;
        private IAutosarObjectCollection<OffsetTimingConstraint> _offsetTimingConstraints;
        private IAutosarObjectCollection<PeriodicEventTriggering> _periodicEventTriggerings;
        private IAutosarObjectCollection<SporadicEventTriggering> _sporadicEventTriggerings;
        private IAutosarObjectCollection<SynchronizationTimingConstraint> _synchronizationTimingConstraints;
        #endregion

        #region constructors
        /// <summary>
        /// No owner is passed to the base class here.
        /// </summary>
        public TimingExtension_TimingGuaranteesCollection()
        {
        }

        /// <summary>
        /// The given parent is handed to the base collection as this collection's owner.
        /// </summary>
        public TimingExtension_TimingGuaranteesCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region properties

        /// <summary>
        /// The subcollection is created on the first read and then reused, so repeated reads return
        /// one shared instance. The other ten typed properties repeat this pattern for their own
        /// types.
        /// </summary>
        public IAutosarObjectCollection<AgeConstraint> AgeConstraints
        {
            get
            {
                // Null here only means the subcollection has not been asked for yet.
                if (_ageConstraints == null)
                {
                    _ageConstraints = new AutosarObjectChoiceSubcollection<AgeConstraint, ITimingExtension_TimingGuarantee>(this);
                }

                return _ageConstraints;
            }
        }

        public IAutosarObjectCollection<ArbitraryEventTriggering> ArbitraryEventTriggerings
        {
            get
            {
                if (_arbitraryEventTriggerings == null)
                {
                    _arbitraryEventTriggerings = new AutosarObjectChoiceSubcollection<ArbitraryEventTriggering, ITimingExtension_TimingGuarantee>(this);
                }

                return _arbitraryEventTriggerings;
            }
        }

        public IAutosarObjectCollection<BurstPatternEventTriggering> BurstPatternEventTriggerings
        {
            get
            {
                if (_burstPatternEventTriggerings == null)
                {
                    _burstPatternEventTriggerings = new AutosarObjectChoiceSubcollection<BurstPatternEventTriggering, ITimingExtension_TimingGuarantee>(this);
                }

                return _burstPatternEventTriggerings;
            }
        }

        public IAutosarObjectCollection<ConcretePatternEventTriggering> ConcretePatternEventTriggerings
        {
            get
            {
                if (_concretePatternEventTriggerings == null)
                {
                    _concretePatternEventTriggerings = new AutosarObjectChoiceSubcollection<ConcretePatternEventTriggering, ITimingExtension_TimingGuarantee>(this);
                }

                return _concretePatternEventTriggerings;
            }
        }

        public IAutosarObjectCollection<ExecutionOrderConstraint> ExecutionOrderConstraints
        {
            get
            {
                if (_executionOrderConstraints == null)
                {
                    _executionOrderConstraints = new AutosarObjectChoiceSubcollection<ExecutionOrderConstraint, ITimingExtension_TimingGuarantee>(this);
                }

                return _executionOrderConstraints;
            }
        }

        public IAutosarObjectCollection<ExecutionTimeConstraint> ExecutionTimeConstraints
        {
            get
            {
                if (_executionTimeConstraints == null)
                {
                    _executionTimeConstraints = new AutosarObjectChoiceSubcollection<ExecutionTimeConstraint, ITimingExtension_TimingGuarantee>(this);
                }

                return _executionTimeConstraints;
            }
        }

        public IAutosarObjectCollection<LatencyTimingConstraint> LatencyTimingConstraints
        {
            get
            {
                if (_latencyTimingConstraints == null)
                {
                    _latencyTimingConstraints = new AutosarObjectChoiceSubcollection<LatencyTimingConstraint, ITimingExtension_TimingGuarantee>(this);
                }

                return _latencyTimingConstraints;
            }
        }

        public IAutosarObjectCollection<OffsetTimingConstraint> OffsetTimingConstraints
        {
            get
            {
                if (_offsetTimingConstraints == null)
                {
                    _offsetTimingConstraints = new AutosarObjectChoiceSubcollection<OffsetTimingConstraint, ITimingExtension_TimingGuarantee>(this);
                }

                return _offsetTimingConstraints;
            }
        }

        public IAutosarObjectCollection<PeriodicEventTriggering> PeriodicEventTriggerings
        {
            get
            {
                if (_periodicEventTriggerings == null)
                {
                    _periodicEventTriggerings = new AutosarObjectChoiceSubcollection<PeriodicEventTriggering, ITimingExtension_TimingGuarantee>(this);
                }

                return _periodicEventTriggerings;
            }
        }

        public IAutosarObjectCollection<SporadicEventTriggering> SporadicEventTriggerings
        {
            get
            {
                if (_sporadicEventTriggerings == null)
                {
                    _sporadicEventTriggerings = new AutosarObjectChoiceSubcollection<SporadicEventTriggering, ITimingExtension_TimingGuarantee>(this);
                }

                return _sporadicEventTriggerings;
            }
        }

        /// <summary>
        /// Last of the eleven typed subcollections, with the same lazy, cached creation.
        /// </summary>
        public IAutosarObjectCollection<SynchronizationTimingConstraint> SynchronizationTimingConstraints
        {
            get
            {
                if (_synchronizationTimingConstraints == null)
                {
                    _synchronizationTimingConstraints = new AutosarObjectChoiceSubcollection<SynchronizationTimingConstraint, ITimingExtension_TimingGuarantee>(this);
                }

                return _synchronizationTimingConstraints;
            }
        }

        /// <summary>
        /// A name-keyed indexer. Position-based access stays available through base[index].
        /// </summary>
        public ITimingExtension_TimingGuarantee this[string shortName]
        {
            get
            {
                // Ordinal, case-sensitive match with ==. Among duplicate names the earliest item
                // is returned.
                foreach (ITimingExtension_TimingGuarantee item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                // Returns null, not an exception, when no item has the name.
                return null;
            }
            // Example with items P, Q: this["Q"] = R gives P, R; this["Q"] = null gives P;
            // this["S"] = R gives P, Q, R; this["S"] = null leaves P, Q unchanged.
            set
            {
                // Indexing by position allows the list to be changed inside the loop. The early
                // return means at most one item is replaced or removed.
                for (int index = 0; index < Count; index++)
                {
                    if (base[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[index] = value;
                            // The replacement is parented only after it has taken the old item's
                            // slot.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the matching item.
                            RemoveAt(index);
                        }
                        return;
                    }
                }
                // Runs only when the name was not found. Nothing happens for a null value.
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
        /// Appends through base.Add, then sets the item's parent to this collection.
        /// </summary>
        public void Add(ITimingExtension_TimingGuarantee item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Example: AddNew&lt;AgeConstraint&gt;("Age1") constructs an AgeConstraint with its
        /// parameterless constructor, appends and parents it, sets its ShortName to Age1 and
        /// returns it as AgeConstraint.
        /// </summary>
        public TT AddNew<TT>(string shortName) where TT : ITimingExtension_TimingGuarantee, new()
        {
            TT result = new TT();

            base.Add(result);
            result.ParentElement = this;
            // Naming happens last, after the item is already stored and parented.
            result.ShortName = shortName;

            return result;
        }

        /// <summary>
        /// Inserts at the given index and then parents the item. Any index validation is up to
        /// base.Insert.
        /// </summary>
        public void Insert(int index, ITimingExtension_TimingGuarantee item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
