/*
 * Describes a reference from a context software component prototype to a target R-port prototype.
 * Both reference objects have getters only, with no setters.
 */
using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IRPortInCompositionInstanceRef : IAutosarObject
    {        
        /// <summary>
        /// Property ContextComponentRef.  
        /// </summary>
		SwComponentPrototypeObjectRef ContextComponentRef { get; } 

		/// <summary>
        /// Property TargetRPortRef.  
        /// </summary>
		RPortPrototypeObjectRef TargetRPortRef { get; } 

    }
}
