using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Verbatim text item (VT) of a computation constant.
	/// </summary>
	public interface IVerbatimStringSimpleObject : IAutosarObject
	{
		string Value { get; set; }
	}
}
