using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <summary>
  /// Represents an adapter class for IPredefinedChapter_ChoiceItemsCollection.
  /// </summary>
  public interface IPredefinedChapter_ChoiceItemsCollection : IAutosarObjectCollection<IPredefinedChapter_ChoiceItem>, IAutosarObjectBase, System.Collections.IEnumerable
  {

    #region Filtered Collections

      /// <summary>
      /// Returns collection with inner elements of type MsrQueryP1.
      /// </summary>
      IAutosarObjectCollection<MsrQueryP1> MsrQueryP1s { get; }
      /// <summary>
      /// Returns collection with inner elements of type MultiLanguageParagraph.
      /// </summary>
      IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs { get; }
      /// <summary>
      /// Returns collection with inner elements of type MultiLanguageVerbatim.
      /// </summary>
      IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims { get; }
      /// <summary>
      /// Returns collection with inner elements of type List.
      /// </summary>
      IAutosarObjectCollection<List> Lists { get; }
      /// <summary>
      /// Returns collection with inner elements of type DefList.
      /// </summary>
      IAutosarObjectCollection<DefList> DefLists { get; }
      /// <summary>
      /// Returns collection with inner elements of type LabeledList.
      /// </summary>
      IAutosarObjectCollection<LabeledList> LabeledLists { get; }
      /// <summary>
      /// Returns collection with inner elements of type MlFormula.
      /// </summary>
      IAutosarObjectCollection<MlFormula> MlFormulas { get; }
      /// <summary>
      /// Returns collection with inner elements of type MlFigure.
      /// </summary>
      IAutosarObjectCollection<MlFigure> MlFigures { get; }
      /// <summary>
      /// Returns collection with inner elements of type Note.
      /// </summary>
      IAutosarObjectCollection<Note> Notes { get; }
      /// <summary>
      /// Returns collection with inner elements of type TraceableText.
      /// </summary>
      IAutosarObjectCollection<TraceableText> TraceableTexts { get; }
      /// <summary>
      /// Returns collection with inner elements of type StructuredReq.
      /// </summary>
      IAutosarObjectCollection<StructuredReq> StructuredReqs { get; }
      /// <summary>
      /// Returns collection with inner elements of type Table.
      /// </summary>
      IAutosarObjectCollection<Table> Tables { get; }
      /// <summary>
      /// Returns collection with inner elements of type Prms.
      /// </summary>
      IAutosarObjectCollection<Prms> Prmss { get; }
      /// <summary>
      /// Returns collection with inner elements of type Topic1.
      /// </summary>
      IAutosarObjectCollection<Topic1> Topic1s { get; }
      /// <summary>
      /// Returns collection with inner elements of type MsrQueryTopic1.
      /// </summary>
      IAutosarObjectCollection<MsrQueryTopic1> MsrQueryTopic1s { get; }
      /// <summary>
      /// Returns collection with inner elements of type Chapter.
      /// </summary>
      IAutosarObjectCollection<Chapter> Chapters { get; }
      /// <summary>
      /// Returns collection with inner elements of type MsrQueryChapter.
      /// </summary>
      IAutosarObjectCollection<MsrQueryChapter> MsrQueryChapters { get; }

    #endregion

    #region Methods

      #region Methods
      /// <summary>
      /// Adds the specified IPredefinedChapter_ChoiceItem object to the collection.
      /// </summary>
      /// <param name="item">The object to add.</param>
      void Add(IPredefinedChapter_ChoiceItem item);

      /// <summary>
      /// Adds a new object.
      /// </summary>
      /// <returns>The new object.</returns>
      TT AddNew<TT>() where TT: IPredefinedChapter_ChoiceItem, new();

      /// <summary>
      /// Adds the specified IPredefinedChapter_ChoiceItem object to the collection at the specified index.
      /// </summary>
      /// <param name="index">The index.</param>
      /// <param name="item">The IPredefinedChapter_ChoiceItem.</param>
      void Insert(int index, IPredefinedChapter_ChoiceItem item);
      #endregion
    #endregion
  }
}
