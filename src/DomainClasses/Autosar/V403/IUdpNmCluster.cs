/*
 * UDP network management cluster settings on top of INmCluster. Six timing values are Doubles,
 * each paired with a Has flag of matching name, while positions, channel activity and user data
 * length are strings.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IUdpNmCluster : INmCluster
    {
        System.String NmCbvPosition { get; set; }
        System.String NmChannelActive { get; set; }
        /// <summary>
        /// Read HasNmMessageTimeoutTime before this value; a Double cannot be null, so in this
        /// interface the flag is the only sign that a value is present.
        /// </summary>
        Double NmMessageTimeoutTime { get; set; }
        System.Boolean HasNmMessageTimeoutTime { get; set; }
        Double NmMsgCycleTime { get; set; }
        System.Boolean HasNmMsgCycleTime { get; set; }
        Double NmNetworkTimeout { get; set; }
        System.Boolean HasNmNetworkTimeout { get; set; }
        System.String NmNidPosition { get; set; }
        Double NmRemoteSleepIndicationTime { get; set; }
        System.Boolean HasNmRemoteSleepIndicationTime { get; set; }
        Double NmRepeatMessageTime { get; set; }
        System.Boolean HasNmRepeatMessageTime { get; set; }
        System.String NmUserDataLength { get; set; }
        Double NmWaitBusSleepTime { get; set; }
        System.Boolean HasNmWaitBusSleepTime { get; set; }
    }
}
