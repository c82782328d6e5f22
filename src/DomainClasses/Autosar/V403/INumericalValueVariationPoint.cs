using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A numerical value that may depend on system constants.
	/// </summary>
	public interface INumericalValueVariationPoint : IAutosarObject
	{
		MixedContentItemsCollection<INumericalValueVariationPoint_MixedContentItem> MixedContentItems { get; }
	}
}
