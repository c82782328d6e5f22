using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanClusterConditional - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanClusterConditionalCollection : IAutosarObjectCollection<CanClusterConditional>
	{
		/// <summary>
		/// Hides the base Add, limiting the items to CanClusterConditional variants.
		/// </summary>
		new void Add(CanClusterConditional item);

		new void Insert(int index, CanClusterConditional item);

		/// <summary>
		/// Creates a new cluster variant, adds it and returns it so the caller can fill in its
		/// content.
		/// </summary>
		CanClusterConditional AddNew();
	}
}
