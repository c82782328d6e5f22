/*
 * Holds all ISwcInternalBehavior_Event items of a behavior in one mixed collection and also
 * exposes twelve typed IAutosarObjectCollection properties, one per listed event class. New events
 * come from the generic AddNew<TT> or from the fourteen AddNewXxx methods, one per kind. Any event
 * can be looked up or replaced by shortName through the indexer. The typed properties and the
 * AddNewXxx methods do not line up one to one, so check both lists when adding a new event kind.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcInternalBehavior_EventsCollection : IAutosarObjectCollection<ISwcInternalBehavior_Event>, IAutosarObjectBase, IEnumerable
	{
		IAutosarObjectCollection<AsynchronousServerCallReturnsEvent> AsynchronousServerCallReturnsEvents { get; }
		IAutosarObjectCollection<BackgroundEvent> BackgroundEvents { get; }
		IAutosarObjectCollection<DataReceiveErrorEvent> DataReceiveErrorEvents { get; }
		IAutosarObjectCollection<DataReceivedEvent> DataReceivedEvents { get; }
		IAutosarObjectCollection<DataSendCompletedEvent> DataSendCompletedEvents { get; }
		IAutosarObjectCollection<DataWriteCompletedEvent> DataWriteCompletedEvents { get; }
		/// <summary>
		/// ExternalTriggerOccurredEvents has a typed property here but no dedicated AddNewXxx
		/// method below.
		/// </summary>
		IAutosarObjectCollection<ExternalTriggerOccurredEvent> ExternalTriggerOccurredEvents { get; }
		IAutosarObjectCollection<InternalTriggerOccurredEvent> InternalTriggerOccurredEvents { get; }
		IAutosarObjectCollection<ModeSwitchedAckEvent> ModeSwitchedAckEvents { get; }
		IAutosarObjectCollection<OperationInvokedEvent> OperationInvokedEvents { get; }
		IAutosarObjectCollection<SwcModeSwitchEvent> SwcModeSwitchEvents { get; }
		IAutosarObjectCollection<TimingEvent> TimingEvents { get; }
		ISwcInternalBehavior_Event this[string shortName] { get; set; }
		void Add(ISwcInternalBehavior_Event item);
		/// <summary>
		/// TT must implement ISwcInternalBehavior_Event and have a public parameterless
		/// constructor. The caller picks the concrete event class, and the shortName is passed in
		/// explicitly.
		/// </summary>
		TT AddNew<TT>(string shortName) where TT : ISwcInternalBehavior_Event, new();
		void Insert(int index, ISwcInternalBehavior_Event item);
		/// <summary>
		/// Each AddNewXxx method takes an optional shortName. When the argument is left out, null
		/// is passed.
		/// </summary>
		AsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent(string shortName = null);
		BackgroundEvent AddNewBackgroundEvent(string shortName = null);
		DataReceiveErrorEvent AddNewDataReceiveErrorEvent(string shortName = null);
		DataReceivedEvent AddNewDataReceivedEvent(string shortName = null);
		DataSendCompletedEvent AddNewDataSendCompletedEvent(string shortName = null);
		DataWriteCompletedEvent AddNewDataWriteCompletedEvent(string shortName = null);
		/// <summary>
		/// AddNewInitEvent, AddNewOsTaskExecutionEvent and AddNewTransformerHardErrorEvent return
		/// interfaces rather than concrete classes, and none of these kinds has a typed collection
		/// property above.
		/// </summary>
		IInitEvent AddNewInitEvent(string shortName = null);
		InternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent(string shortName = null);
		ModeSwitchedAckEvent AddNewModeSwitchedAckEvent(string shortName = null);
		OperationInvokedEvent AddNewOperationInvokedEvent(string shortName = null);
		IOsTaskExecutionEvent AddNewOsTaskExecutionEvent(string shortName = null);
		SwcModeSwitchEvent AddNewSwcModeSwitchEvent(string shortName = null);
		TimingEvent AddNewTimingEvent(string shortName = null);
		ITransformerHardErrorEvent AddNewTransformerHardErrorEvent(string shortName = null);
	}
}
