/*
 * Defines the configuration of one FlexRay transport channel: acknowledgement type, addressing,
 * limits, timers and timeouts, the PDU pool, the connections and a variation point. Counts and
 * flags are strings. Timers and timeouts are doubles, each paired with a Has flag. References and
 * collections are get-only.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayArTpChannel : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// An enum always holds some value, so HasAckType is the separate presence flag. The
        /// interface does not keep the two in step.
        /// </summary>
        FrArTpAckType AckType
        {
            get;
            set;
        }

        bool HasAckType
        {
            get;
            set;
        }

        /// <summary>
        /// Held as a string, like MaxAr through MaxRetries and the later string members. None of
        /// them is parsed or range-checked at this level.
        /// </summary>
        string ExtendedAddressing
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only, so the reference object itself cannot be replaced through this interface.
        /// </summary>
        NPduObjectRef FlowControlPduRef
        {
            get;
        }

        string MaxAr
        {
            get;
            set;
        }

        string MaxAs
        {
            get;
            set;
        }

        string MaxBs
        {
            get;
            set;
        }

        string MaxBufferRequest
        {
            get;
            set;
        }

        string MaxFrIf
        {
            get;
            set;
        }

        string MaxRetries
        {
            get;
            set;
        }

        MaximumMessageLengthType MaximumMessageLength
        {
            get;
            set;
        }

        bool HasMaximumMessageLength
        {
            get;
            set;
        }

        /// <summary>
        /// A double has no null state, so a value of 0.0 alone does not show whether a value was
        /// given. The paired Has flag is the interface's means for that, and the same pairing holds
        /// for every time and timeout double below.
        /// </summary>
        double MinimumSeparationTime
        {
            get;
            set;
        }

        bool HasMinimumSeparationTime
        {
            get;
            set;
        }

        string MulticastSegmentation
        {
            get;
            set;
        }


        /// <summary>
        /// PduPools and TpConnections are get-only collections. Content changes go through the
        /// collection's Add, AddNew or Insert, not by assigning the property.
        /// </summary>
        INPduCollection PduPools
        {
            get;
        }

        double TimeBr
        {
            get;
            set;
        }

        bool HasTimeBr
        {
            get;
            set;
        }

        double TimeBuffer
        {
            get;
            set;
        }

        bool HasTimeBuffer
        {
            get;
            set;
        }

        double TimeCs
        {
            get;
            set;
        }

        bool HasTimeCs
        {
            get;
            set;
        }

        double TimeFrIf
        {
            get;
            set;
        }

        bool HasTimeFrIf
        {
            get;
            set;
        }

        /// <summary>
        /// Each timeout is independent of the timers above; nothing here orders or compares them.
        /// </summary>
        double TimeoutAr
        {
            get;
            set;
        }

        bool HasTimeoutAr
        {
            get;
            set;
        }

        double TimeoutAs
        {
            get;
            set;
        }

        bool HasTimeoutAs
        {
            get;
            set;
        }

        double TimeoutBs
        {
            get;
            set;
        }

        bool HasTimeoutBs
        {
            get;
            set;
        }

        double TimeoutCr
        {
            get;
            set;
        }

        bool HasTimeoutCr
        {
            get;
            set;
        }

        IFlexrayArTpConnectionCollection TpConnections
        {
            get;
        }

        string TransmitCancellation
        {
            get;
            set;
        }

        VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
