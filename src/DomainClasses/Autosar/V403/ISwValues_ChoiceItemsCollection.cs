namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwValues_ChoiceItemsCollection
    /// </summary>
    public interface ISwValues_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISwValues_ChoiceItem>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwValues_ChoiceItemsCollection NumericalValueVariationPoints
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NumericalValueVariationPoint> NumericalValueVariationPoints
        {
            // These are typed views over one mixed value list, one per value kind.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwValues_ChoiceItemsCollection VerbatimStringObjects
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<VerbatimStringObject> VerbatimStringObjects
        {
            // This typed view covers the verbatim string entries.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwValues_ChoiceItemsCollection NumericalValueObjects
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NumericalValueObject> NumericalValueObjects
        {
            // This typed view covers the plain numerical entries.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwValues_ChoiceItemsCollection ValueGroups
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ValueGroup> ValueGroups
        {
            // This typed view covers the value groups, which allow nesting.
            get;
        }
        /// <summary>
        ///  Add a ISwValues_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(ISwValues_ChoiceItem item);
        /// <summary>
        ///  Add a ISwValues_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <returns>the added item</returns>
        new TT AddNew<TT>() where TT : ISwValues_ChoiceItem, new();
        /// <summary>
        ///  Insert a ISwValues_ChoiceItem item at index to the collection(Choice).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, ISwValues_ChoiceItem item);
    }
}
