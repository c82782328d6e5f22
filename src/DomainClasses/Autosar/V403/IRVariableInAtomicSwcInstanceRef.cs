/*
 * Describes a reference to a variable data prototype reached through a context R-port. Both
 * reference objects are getter-only, so neither can be reassigned here.
 */
using System.Xml;
using System.Xml.Serialization; using System.Collections; 
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IRVariableInAtomicSwcInstanceRef : IAutosarObject
    {        
        /// <summary>
        /// Property ContextRPortRef.  
        /// </summary>
		RPortPrototypeObjectRef ContextRPortRef { get; } 

		
        /// <summary>
        /// Property TargetDataElementRef.  
        /// </summary>
		VariableDataPrototypeObjectRef TargetDataElementRef { get; } 

    }
}
