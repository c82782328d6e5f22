namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwSystemconstantValueSetObjectRefCollection
    /// </summary>
    public interface ISwSystemconstantValueSetObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconstantValueSetObjectRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwSystemconstantValueSetObjectRef object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwSystemconstantValueSetObjectRef item);
        /// <summary>
        ///  Add a SwSystemconstantValueSetObjectRef object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwSystemconstantValueSetObjectRef AddNew();
        /// <summary>
        ///  Insert a SwSystemconstantValueSetObjectRef item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwSystemconstantValueSetObjectRef item);
    }
}
