using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Verbatim text item (VT) of a value list.
	/// </summary>
	public interface IVerbatimString : IAutosarObject
	{
		string Value { get; set; }
	}
}
