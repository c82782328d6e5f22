/*
 * Defines a mixed collection of internal behavior events. It offers six typed views, one per event
 * kind, and also supports short-name lookup, Add, Insert and generic creation over the common
 * event interface.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswInternalBehavior_EventsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IBswInternalBehavior_Event>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable {
        /// <summary>
        /// Each view is typed as IAutosarObjectCollection of one concrete kind, so a caller can
        /// walk only background events without filtering the whole collection.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswBackgroundEvent> BswBackgroundEvents { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswExternalTriggerOccurredEvent> BswExternalTriggerOccurredEvents { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswInternalTriggerOccurredEvent> BswInternalTriggerOccurredEvents { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModeSwitchEvent> BswModeSwitchEvents { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModeSwitchedAckEvent> BswModeSwitchedAckEvents { get; }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswTimingEvent> BswTimingEvents { get; }
        IBswInternalBehavior_Event this[string shortName] { get; set; }
        void Add(IBswInternalBehavior_Event item);
        /// <summary>
        /// TT must implement IBswInternalBehavior_Event and have a public parameterless
        /// constructor, and the call returns TT directly. For example, asking for a timing event
        /// returns a timing event, with no cast.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT : IBswInternalBehavior_Event, new ();
        void Insert(int index, IBswInternalBehavior_Event item);
    }
}
