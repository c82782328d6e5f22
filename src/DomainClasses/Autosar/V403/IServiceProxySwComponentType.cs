using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Atomic component type that distributes a service in a system.
	/// </summary>
	public interface IServiceProxySwComponentType : IAtomicSwComponentType, IArPackage_Element
	{
	}
}
