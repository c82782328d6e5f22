/*
 * Declares the collection of timing guarantees held by a timing extension, with items typed by
 * ITimingExtension_TimingGuarantee. It offers eleven get-only typed collections, one for each
 * constraint or event-triggering kind, plus short-name lookup and generic creation on the main
 * sequence.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingExtension_TimingGuaranteesCollection : IAutosarObjectCollection<ITimingExtension_TimingGuarantee>, IAutosarObjectBase, IEnumerable
    {
        #region Public Properties
        /// <summary>
        /// The requirements collection declares the same eleven typed properties in the same order,
        /// so the two lists match member for member.
        /// </summary>
        IAutosarObjectCollection<AgeConstraint> AgeConstraints
        {
            get;
        }

        IAutosarObjectCollection<ArbitraryEventTriggering> ArbitraryEventTriggerings
        {
            get;
        }

        IAutosarObjectCollection<BurstPatternEventTriggering> BurstPatternEventTriggerings
        {
            get;
        }

        IAutosarObjectCollection<ConcretePatternEventTriggering> ConcretePatternEventTriggerings
        {
            get;
        }

        IAutosarObjectCollection<ExecutionOrderConstraint> ExecutionOrderConstraints
        {
            get;
        }

        IAutosarObjectCollection<ExecutionTimeConstraint> ExecutionTimeConstraints
        {
            get;
        }

        IAutosarObjectCollection<LatencyTimingConstraint> LatencyTimingConstraints
        {
            get;
        }

        IAutosarObjectCollection<OffsetTimingConstraint> OffsetTimingConstraints
        {
            get;
        }

        IAutosarObjectCollection<PeriodicEventTriggering> PeriodicEventTriggerings
        {
            get;
        }

        IAutosarObjectCollection<SporadicEventTriggering> SporadicEventTriggerings
        {
            get;
        }

        IAutosarObjectCollection<SynchronizationTimingConstraint> SynchronizationTimingConstraints
        {
            get;
        }

        
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads or assigns a guarantee by its short name.
        /// </summary>
        ITimingExtension_TimingGuarantee this[string shortName]
        {
            get;
            set;
        }
        void Add(ITimingExtension_TimingGuarantee item);
        /// <summary>
        /// TT must implement ITimingExtension_TimingGuarantee and have a public parameterless
        /// constructor, which is checked at compile time. The short name is passed separately
        /// because that constructor takes none.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT : ITimingExtension_TimingGuarantee, new();
        void Insert(int index, ITimingExtension_TimingGuarantee item);
        #endregion

    }
}
