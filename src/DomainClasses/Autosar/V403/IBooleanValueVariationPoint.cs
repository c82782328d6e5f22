using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A boolean value that may depend on system constants.
	/// </summary>
	public interface IBooleanValueVariationPoint : IAutosarObject
	{
		MixedContentItemsCollection<IBooleanValueVariationPoint_MixedContentItem> MixedContentItems { get; }
	}
}
