/*
 * Describes a reference pair made of a context R-port reference and a target mode declaration
 * group prototype reference. Both are getter-only, so this interface offers no way to replace
 * either reference object.
 */
using System.Xml.Serialization; 
using System.Collections.ObjectModel; using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IRModeGroupInAtomicSwcInstanceRef : IAutosarObject
    {        
        /// <summary>
        /// Property ContextRPortRef.  
        /// </summary>
		RPortPrototypeObjectRef ContextRPortRef { get; } 

		
        /// <summary>
        /// Property TargetModeGroupRef.  
        /// </summary>
		ModeDeclarationGroupPrototypeObjectRef TargetModeGroupRef { get; } 

    }
}
