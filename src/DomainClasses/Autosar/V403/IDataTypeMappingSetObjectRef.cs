using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to a data type mapping set.
	/// </summary>
	public interface IDataTypeMappingSetObjectRef : IAutosarObjectRef
	{
		DataTypeMappingSet Target { get; set; }
	}
}
