namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Non-queued receive options; optional values pair with Has flags so that absent stays
    /// distinct from zero.
    /// </summary>
    public interface INonqueuedReceiverComSpec : IReceiverComSpec, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Alive timeout, taken as set only when HasAliveTimeout is true.
        /// </summary>
        double AliveTimeout
        {
            get;
            set;
        }

        bool HasAliveTimeout
        {
            get;
            set;
        }

        string EnableUpdate
        {
            get;
            set;
        }

        torneTec.DomainClasses.Autosar.V403.DataFilter Filter
        {
            get;
            set;
        }

        string HandleNeverReceived
        {
            get;
            set;
        }

        /// <summary>
        /// Timeout handling, taken as set only when HasHandleTimeoutType is true.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.HandleTimeoutEnum HandleTimeoutType
        {
            get;
            set;
        }

        bool HasHandleTimeoutType
        {
            get;
            set;
        }

        /// <summary>
        /// The initial value is typed by an interface, so any of its value variants fits.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.INonqueuedReceiverComSpec_InitValue InitValue
        {
            get;
            set;
        }
        DataFilter CreateFilter();
        /// <summary>TransformationComSpecPropss (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        TransformationComSpecPropsCollection TransformationComSpecPropss { get { return new TransformationComSpecPropsCollection(this); } }
        /// <summary>CompositeNetworkRepresentations (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        CompositeNetworkRepresentationCollection CompositeNetworkRepresentations { get { return new CompositeNetworkRepresentationCollection(this); } }
        /// <summary>MaxNoNewOrRepeatedData (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        string MaxNoNewOrRepeatedData { get { return null; } }
        /// <summary>SyncCounterInit (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        string SyncCounterInit { get { return null; } }
        /// <summary>ReceptionProps (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IReceptionComSpecProps ReceptionProps { get { return null; } }
        /// <summary>Throws <see cref="System.NotSupportedException" />: ReceptionProps is of AUTOSAR 4.2 and later.</summary>
        IReceptionComSpecProps CreateReceptionProps() { throw DomainClassHelpers.NotInSchema("ReceptionProps"); }
        /// <summary>HandleDataStatus (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        string HandleDataStatus { get { return null; } }
        /// <summary>TimeoutSubstitutionValue (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IValueSpecification TimeoutSubstitutionValue { get { return null; } }
    }
}
