using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Choice collection for AsamMcd2MsrQuery content; each item is one of the choice types, and
	/// the typed views below list the items of a single type.
	/// </summary>
	public interface IChapterOrMsrQuery_ChoiceItemsCollection : IAutosarObjectCollection<IChapterOrMsrQuery_ChoiceItem>
	{
		/// <summary>
		/// Redeclared with new so that callers typed on this interface get an Add that takes only
		/// choice items.
		/// </summary>
		new void Add(IChapterOrMsrQuery_ChoiceItem item);
		/// <summary>
		/// Creates an item of the requested choice type and adds it; TT needs a public
		/// parameterless constructor because of the new() constraint.
		/// </summary>
		new TT AddNew<TT>() where TT : IChapterOrMsrQuery_ChoiceItem, new();
		new void Insert(int index, IChapterOrMsrQuery_ChoiceItem item);
		///<summary>
		/// Chapters of the AsamMcd2MsrQuery content.
		///</summary>
		IAutosarObjectCollection<Chapter> Chapters { get; }
		///<summary>
		/// MSR Query Chapters of the AsamMcd2MsrQuery content.
		///</summary>
		IAutosarObjectCollection<MsrQueryChapter> MsrQueryChapters { get; }
	}
	/// <summary>
	/// Choice collection for Chapter content, which may hold paragraphs, lists, tables, nested
	/// chapters and the other kinds exposed below.
	/// </summary>
	public interface IChapter_ChoiceItemsCollection : IAutosarObjectCollection<IChapter_ChoiceItem>
	{
		new void Add(IChapter_ChoiceItem item);
		/// <summary>
		/// The generic AddNew lets the caller choose which of the many choice types to create, for
		/// example AddNew&lt;Table&gt;().
		/// </summary>
		new TT AddNew<TT>() where TT : IChapter_ChoiceItem, new();
		new void Insert(int index, IChapter_ChoiceItem item);
		///<summary>
		/// Msr Query Paragraphs of the Chapter content.
		///</summary>
		IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s { get; }
		///<summary>
		/// Multi-language Paragraphs of the Chapter content.
		///</summary>
		IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs { get; }
		///<summary>
		/// Multi-language Verbatims of the Chapter content.
		///</summary>
		IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims { get; }
		///<summary>
		/// Lists of the Chapter content.
		///</summary>
		IAutosarObjectCollection<List> Lists { get; }
		///<summary>
		/// Def Lists of the Chapter content.
		///</summary>
		IAutosarObjectCollection<DefList> DefLists { get; }
		///<summary>
		/// Labeled Lists of the Chapter content.
		///</summary>
		IAutosarObjectCollection<LabeledList> LabeledLists { get; }
		///<summary>
		/// Formulas of the Chapter content.
		///</summary>
		IAutosarObjectCollection<MlFormula> MlFormulas { get; }
		///<summary>
		/// Figures of the Chapter content.
		///</summary>
		IAutosarObjectCollection<MlFigure> MlFigures { get; }
		///<summary>
		/// Notes of the Chapter content.
		///</summary>
		IAutosarObjectCollection<Note> Notes { get; }
		///<summary>
		/// Traceable Texts of the Chapter content.
		///</summary>
		IAutosarObjectCollection<TraceableText> TraceableTexts { get; }
		///<summary>
		/// Structured Requirements of the Chapter content.
		///</summary>
		IAutosarObjectCollection<StructuredReq> StructuredReqs { get; }
		///<summary>
		/// Tables of the Chapter content.
		///</summary>
		IAutosarObjectCollection<Table> Tables { get; }
		///<summary>
		/// PRMS Exception of the Chapter content.
		///</summary>
		IAutosarObjectCollection<Prms> Prmss { get; }
		///<summary>
		/// Topic Paragraphs of the Chapter content.
		///</summary>
		IAutosarObjectCollection<Topic1> Topic1s { get; }
		///<summary>
		/// Msr Query Topic Paragraphs of the Chapter content.
		///</summary>
		IAutosarObjectCollection<MsrQueryTopic1> MsrQueryTopic1s { get; }
		///<summary>
		/// Chapters of the Chapter content.
		///</summary>
		IAutosarObjectCollection<Chapter> Chapters { get; }
		///<summary>
		/// MSR Query Chapters of the Chapter content.
		///</summary>
		IAutosarObjectCollection<MsrQueryChapter> MsrQueryChapters { get; }
	}
}
