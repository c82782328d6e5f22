using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Application data type of a single value.
	/// </summary>
	public interface IApplicationPrimitiveDataType : IAutosarDataType
	{
	}
}
