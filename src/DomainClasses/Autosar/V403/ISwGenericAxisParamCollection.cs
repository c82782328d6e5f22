namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwGenericAxisParamCollection
    /// </summary>
    public interface ISwGenericAxisParamCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwGenericAxisParam>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwGenericAxisParam object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwGenericAxisParam item);
        /// <summary>
        ///  Add a SwGenericAxisParam object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwGenericAxisParam AddNew();
        /// <summary>
        ///  Insert a SwGenericAxisParam item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwGenericAxisParam item);
    }
}
