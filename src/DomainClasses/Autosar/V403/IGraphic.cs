/*
 * Describes a graphic's source file, generator and notation, with width, height, scale and fit
 * values for edit and HTML output. Sizes and scales are strings, while fit and notation are enums
 * paired with Has flags.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IGraphic
	
	// End of user code
	public interface IGraphic : IEngineeringObject
	{
		string EditHeight {get; set;}
		string EditWidth {get; set;}
		/// <summary>
		/// GraphicFitEnum is used three times, for Editfit, Fit and HtmlFit. Each is followed by a
		/// Has flag that tells whether it is set.
		/// </summary>
		GraphicFitEnum Editfit {get; set;}
		bool HasEditfit {get; set;}
		string Editscale {get; set;}
		string Filename {get; set;}
		GraphicFitEnum Fit {get; set;}
		bool HasFit {get; set;}
		string Generator {get; set;}
		string Height {get; set;}
		GraphicFitEnum HtmlFit {get; set;}
		bool HasHtmlFit {get; set;}
		string HtmlHeight {get; set;}
		string HtmlScale {get; set;}
		string HtmlWidth {get; set;}
		GraphicNotationEnum Notation {get; set;}
		bool HasNotation {get; set;}
		string Scale {get; set;}
		string Width {get; set;}
	}
}
