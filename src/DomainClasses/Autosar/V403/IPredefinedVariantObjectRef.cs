using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to a predefined variant.
	/// </summary>
	public interface IPredefinedVariantObjectRef : IAutosarObjectRef
	{
		PredefinedVariant Target { get; set; }
	}
}
