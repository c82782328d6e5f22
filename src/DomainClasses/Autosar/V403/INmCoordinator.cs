namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Coordinator settings: an index and an active flag as strings, two optional timing values
    /// each with a Has flag, and a get-only collection of node references.
    /// </summary>
    public interface INmCoordinator : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        string Index
        {
            get;
            set;
        }

        string NmActiveCoordinator
        {
            get;
            set;
        }

        /// <summary>
        /// A double cannot be null, so HasNmGlobalCoordinatorTime records whether this value is
        /// set; the caller keeps the pair consistent.
        /// </summary>
        double NmGlobalCoordinatorTime
        {
            get;
            set;
        }

        bool HasNmGlobalCoordinatorTime
        {
            get;
            set;
        }

        /// <summary>
        /// Get-only: coordinated nodes are added through the returned reference collection.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.INmNodeObjectRefCollection NmNodeRefs
        {
            get;
        }

        /// <summary>
        /// Paired with HasNmShutdownDelayTimer in the same way as the global coordinator time.
        /// </summary>
        double NmShutdownDelayTimer
        {
            get;
            set;
        }

        bool HasNmShutdownDelayTimer
        {
            get;
            set;
        }
    }
}
