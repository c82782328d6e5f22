namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Non-queued sender options, holding only an initial value.
    /// </summary>
    public interface INonqueuedSenderComSpec : ISenderComSpec, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.INonqueuedSenderComSpec_InitValue InitValue
        {
            get;
            set;
        }
        /// <summary>CompositeNetworkRepresentations (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        CompositeNetworkRepresentationCollection CompositeNetworkRepresentations { get { return new CompositeNetworkRepresentationCollection(this); } }
        /// <summary>TransmissionProps (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        ITransmissionComSpecProps TransmissionProps { get { return null; } }
        /// <summary>Throws <see cref="System.NotSupportedException" />: TransmissionProps is of AUTOSAR 4.2 and later.</summary>
        ITransmissionComSpecProps CreateTransmissionProps() { throw DomainClassHelpers.NotInSchema("TransmissionProps"); }
        /// <summary>DataFilter (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        DataFilter DataFilter { get { return null; } }
        /// <summary>Throws <see cref="System.NotSupportedException" />: DataFilter is of AUTOSAR 4.2 and later.</summary>
        DataFilter CreateDataFilter() { throw DomainClassHelpers.NotInSchema("DataFilter"); }
    }
}
