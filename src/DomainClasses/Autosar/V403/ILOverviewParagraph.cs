using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Overview paragraph in one language.
	/// </summary>
	public interface ILOverviewParagraph : ILanguageSpecific
	{
		string ValueAsString { get; set; }
	}
}
