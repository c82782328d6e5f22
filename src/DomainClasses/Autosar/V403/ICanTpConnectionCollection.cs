using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanTpConnection - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanTpConnectionCollection : IAutosarObjectCollection<CanTpConnection>
	{
		/// <summary>
		/// Hides the base Add so that only CanTpConnection items are taken.
		/// </summary>
		new void Add(CanTpConnection item);

		new void Insert(int index, CanTpConnection item);

		/// <summary>
		/// Creates an empty connection, adds it and returns it; connections have no short name key.
		/// </summary>
		CanTpConnection AddNew();
	}
}
