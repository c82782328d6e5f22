using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Long name in one language.
	/// </summary>
	public interface ILLongName : ILanguageSpecific
	{
		string ValueAsString { get; set; }
	}
}
