/*
 * Declares a LIN configuration and schedule table entry that refers, through a getter-only
 * reference, to the frame triggering it assigns an identifier to.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IAssignFrameId : ILinConfigurationEntry, IScheduleTableEntry, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        LinFrameTriggeringObjectRef AssignedFrameTriggeringRef
        {
            get;
        }
    }
}
