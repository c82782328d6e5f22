namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwRecordLayoutGroup_ChoiceItemsCollection
    /// </summary>
    public interface ISwRecordLayoutGroup_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISwRecordLayoutGroup_ChoiceItem>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup_ChoiceItemsCollection SwRecordLayoutObjectRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayoutObjectRef> SwRecordLayoutObjectRefs
        {
            // These are typed views over one mixed list, one per entry kind.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup_ChoiceItemsCollection SwRecordLayoutVs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayoutV> SwRecordLayoutVs
        {
            // This typed view covers the layout value entries.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup_ChoiceItemsCollection SwRecordLayoutGroups
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayoutGroup> SwRecordLayoutGroups
        {
            // This typed view covers nested groups.
            get;
        }
        /// <summary>
        ///  Add a ISwRecordLayoutGroup_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(ISwRecordLayoutGroup_ChoiceItem item);
        /// <summary>
        ///  Add a ISwRecordLayoutGroup_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <returns>the added item</returns>
        new TT AddNew<TT>() where TT : ISwRecordLayoutGroup_ChoiceItem, new();
        /// <summary>
        ///  Insert a ISwRecordLayoutGroup_ChoiceItem item at index to the collection(Choice).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, ISwRecordLayoutGroup_ChoiceItem item);
        SwRecordLayoutGroup AddNewSwRecordLayoutGroup();
        SwRecordLayoutV AddNewSwRecordLayoutV();
    }
}
