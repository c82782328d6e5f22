/*
 * Describes a reference made of a getter-only context R-port reference and a getter-only target
 * trigger reference. Neither can be reassigned through this interface.
 */
using System.Xml.Serialization; 
using System.Collections.ObjectModel; using System.Collections; 
using torneTec.DomainClasses.Autosar.Foundation; 

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IRTriggerInAtomicSwcInstanceRef : IAutosarObject
    {        
        /// <summary>
        /// Property ContextRPortRef.  
        /// </summary>
		RPortPrototypeObjectRef ContextRPortRef { get; } 

		
        /// <summary>
        /// Property TargetTriggerRef.  
        /// </summary>
		TriggerObjectRef TargetTriggerRef { get; } 

    }
}
