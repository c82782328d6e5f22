/*
 * Holds ISystemMapping_DataMapping items of mixed kinds in one collection. It also exposes three
 * typed collections, for client/server-to-signal-group, sender/receiver-to-signal-group and
 * sender/receiver-to-signal mappings.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemMapping_DataMappingsCollection : IAutosarObjectCollection<ISystemMapping_DataMapping>, IAutosarObjectBase, IEnumerable
	{
		IAutosarObjectCollection<ClientServerToSignalGroupMapping> ClientServerToSignalGroupMappings { get; }
		IAutosarObjectCollection<SenderReceiverToSignalGroupMapping> SenderReceiverToSignalGroupMappings { get; }
		IAutosarObjectCollection<SenderReceiverToSignalMapping> SenderReceiverToSignalMappings { get; }
		void Add(ISystemMapping_DataMapping item);
		/// <summary>
		/// Creation goes only through AddNew&lt;TT&gt;, which takes no shortName, unlike the events
		/// collection's per-kind methods. TT must implement ISystemMapping_DataMapping and have a
		/// public parameterless constructor.
		/// </summary>
		TT AddNew<TT>() where TT : ISystemMapping_DataMapping, new();
		void Insert(int index, ISystemMapping_DataMapping item);
	}
}
