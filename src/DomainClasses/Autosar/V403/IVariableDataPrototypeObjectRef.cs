using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to a variable data prototype.
	/// </summary>
	public interface IVariableDataPrototypeObjectRef : IAutosarObjectRef
	{
	}
}
