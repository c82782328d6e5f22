/*
 * Collection contract for UnitObjectRef items, the type of IUnitGroup.UnitRefs; the references are
 * unnamed and reached by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUnitObjectRefCollection : IAutosarObjectCollection<UnitObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(UnitObjectRef item);
        UnitObjectRef AddNew();
        void Insert(System.Int32 index, UnitObjectRef item);
        #endregion // Methods
    }
}
