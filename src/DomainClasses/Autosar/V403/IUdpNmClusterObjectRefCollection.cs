/*
 * Collection contract for UdpNmClusterObjectRef items, the type of
 * IUdpNmClusterCoupling.CoupledClusterRefs; the references are unnamed and are added, inserted or
 * enumerated by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUdpNmClusterObjectRefCollection : IAutosarObjectCollection<UdpNmClusterObjectRef>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(UdpNmClusterObjectRef item);
        UdpNmClusterObjectRef AddNew();
        void Insert(System.Int32 index, UdpNmClusterObjectRef item);
        #endregion // Methods
    }
}
