/*
 * Collection contract for VariableDataPrototypeInSystemInstanceRef items; these instance
 * references are unnamed, so AddNew takes no argument and items are added, inserted or enumerated
 * by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IVariableDataPrototypeInSystemInstanceRefCollection : IAutosarObjectCollection<VariableDataPrototypeInSystemInstanceRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(VariableDataPrototypeInSystemInstanceRef item);
        VariableDataPrototypeInSystemInstanceRef AddNew();
        void Insert(System.Int32 index, VariableDataPrototypeInSystemInstanceRef item);
        #endregion // Methods
    }
}
