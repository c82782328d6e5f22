/*
 * Holds the items of a value group in one ordered collection of choice items. Four read-only
 * properties expose typed collections for each item kind. Because ValueGroup is one of those
 * kinds, groups can nest inside groups.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IValueGroup_ChoiceItemsCollection : IAutosarObjectCollection<IValueGroup_ChoiceItem>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        IAutosarObjectCollection<NumericalValueVariationPoint> NumericalValueVariationPoints { get; } // Read-Only Property
        IAutosarObjectCollection<VerbatimStringObject> VerbatimStringObjects { get; } // Read-Only Property
        IAutosarObjectCollection<NumericalValueObject> NumericalValueObjects { get; } // Read-Only Property
        IAutosarObjectCollection<ValueGroup> ValueGroups { get; } // Read-Only Property
        #region Methods
        void Add(IValueGroup_ChoiceItem item);
        /// <summary>
        /// TT must implement IValueGroup_ChoiceItem and have a public parameterless constructor;
        /// the new item comes back typed as TT.
        /// </summary>
        TT AddNew<TT>() where TT : IValueGroup_ChoiceItem, new();
        void Insert(System.Int32 index, IValueGroup_ChoiceItem item);
        #endregion // Methods
    }
}
