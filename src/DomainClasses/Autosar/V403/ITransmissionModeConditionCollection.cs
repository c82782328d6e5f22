/*
 * Collection contract for TransmissionModeCondition items, the type of
 * ITransmissionModeDeclaration.TransmissionModeConditions; the items are unnamed, so they are
 * added, inserted or enumerated by position.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITransmissionModeConditionCollection : IAutosarObjectCollection<TransmissionModeCondition>, IAutosarObjectBase, System.Collections.IEnumerable
    {
        #region Methods
        void Add(TransmissionModeCondition item);
        TransmissionModeCondition AddNew();
        void Insert(System.Int32 index, TransmissionModeCondition item);
        #endregion // Methods
    }
}
