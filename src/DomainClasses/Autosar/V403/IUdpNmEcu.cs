/*
 * UDP NM settings for an ECU: two enable options, both kept as strings.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUdpNmEcu : IAutosarObject
    {
        System.String NmRepeatMsgIndicationEnabled { get; set; }
        System.String NmSynchronizationPointEnabled { get; set; }
    }
}
