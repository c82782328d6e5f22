using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A plain text item.
	/// </summary>
	public interface IStringObject : IAutosarObject
	{
		string Value { get; set; }
	}
}
