using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanTpNode - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanTpNodeCollection : IAutosarObjectCollection<CanTpNode>
	{
		/// <summary>
		/// Looks up a node by its short name, the key for nodes.
		/// </summary>
		CanTpNode this[string shortName] { get; set; }

		/// <summary>
		/// Hides the base Add so that only CanTpNode items are taken.
		/// </summary>
		new void Add(CanTpNode item);

		new void Insert(int index, CanTpNode item);

		/// <summary>
		/// Creates a node with the given short name, adds it and returns it.
		/// </summary>
		CanTpNode AddNew(string shortName);
	}
}
