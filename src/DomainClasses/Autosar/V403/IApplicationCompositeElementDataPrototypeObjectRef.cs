using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to an element of an application composite data type.
	/// </summary>
	public interface IApplicationCompositeElementDataPrototypeObjectRef : IAutosarObjectRef
	{
	}
}
