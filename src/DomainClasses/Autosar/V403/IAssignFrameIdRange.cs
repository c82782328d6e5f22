/*
 * Declares a LIN configuration and schedule table entry holding a collection of frame PIDs and a
 * settable StartIndex. StartIndex is kept as a string rather than a number.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAssignFrameIdRange : ILinConfigurationEntry, IScheduleTableEntry, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        IFramePidCollection FramePids
        {
            get;
        }
        string StartIndex
        {
            get;
            set;
        }
    }
}
