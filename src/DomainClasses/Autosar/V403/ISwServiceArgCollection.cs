namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwServiceArgCollection
    /// </summary>
    public interface ISwServiceArgCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwServiceArg>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwServiceArgCollection this[] by ShortName
        /// </summary>
        new SwServiceArg this[string shortName]
        {
            // Lookup is by short name. Behaviour for an absent name is not defined here.
            get;
            // Setting by short name replaces the argument with that name.
            set;
        }
        /// <summary>
        ///  Add a SwServiceArg object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwServiceArg item);
        /// <summary>
        ///  Add a SwServiceArg object into the collection(Sequence) with shortname.
        /// </summary>
        /// <param name="shortName">ShortName of the item to be added</param>
        new SwServiceArg AddNew(string shortName);
        /// <summary>
        ///  Insert a SwServiceArg item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwServiceArg item);
    }
}
