/*
 * Defines a collection of IEntry_ChoiceItem values. It also exposes one read-only collection for
 * each kind of content, such as paragraphs, verbatims, lists, formulas, figures, notes and
 * requirements. Items go in through Add, Insert or the generic AddNew.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEntry_ChoiceItemsCollection : IAutosarObjectCollection<IEntry_ChoiceItem>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        /// Each of these getters returns a collection typed to one kind. The interface does not say
        /// how those collections relate to the items held directly by this collection.
        /// </summary>
        IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs
        {
            get;
        }

        IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims
        {
            get;
        }

        IAutosarObjectCollection<List> Lists
        {
            get;
        }

        IAutosarObjectCollection<DefList> DefLists
        {
            get;
        }

        IAutosarObjectCollection<LabeledList> LabeledLists
        {
            get;
        }

        IAutosarObjectCollection<MlFormula> MlFormulas
        {
            get;
        }

        IAutosarObjectCollection<MlFigure> MlFigures
        {
            get;
        }

        IAutosarObjectCollection<Note> Notes
        {
            get;
        }

        IAutosarObjectCollection<TraceableText> TraceableTexts
        {
            get;
        }

        IAutosarObjectCollection<StructuredReq> StructuredReqs
        {
            get;
        }

        new void Add(IEntry_ChoiceItem item);
        /// <summary>
        /// Because of the new() constraint, TT must be a concrete IEntry_ChoiceItem type with a
        /// public parameterless constructor. The created item comes back typed as TT, so the caller
        /// needs no cast.
        /// </summary>
        TT AddNew<TT>() where TT : IEntry_ChoiceItem, new();

        new void Insert(int index, IEntry_ChoiceItem item);
    }
}
