using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// An integer value that may depend on system constants.
	/// </summary>
	public interface IIntegerValueVariationPoint : IAutosarObject
	{
		MixedContentItemsCollection<IIntegerValueVariationPoint_MixedContentItem> MixedContentItems { get; }
	}
}
