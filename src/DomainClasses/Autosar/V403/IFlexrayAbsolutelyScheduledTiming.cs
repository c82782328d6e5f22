/*
 * Defines one absolutely scheduled FlexRay timing: a settable communication cycle plus a slot id.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayAbsolutelyScheduledTiming : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        IFlexrayAbsolutelyScheduledTiming_CommunicationCycle CommunicationCycle
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string, so slot numbers are neither parsed nor range-checked here.
        /// </summary>
        string SlotId
        {
            get;
            set;
        }
    }
}
