namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwDataDependencyArgs_ChoiceItemsCollection
    /// </summary>
    public interface ISwDataDependencyArgs_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISwDataDependencyArgs_ChoiceItem>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwDataDependencyArgs_ChoiceItemsCollection AutosarParameterRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarParameterRef> AutosarParameterRefs
        {
            // These are typed views over one mixed argument list, one per reference kind.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDependencyArgs_ChoiceItemsCollection McDataInstanceObjectRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<McDataInstanceObjectRef> McDataInstanceObjectRefs
        {
            // This typed view covers the instance-reference entries.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDependencyArgs_ChoiceItemsCollection AutosarVariableRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarVariableRef> AutosarVariableRefs
        {
            // This typed view covers the variable-reference entries.
            get;
        }
        /// <summary>
        ///  Add a ISwDataDependencyArgs_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(ISwDataDependencyArgs_ChoiceItem item);
        /// <summary>
        ///  Add a ISwDataDependencyArgs_ChoiceItem object into the collection(Choice).
        /// </summary>
        /// <returns>the added item</returns>
        new TT AddNew<TT>() where TT : ISwDataDependencyArgs_ChoiceItem, new();
        /// <summary>
        ///  Insert a ISwDataDependencyArgs_ChoiceItem item at index to the collection(Choice).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, ISwDataDependencyArgs_ChoiceItem item);
    }
}
