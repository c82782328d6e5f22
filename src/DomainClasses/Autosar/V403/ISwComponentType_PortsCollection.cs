namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwComponentType_PortsCollection
    /// </summary>
    public interface ISwComponentType_PortsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISwComponentType_Port>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwComponentType_PortsCollection PPortPrototypes
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PPortPrototype> PPortPrototypes
        {
            // This shows only the provided ports. It is a typed view of the mixed collection.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwComponentType_PortsCollection RPortPrototypes
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<RPortPrototype> RPortPrototypes
        {
            // This shows only the required ports, as a typed view of the mixed collection.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwComponentType_PortsCollection this[] by ShortName
        /// </summary>
        new ISwComponentType_Port this[string shortName]
        {
            // Lookup by short name covers both port kinds held in this choice collection.
            get;
            // Setting by short name replaces the port with that name, whichever kind it is.
            set;
        }
        /// <summary>
        ///  Add a ISwComponentType_Port object into the collection(Choice).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(ISwComponentType_Port item);
        /// <summary>
        ///  Add a ISwComponentType_Port object into the collection(Choice) with shortname.
        /// </summary>
        /// <param name="shortName">ShortName of the item to be added</param>
        new TT AddNew<TT>(string shortName) where TT : ISwComponentType_Port, new();
        /// <summary>
        ///  Insert a ISwComponentType_Port item at index to the collection(Choice).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, ISwComponentType_Port item);
        PPortPrototype AddNewPPortPrototype(string shortName = null);
        IPrPortPrototype AddNewPrPortPrototype(string shortName = null);
        RPortPrototype AddNewRPortPrototype(string shortName = null);
    }
}
