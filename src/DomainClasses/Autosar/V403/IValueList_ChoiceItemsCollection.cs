/*
 * Holds value list items as one ordered collection of choice items, with typed collections for
 * numerical values and for numerical values with a variation point.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IValueList_ChoiceItemsCollection : IAutosarObjectCollection<IValueList_ChoiceItem>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        IAutosarObjectCollection<NumericalValueVariationPoint> NumericalValueVariationPoints { get; } // Read-Only Property
        IAutosarObjectCollection<NumericalValueObject> NumericalValueObjects { get; } // Read-Only Property
        #region Methods
        void Add(IValueList_ChoiceItem item);
        /// <summary>
        /// TT must be an IValueList_ChoiceItem with a public parameterless constructor.
        /// </summary>
        TT AddNew<TT>() where TT : IValueList_ChoiceItem, new();
        void Insert(System.Int32 index, IValueList_ChoiceItem item);
        #endregion // Methods
    }
}
