/*
 * Declares a LIN configuration and schedule table entry carrying one settable string, NewNad.
 * Because it is a string, this interface enforces no numeric range on it.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAssignNad : ILinConfigurationEntry, IScheduleTableEntry, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        string NewNad
        {
            get;
            set;
        }
    }
}
