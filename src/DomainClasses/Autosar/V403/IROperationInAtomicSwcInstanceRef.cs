/*
 * Describes a reference made of a getter-only context R-port reference and a getter-only target
 * reference to a required client-server operation.
 */
using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IROperationInAtomicSwcInstanceRef : IAutosarObject
    {        
        /// <summary>
        /// Property ContextRPortRef.  
        /// </summary>
		RPortPrototypeObjectRef ContextRPortRef { get; } 

		
        /// <summary>
        /// Property TargetRequiredOperationRef.  
        /// </summary>
		ClientServerOperationObjectRef TargetRequiredOperationRef { get; } 

    }
}
