using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Special data item (SD) holding verbatim text.
	/// </summary>
	public interface IVerbatimStringPlainObject : IAutosarObject
	{
		string Value { get; set; }
	}
}
