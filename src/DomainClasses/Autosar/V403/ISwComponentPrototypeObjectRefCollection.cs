namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwComponentPrototypeObjectRefCollection
    /// </summary>
    public interface ISwComponentPrototypeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwComponentPrototypeObjectRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwComponentPrototypeObjectRef object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwComponentPrototypeObjectRef item);
        /// <summary>
        ///  Add a SwComponentPrototypeObjectRef object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwComponentPrototypeObjectRef AddNew();
        /// <summary>
        ///  Insert a SwComponentPrototypeObjectRef item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwComponentPrototypeObjectRef item);
    }
}
