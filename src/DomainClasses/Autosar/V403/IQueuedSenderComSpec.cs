using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Communication attributes of a queued sender.
	/// </summary>
	public interface IQueuedSenderComSpec : ISenderComSpec
	{
		/// <summary>CompositeNetworkRepresentations (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
		CompositeNetworkRepresentationCollection CompositeNetworkRepresentations { get { return new CompositeNetworkRepresentationCollection(this); } }
		/// <summary>TransmissionProps (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		ITransmissionComSpecProps TransmissionProps { get { return null; } }
		/// <summary>Throws <see cref="System.NotSupportedException" />: TransmissionProps is of AUTOSAR 4.2 and later.</summary>
		ITransmissionComSpecProps CreateTransmissionProps() { throw DomainClassHelpers.NotInSchema("TransmissionProps"); }
	}
}
