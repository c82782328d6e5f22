/*
 * Defines a timing constraint whose one member of its own is a read-only reference to a timing
 * description event.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEventTriggeringConstraint : ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        TimingDescriptionEventObjectRef EventRef
        {
            get;
        }
    }
}
