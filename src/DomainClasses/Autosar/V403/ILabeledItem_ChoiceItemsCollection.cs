/*
 * Collection contract for mixed labeled-item content whose entries implement
 * ILabeledItem_ChoiceItem. It declares the same ten getter-only per-kind collections and the same
 * add methods as the plain item choice collection.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILabeledItem_ChoiceItemsCollection
  public partial interface ILabeledItem_ChoiceItemsCollection : IAutosarObjectCollection<ILabeledItem_ChoiceItem>
  {
    /// <summary>
    /// These per-kind views have no setters, so the collection objects cannot be swapped through
    /// this interface.
    /// </summary>
    IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs   {
      get;
    }
    IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims   {
      get;
    }
    IAutosarObjectCollection<List> Lists   {
      get;
    }
    IAutosarObjectCollection<DefList> DefLists   {
      get;
    }
    IAutosarObjectCollection<LabeledList> LabeledLists   {
      get;
    }
    IAutosarObjectCollection<MlFormula> MlFormulas   {
      get;
    }
    IAutosarObjectCollection<MlFigure> MlFigures   {
      get;
    }
    IAutosarObjectCollection<Note> Notes   {
      get;
    }
    IAutosarObjectCollection<TraceableText> TraceableTexts   {
      get;
    }
    IAutosarObjectCollection<StructuredReq> StructuredReqs   {
      get;
    }		
	    void Add(ILabeledItem_ChoiceItem item);
	    /// <summary>
	    /// TT must implement ILabeledItem_ChoiceItem and have a public parameterless constructor,
	    /// and the call returns that TT.
	    /// </summary>
	    TT AddNew<TT>() where TT : ILabeledItem_ChoiceItem, new();
	    void Insert(int index, ILabeledItem_ChoiceItem item);
  }
    #endregion
}
