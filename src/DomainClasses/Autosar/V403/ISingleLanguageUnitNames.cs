using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Display name of a unit.
	/// </summary>
	public interface ISingleLanguageUnitNames : IAutosarObject
	{
		MixedContentItemsCollection<ISingleLanguageUnitNames_MixedContentItem> MixedContentItems { get; }
	}
}
