/*
 * Defines the FlexRay cluster protocol parameters on top of the common communication cluster
 * content. Most parameters are strings. Bit, Cycle, MacrotickDuration and SampleClockPeriod are
 * doubles, each paired with a Has flag. Every member has a getter and a setter, with no validation
 * or cross-checks at this level.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IFlexrayClusterContent : ICommunicationClusterContent, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// String-typed like most members here, so offsets, counts and durations are stored as text
        /// and are neither parsed nor range-checked by this interface.
        /// </summary>
        string ActionPointOffset
        {
            get;
            set;
        }

        /// <summary>
        /// A double has no null state, so HasBit is the separate flag for whether Bit is given. The
        /// interface does not keep the two in step.
        /// </summary>
        double Bit
        {
            get;
            set;
        }

        bool HasBit
        {
            get;
            set;
        }

        string CasRxLowMax
        {
            get;
            set;
        }

        string ColdStartAttempts
        {
            get;
            set;
        }

        /// <summary>
        /// Same pairing as Bit: Cycle with HasCycle.
        /// </summary>
        double Cycle
        {
            get;
            set;
        }

        bool HasCycle
        {
            get;
            set;
        }

        /// <summary>
        /// CycleCountMax, NumberOfMinislots and NumberOfStaticSlots are independent strings.
        /// Nothing here checks that they agree with one another or with Cycle.
        /// </summary>
        string CycleCountMax
        {
            get;
            set;
        }

        /// <summary>
        /// Written with get and set on one line, but as settable as its neighbours.
        /// </summary>
        string DetectNitError
        {
            get; set;
        }

        string DynamicSlotIdlePhase
        {
            get;
            set;
        }

        string IgnoreAfterTx
        {
            get;
            set;
        }

        string ListenNoise
        {
            get;
            set;
        }

        string MacroPerCycle
        {
            get;
            set;
        }

        /// <summary>
        /// Paired with HasMacrotickDuration in the same way as Bit and HasBit.
        /// </summary>
        double MacrotickDuration
        {
            get;
            set;
        }

        bool HasMacrotickDuration
        {
            get;
            set;
        }

        string MaxWithoutClockCorrectionFatal
        {
            get;
            set;
        }

        string MaxWithoutClockCorrectionPassive
        {
            get;
            set;
        }

        string MinislotActionPointOffset
        {
            get;
            set;
        }

        string MinislotDuration
        {
            get;
            set;
        }

        string NetworkIdleTime
        {
            get;
            set;
        }

        string NetworkManagementVectorLength
        {
            get;
            set;
        }

        string NumberOfMinislots
        {
            get;
            set;
        }

        string NumberOfStaticSlots
        {
            get;
            set;
        }

        string OffsetCorrectionStart
        {
            get;
            set;
        }

        string PayloadLengthStatic
        {
            get;
            set;
        }

        string SafetyMargin
        {
            get;
            set;
        }

        /// <summary>
        /// Paired with HasSampleClockPeriod in the same way as the other doubles.
        /// </summary>
        double SampleClockPeriod
        {
            get;
            set;
        }

        bool HasSampleClockPeriod
        {
            get;
            set;
        }

        string StaticSlotDuration
        {
            get;
            set;
        }

        string SymbolWindow
        {
            get;
            set;
        }

        string SymbolWindowActionPointOffset
        {
            get;
            set;
        }

        string SyncFrameIdCountMax
        {
            get;
            set;
        }

        string TransmissionStartSequenceDuration
        {
            get;
            set;
        }

        /// <summary>
        /// The wakeup values are separate strings, with no ordering or sum rule between them.
        /// </summary>
        string WakeupRxIdle
        {
            get;
            set;
        }

        string WakeupRxLow
        {
            get;
            set;
        }

        string WakeupRxWindow
        {
            get;
            set;
        }

        string WakeupTxActive
        {
            get;
            set;
        }

        string WakeupTxIdle
        {
            get;
            set;
        }
    }
}
