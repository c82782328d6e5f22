/*
 * Declares the choice-item collection for chapter models, offering the same typed content
 * collections as chapter content plus topic and chapter kinds, so a chapter model can also hold
 * topics and chapters.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// Represents the possible specializations of the abstract class IChapterModel.
	/// </summary>
	public interface IChapterModel_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<torneTec.DomainClasses.Autosar.V403.IChapterModel_ChoiceItem>
	{
		/// <summary>
		/// The first thirteen properties repeat the chapter-content kinds, and each gives a
		/// collection typed to one specialization.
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
		/// <summary>
		/// These four kinds appear only in this collection and let a chapter model contain topics,
		/// chapters and their query forms.
		/// </summary>
		IAutosarObjectCollection<Topic1> Topic1s { get; }
		IAutosarObjectCollection<MsrQueryTopic1> MsrQueryTopic1s { get; }
		IAutosarObjectCollection<Chapter> Chapters { get; }
		IAutosarObjectCollection<MsrQueryChapter> MsrQueryChapters { get; }

		/// <summary>
		/// Declared with new, so when called through this interface type it hides any
		/// same-signature member inherited from the base collection interface.
		/// </summary>
		new void Add(IChapterModel_ChoiceItem item);

		new void Insert(int index, IChapterModel_ChoiceItem item);

		new TT AddNew<TT>() where TT : IChapterModel_ChoiceItem, new();
	}
}
