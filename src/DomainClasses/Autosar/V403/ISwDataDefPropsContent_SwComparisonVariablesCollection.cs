namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwDataDefPropsContent_SwComparisonVariablesCollection
    /// </summary>
    public interface ISwDataDefPropsContent_SwComparisonVariablesCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISwDataDefPropsContent_SwComparisonVariable>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent_SwComparisonVariablesCollection AutosarVariableRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AutosarVariableRef> AutosarVariableRefs
        {
            // This is a typed view of the variable-reference entries only.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwDataDefPropsContent_SwComparisonVariablesCollection McDataInstanceObjectRefs
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<McDataInstanceObjectRef> McDataInstanceObjectRefs
        {
            // This is a typed view of the instance-reference entries only.
            get;
        }
        /// <summary>
        ///  Add a ISwDataDefPropsContent_SwComparisonVariable object into the collection(Choice).
        /// </summary>
        /// <param name="item">the item to be added</param>
        new void Add(ISwDataDefPropsContent_SwComparisonVariable item);
        /// <summary>
        ///  Add a ISwDataDefPropsContent_SwComparisonVariable object into the collection(Choice).
        /// </summary>
        /// <returns>the added item</returns>
        new TT AddNew<TT>() where TT : ISwDataDefPropsContent_SwComparisonVariable, new();
        /// <summary>
        ///  Insert a ISwDataDefPropsContent_SwComparisonVariable item at index to the collection(Choice).
        /// </summary>
        /// <param name="index">the position to insert</param>
        /// <param name="item"> the item to be inserted</param>
        new void Insert(int index, ISwDataDefPropsContent_SwComparisonVariable item);
    }
}
