/*
 * Per-ECU network management settings. It holds a settable bus-specific part, a get-only ECU
 * instance reference, a replaceable coordinator, an optional main-function cycle time with a Has
 * flag, and a row of feature switches. The switches are all stored as strings, so the interface
 * neither parses nor validates them. A VariationPoint can be attached.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface INmEcu : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Typed as the interface INmEcu_BusSpecificNmEcu, so an object of any implementing
        /// concrete type can be assigned.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.INmEcu_BusSpecificNmEcu BusSpecificNmEcu
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only: the ECU this entry refers to is changed by editing the returned reference.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.EcuInstanceObjectRef EcuInstanceRef
        {
            get;
        }

        /// <summary>
        /// This and the Enabled properties below are plain strings, not bool, so any text is
        /// accepted at this level.
        /// </summary>
        string NmBusSynchronizationEnabled
        {
            get;
            set;
        }

        string NmComControlEnabled
        {
            get;
            set;
        }

        /// <summary>
        /// A whole NmCoordinator object is assigned here; its own fields are edited through that
        /// object.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.NmCoordinator NmCoordinator
        {
            get;
            set;
        }

        double NmCycletimeMainFunction
        {
            get;
            set;
        }

        /// <summary>
        /// A double cannot be null, so this flag says whether NmCycletimeMainFunction carries a
        /// value; both are settable, so keep them in step.
        /// </summary>
        bool HasNmCycletimeMainFunction
        {
            get;
            set;
        }

        string NmNodeDetectionEnabled
        {
            get;
            set;
        }

        string NmNodeIdEnabled
        {
            get;
            set;
        }

        string NmPassiveModeEnabled
        {
            get;
            set;
        }

        string NmPduRxIndicationEnabled
        {
            get;
            set;
        }

        string NmRemoteSleepIndEnabled
        {
            get;
            set;
        }

        string NmRepeatMsgIndEnabled
        {
            get;
            set;
        }

        string NmStateChangeIndEnabled
        {
            get;
            set;
        }

        string NmUserDataEnabled
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint
        {
            get;
            set;
        }
    }
}
