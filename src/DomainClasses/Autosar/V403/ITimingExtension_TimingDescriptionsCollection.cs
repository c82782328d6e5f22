/*
 * Declares the collection of timing descriptions held by a timing extension, with items typed by
 * the ITimingExtension_TimingDescription interface. Alongside the main sequence, it exposes
 * fourteen get-only typed collections, one for each concrete description kind, running from
 * TdEventBswInternalBehavior to TimingDescriptionEventChain. It also offers short-name lookup and
 * generic creation.
 */
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingExtension_TimingDescriptionsCollection : IAutosarObjectCollection<ITimingExtension_TimingDescription>, IAutosarObjectBase, IEnumerable
    {
        #region Public Properties
        /// <summary>
        /// This interface does not say whether these typed collections share items with the main
        /// sequence.
        /// </summary>
        IAutosarObjectCollection<TdEventBswInternalBehavior> TdEventBswInternalBehaviors
        {
            get;
        }

        IAutosarObjectCollection<TdEventBswModeDeclaration> TdEventBswModeDeclarations
        {
            get;
        }

        IAutosarObjectCollection<TdEventBswModule> TdEventBswModules
        {
            get;
        }

        IAutosarObjectCollection<TdEventComplex> TdEventComplexs
        {
            get;
        }

        IAutosarObjectCollection<TdEventFrClusterCycleStart> TdEventFrClusterCycleStarts
        {
            get;
        }

        IAutosarObjectCollection<TdEventFrame> TdEventFrames
        {
            get;
        }

        IAutosarObjectCollection<TdEventIPdu> TdEventIPdus
        {
            get;
        }

        IAutosarObjectCollection<TdEventISignal> TdEventISignals
        {
            get;
        }

        IAutosarObjectCollection<TdEventModeDeclaration> TdEventModeDeclarations
        {
            get;
        }

        IAutosarObjectCollection<TdEventOperation> TdEventOperations
        {
            get;
        }

        IAutosarObjectCollection<TdEventSwcInternalBehavior> TdEventSwcInternalBehaviors
        {
            get;
        }

        IAutosarObjectCollection<TdEventTtCanCycleStart> TdEventTtCanCycleStarts
        {
            get;
        }

        IAutosarObjectCollection<TdEventVariableDataPrototype> TdEventVariableDataPrototypes
        {
            get;
        }

        IAutosarObjectCollection<TimingDescriptionEventChain> TimingDescriptionEventChains
        {
            get;
        }

        
        #endregion

        #region Public Methods
        /// <summary>
        /// Reads or assigns a timing description by its short name.
        /// </summary>
        ITimingExtension_TimingDescription this[string shortName]
        {
            get;
            set;
        }
        void Add(ITimingExtension_TimingDescription item);
        /// <summary>
        /// TT must implement ITimingExtension_TimingDescription and have a public parameterless
        /// constructor, and both are checked at compile time. The short name is passed separately
        /// because that constructor takes none. For example, AddNew&lt;TdEventFrame&gt;("Ev1")
        /// compiles only if TdEventFrame meets both rules.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT : ITimingExtension_TimingDescription, new();
        void Insert(int index, ITimingExtension_TimingDescription item);
        #endregion

    }
}
