/*
 * Declares the same single CddType member as IUserDefinedIPdu, also on top of IPdu.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUserDefinedPdu : IPdu
    {
        System.String CddType { get; set; }
    }
}
