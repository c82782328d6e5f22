using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to a constant specification mapping set.
	/// </summary>
	public interface IConstantSpecificationMappingSetObjectRef : IAutosarObjectRef
	{
		ConstantSpecificationMappingSet Target { get; set; }
	}
}
