namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwComponentPrototypeCollection
    /// </summary>
    public interface ISwComponentPrototypeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwComponentPrototype>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwComponentPrototypeCollection this[] by ShortName
        /// </summary>
        new SwComponentPrototype this[string shortName]
        {
            // Lookup is by short name. Behaviour for a name that is absent or duplicated is not
            // defined here.
            get;
            // Setting by short name replaces the entry that has that name.
            set;
        }
        /// <summary>
        ///  Add a SwComponentPrototype object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwComponentPrototype item);
        /// <summary>
        ///  Add a SwComponentPrototype object into the collection(Sequence) with shortname.
        /// </summary>
        /// <param name="shortName">ShortName of the item to be added</param>
        new SwComponentPrototype AddNew(string shortName);
        /// <summary>
        ///  Insert a SwComponentPrototype item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwComponentPrototype item);
    }
}
