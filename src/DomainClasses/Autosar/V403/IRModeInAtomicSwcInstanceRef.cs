/*
 * Describes a three-part reference made of a context R-port, a context mode declaration group
 * prototype and a target mode declaration. All three properties are getter-only, so this interface
 * gives no way to replace the reference objects themselves.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
 
  
namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRModeInAtomicSwcInstanceRef : IAutosarObject
    {        
        /// <summary>
        /// Property ContextPortRef.  
        /// </summary>
		RPortPrototypeObjectRef ContextPortRef { get; } 
        

		/// <summary>
        /// Property ContextModeDeclarationGroupPrototypeRef.  
        /// </summary>
		ModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupPrototypeRef { get; } 
       

		/// <summary>
        /// Property TargetModeDeclarationRef.  
        /// </summary>
		ModeDeclarationObjectRef TargetModeDeclarationRef { get; } 
        
    }
}
