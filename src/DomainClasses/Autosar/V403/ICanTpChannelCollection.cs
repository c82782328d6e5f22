using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanTpChannel - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanTpChannelCollection : IAutosarObjectCollection<CanTpChannel>
	{
		/// <summary>
		/// Looks up a TP channel by short name, the key for channels.
		/// </summary>
		CanTpChannel this[string shortName] { get; set; }

		/// <summary>
		/// Hides the base Add, limiting the items to CanTpChannel.
		/// </summary>
		new void Add(CanTpChannel item);

		new void Insert(int index, CanTpChannel item);

		/// <summary>
		/// Creates a channel with the given short name, adds it and returns it.
		/// </summary>
		CanTpChannel AddNew(string shortName);
	}
}
