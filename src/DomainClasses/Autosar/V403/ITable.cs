/*
 * A table element that is paginateable and document-view selectable. Colsep, Rowsep, Pgwide and
 * Tabstyle are plain strings, while Float, Frame and Orient are enums, each with a separate Has
 * bool. Content lives in the Tgroups collection and the settable TableCaption.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ITable : IPaginateable, IDocumentViewSelectable, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Colsep, Rowsep and Pgwide are strings, so this interface enforces no format on them.
		/// </summary>
		string Colsep { get; set; }
		FloatEnum Float { get; set; }
		bool HasFloat { get; set; }
		FrameEnum Frame { get; set; }
		bool HasFrame { get; set; }
		string HelpEntry { get; set; }
		OrientEnum Orient { get; set; }
		bool HasOrient { get; set; }
		string Pgwide { get; set; }
		string Rowsep { get; set; }
		string Tabstyle { get; set; }
		Caption TableCaption { get; set; }
		ITgroupCollection Tgroups { get; }
		VariationPoint VariationPoint { get; set; }
	}
}
