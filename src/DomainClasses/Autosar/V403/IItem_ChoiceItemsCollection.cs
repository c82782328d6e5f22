/*
 * Collection contract for mixed item content in which every entry implements IItem_ChoiceItem. Ten
 * getter-only properties expose per-kind collections for paragraphs, verbatims, lists, formulas,
 * figures, notes, traceable texts and structured requirements.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IItem_ChoiceItemsCollection
  public partial interface IItem_ChoiceItemsCollection : IAutosarObjectCollection<IItem_ChoiceItem>
  {
    /// <summary>
    /// Each per-kind property is getter-only, so callers work through the returned collection
    /// instead of replacing it.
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
	    void Add(IItem_ChoiceItem item);
	    /// <summary>
	    /// The caller picks the concrete type, which must implement IItem_ChoiceItem and have a
	    /// public parameterless constructor, and gets that type back.
	    /// </summary>
	    TT AddNew<TT>() where TT : IItem_ChoiceItem, new();
	    void Insert(int index, IItem_ChoiceItem item);
  }
    #endregion
}
