using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Reference to an exclusive area.
	/// </summary>
	public interface IExclusiveAreaObjectRef : IAutosarObjectRef
	{
		ExclusiveArea Target { get; set; }
	}
}
