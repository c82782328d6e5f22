namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwAxisIndividual_SwVariableRefsCollection
    /// </summary>
    public interface ISwAxisIndividual_SwVariableRefsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISwAxisIndividual_SwVariableRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwAxisIndividual_SwVariableRefsCollection AutosarVariableRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarVariableRef> AutosarVariableRefs
        {
            // This typed view lists only the entries of this reference kind. The full ordered
            // mixture is the collection itself.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual_SwVariableRefsCollection McDataInstanceObjectRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<McDataInstanceObjectRef> McDataInstanceObjectRefs
        {
            // This typed view lists only the entries of this second reference kind. It is not a
            // separate store.
            get;
        }
        /// <summary>
        ///  Add a ISwAxisIndividual_SwVariableRef object into the collection(Choice).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(ISwAxisIndividual_SwVariableRef item);
        /// <summary>
        ///  Add a ISwAxisIndividual_SwVariableRef object into the collection(Choice).
        /// </summary>
        /// <returns>the added item</returns>
        new TT AddNew<TT>() where TT : ISwAxisIndividual_SwVariableRef, new();
        /// <summary>
        ///  Insert a ISwAxisIndividual_SwVariableRef item at index to the collection(Choice).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, ISwAxisIndividual_SwVariableRef item);
        AutosarVariableRef AddNewAutosarVariableRef();
    }
}
