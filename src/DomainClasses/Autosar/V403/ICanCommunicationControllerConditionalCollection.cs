using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interface ---------------------------------------------

	/// <summary>
	/// Collection for objects of type ICanCommunicationControllerConditional - allows runtime-safe access to 
	/// referenced objects.
	/// </summary>
	public interface ICanCommunicationControllerConditionalCollection : IAutosarObjectCollection<CanCommunicationControllerConditional>
	{
		/// <summary>
		/// Hides the base Add so this collection holds only CanCommunicationControllerConditional
		/// variants.
		/// </summary>
		new void Add(CanCommunicationControllerConditional item);

		new void Insert(int index, CanCommunicationControllerConditional item);

		/// <summary>
		/// Creates a new controller variant, adds it and returns it; variants are not looked up by
		/// short name.
		/// </summary>
		CanCommunicationControllerConditional AddNew();
	}
}
