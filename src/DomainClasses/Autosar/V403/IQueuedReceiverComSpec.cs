using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// QueueLength is a string, so the type does not reject a non-numeric length.
    /// </summary>
    public interface IQueuedReceiverComSpec : IReceiverComSpec
    {
        /// <summary>
        /// Property  QueueLength.
        /// 
        /// </summary>
		 string QueueLength { get; set; }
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
    }
}
