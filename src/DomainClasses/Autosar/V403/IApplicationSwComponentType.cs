using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Atomic component type of the application software.
	/// </summary>
	public interface IApplicationSwComponentType : IAtomicSwComponentType, IArPackage_Element
	{
	}
}
