using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Symbol of an element in the code.
	/// </summary>
	public interface ISymbolProps : IImplementationProps
	{
	}
}
