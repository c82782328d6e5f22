namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwCalprmAxisCollection
    /// </summary>
    public interface ISwCalprmAxisCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwCalprmAxis>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwCalprmAxis object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwCalprmAxis item);
        /// <summary>
        ///  Add a SwCalprmAxis object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwCalprmAxis AddNew();
        /// <summary>
        ///  Insert a SwCalprmAxis item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwCalprmAxis item);
    }
}
