namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwAxisContCollection
    /// </summary>
    public interface ISwAxisContCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwAxisCont>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwAxisCont object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwAxisCont item);
        /// <summary>
        ///  Add a SwAxisCont object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwAxisCont AddNew();
        /// <summary>
        ///  Insert a SwAxisCont item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwAxisCont item);
    }
}
