namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwRecordLayoutGroupContent_ChoiceItemsCollection
    /// </summary>
    public interface ISwRecordLayoutGroupContent_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISwRecordLayoutGroupContent_ChoiceItem>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroupContent_ChoiceItemsCollection SwRecordLayoutObjectRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayoutObjectRef> SwRecordLayoutObjectRefs
        {
            // These are typed views over one mixed layout content list, one per entry kind.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroupContent_ChoiceItemsCollection SwRecordLayoutVs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayoutV> SwRecordLayoutVs
        {
            // This typed view covers the layout value entries.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroupContent_ChoiceItemsCollection SwRecordLayoutGroups
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayoutGroup> SwRecordLayoutGroups
        {
            // This typed view covers nested groups, which is how groups recurse.
            get;
        }
        /// <summary>
        ///  Add a ISwRecordLayoutGroupContent_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(ISwRecordLayoutGroupContent_ChoiceItem item);
        /// <summary>
        ///  Add a ISwRecordLayoutGroupContent_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <returns>the added item</returns>
        new TT AddNew<TT>() where TT : ISwRecordLayoutGroupContent_ChoiceItem, new();
        /// <summary>
        ///  Insert a ISwRecordLayoutGroupContent_ChoiceItem item at index to the collection(Choice).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, ISwRecordLayoutGroupContent_ChoiceItem item);
    }
}
