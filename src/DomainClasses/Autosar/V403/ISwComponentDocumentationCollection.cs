namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwComponentDocumentationCollection
    /// </summary>
    public interface ISwComponentDocumentationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwComponentDocumentation>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwComponentDocumentation object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwComponentDocumentation item);
        /// <summary>
        ///  Add a SwComponentDocumentation object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwComponentDocumentation AddNew();
        /// <summary>
        ///  Insert a SwComponentDocumentation item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwComponentDocumentation item);
    }
}
