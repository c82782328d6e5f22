using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Constant result of a computation scale.
	/// </summary>
	public interface ICompuConst : IAutosarObject
	{
		VerbatimStringObject CreateChoiceItemAsVt();
		ICompuConst_ChoiceItem ChoiceItem { get; }
	}
}
