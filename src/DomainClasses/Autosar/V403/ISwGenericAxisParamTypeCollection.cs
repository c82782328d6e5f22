namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwGenericAxisParamTypeCollection
    /// </summary>
    public interface ISwGenericAxisParamTypeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwGenericAxisParamType>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwGenericAxisParamTypeCollection this[] by ShortName
        /// </summary>
        new SwGenericAxisParamType this[string shortName]
        {
            // Lookup is by short name. Behaviour for an absent name is not defined here.
            get;
            // Setting by short name replaces the entry with that name.
            set;
        }
        /// <summary>
        ///  Add a SwGenericAxisParamType object into the collection(Sequence).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(SwGenericAxisParamType item);
        /// <summary>
        ///  Add a SwGenericAxisParamType object into the collection(Sequence) with shortname.
        /// </summary>
        /// <param name="shortName">ShortName of the item to be added</param>
        new SwGenericAxisParamType AddNew(string shortName);
        /// <summary>
        ///  Insert a SwGenericAxisParamType item at index to the collection(Sequence).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, SwGenericAxisParamType item);
    }
}
