namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwSystemconstValueCollection
    /// </summary>
    public interface ISwSystemconstValueCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconstValue>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwSystemconstValue object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwSystemconstValue item);
        /// <summary>
        ///  Add a SwSystemconstValue object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwSystemconstValue AddNew();
        /// <summary>
        ///  Insert a SwSystemconstValue item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwSystemconstValue item);
    }
}
