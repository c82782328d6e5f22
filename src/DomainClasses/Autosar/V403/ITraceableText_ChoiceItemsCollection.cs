/*
 * Holds the mixed content of a traceable text as one ordered collection of choice items of any
 * kind. Ten read-only properties expose typed collections named after each item kind, such as
 * paragraphs, lists, figures and notes. Beside them sit the general Add, AddNew and Insert, which
 * accept any choice item.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITraceableText_ChoiceItemsCollection : IAutosarObjectCollection<ITraceableText_ChoiceItem>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs { get; } // Read-Only Property
        IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims { get; } // Read-Only Property
        IAutosarObjectCollection<List> Lists { get; } // Read-Only Property
        IAutosarObjectCollection<DefList> DefLists { get; } // Read-Only Property
        IAutosarObjectCollection<LabeledList> LabeledLists { get; } // Read-Only Property
        IAutosarObjectCollection<MlFormula> MlFormulas { get; } // Read-Only Property
        IAutosarObjectCollection<MlFigure> MlFigures { get; } // Read-Only Property
        IAutosarObjectCollection<Note> Notes { get; } // Read-Only Property
        IAutosarObjectCollection<TraceableText> TraceableTexts { get; } // Read-Only Property
        IAutosarObjectCollection<StructuredReq> StructuredReqs { get; } // Read-Only Property
        #region Methods
        void Add(ITraceableText_ChoiceItem item);
        /// <summary>
        /// TT must implement ITraceableText_ChoiceItem and have a public parameterless constructor;
        /// the new item comes back typed as TT, so the caller needs no cast.
        /// </summary>
        TT AddNew<TT>() where TT : ITraceableText_ChoiceItem, new();
        void Insert(System.Int32 index, ITraceableText_ChoiceItem item);
        #endregion // Methods
    }
}
