/*
 * Declares a collection of chapter-content choice items that, besides the mixed list, exposes one
 * typed collection per allowed content kind and its own add, insert and create members.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Represents the possible specializations of the abstract class IChapterContent.
	/// </summary>
	public interface IChapterContent_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.IChapterContent_ChoiceItem>
	{
		/// <summary>
		/// Each of these read-only properties yields a collection typed to one specialization, such
		/// as paragraphs, lists, figures or tables.
		/// </summary>
		IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s { get; }
		IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs { get; }
		IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims { get; }
		IAutosarObjectCollection<List> Lists { get; }
		IAutosarObjectCollection<DefList> DefLists { get; }
		IAutosarObjectCollection<LabeledList> LabeledLists { get; }
		IAutosarObjectCollection<MlFormula> MlFormulas { get; }
		IAutosarObjectCollection<MlFigure> MlFigures { get; }
		IAutosarObjectCollection<Note> Notes { get; }
		IAutosarObjectCollection<TraceableText> TraceableTexts { get; }
		IAutosarObjectCollection<StructuredReq> StructuredReqs { get; }
		IAutosarObjectCollection<Table> Tables { get; }
		IAutosarObjectCollection<Prms> Prmss { get; }

		new void Add(IChapterContent_ChoiceItem item);

		new void Insert(int index, IChapterContent_ChoiceItem item);

		/// <summary>
		/// TT must implement the choice-item interface and have a parameterless constructor, so
		/// only concrete content kinds can be created here.
		/// </summary>
		new TT AddNew<TT>() where TT : IChapterContent_ChoiceItem, new();
	}
}
