namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwDataDefPropsConditionalCollection
    /// </summary>
    public interface ISwDataDefPropsConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwDataDefPropsConditional>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  Add a SwDataDefPropsConditional object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwDataDefPropsConditional item);
        /// <summary>
        ///  Add a SwDataDefPropsConditional object into the collection(Sequence).
        /// </summary>
        /// <returns>the added item</returns>
        new SwDataDefPropsConditional AddNew();
        /// <summary>
        ///  Insert a SwDataDefPropsConditional item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwDataDefPropsConditional item);
    }
}
