using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Atomic component type of a standardized basic software service.
	/// </summary>
	public interface IServiceSwComponentType : IAtomicSwComponentType, IArPackage_Element
	{
	}
}
