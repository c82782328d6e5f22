using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A positive integer value that may depend on system constants.
	/// </summary>
	public interface IPositiveIntegerValueVariationPoint : IAutosarObject
	{
		MixedContentItemsCollection<IPositiveIntegerValueVariationPoint_MixedContentItem> MixedContentItems { get; }
	}
}
