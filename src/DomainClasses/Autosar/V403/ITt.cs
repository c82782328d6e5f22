/*
 * Object that adds only a settable Type string to IAutosarObject.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface ITt : IAutosarObject
    {
        System.String Type { get; set; }
    }
}
