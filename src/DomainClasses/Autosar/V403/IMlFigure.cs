using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	/// <summary>
	/// Figure is defined based on DocBook 5.0. It is contained within
	/// the “para” element from Paginateable of the meta-model and
	/// defines the figure.
	/// </summary>
	public interface IMlFigure : IPaginateable 
	{
		#region Attribute Variables

		/// <summary>
		/// Frame and Pgwide are meaningful only when HasFrame and HasPgwide are true.
		/// </summary>
		FrameEnum Frame {get;set;}

		bool HasFrame {get;set;}

		string HelpEntry {get;set;}

		PgwideEnum Pgwide {get;set;}

		bool HasPgwide {get;set;}

		Caption FigureCaption {get;set;}

		/// <summary>
		/// LGraphic and Verbatim are two different ways of giving the figure's content.
		/// </summary>
		LGraphic LGraphic {get;set;}

		MultiLanguageVerbatim Verbatim {get;set;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
