using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to a data type.
	/// </summary>
	public interface IAutosarDataTypeObjectRef : IAutosarObjectRef
	{
		AutosarDataTypeSubtypesEnum Dest { get; set; }
		IAutosarDataType Target { get; set; }
	}
}
