/*
 * Object whose only added member is a settable MIME type string.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUrl : IAutosarObject
    {
        System.String MimeType { get; set; }
    }
}
