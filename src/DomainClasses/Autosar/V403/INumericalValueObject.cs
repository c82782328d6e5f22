using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A numerical value item (V).
	/// </summary>
	public interface INumericalValueObject : IAutosarObject
	{
		string Value { get; set; }
	}
}
