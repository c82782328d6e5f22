using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The runnable reference and the disabled-mode list are read-only; only VariationPoint can be
    /// assigned.
    /// </summary>
    public interface IRteEvent : IIdentifiable, IAutosarReferrableObject, IAbstractEvent
    {

        /// <summary>
        /// Property DisabledModeIrefs.  
        /// </summary>
		
        IRModeInAtomicSwcInstanceRefCollection DisabledModeIrefs { get; } 

		/// <summary>
        /// Property StartOnEventRef.  
        /// </summary>
		RunnableEntityObjectRef StartOnEventRef { get; } 

		/// <summary>
        /// Property VariationPoint.  
        /// </summary>
		VariationPoint VariationPoint { get; set; } 

    }
}
