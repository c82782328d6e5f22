/*
 * IPdu subtype whose only added member is a CddType string.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUserDefinedIPdu : IPdu
    {
        System.String CddType { get; set; }
    }
}
