using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;


namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// The port reference is read-only; Role and VariationPoint can be replaced, and Role is
    /// unconstrained text.
    /// </summary>
    public interface IRoleBasedPortAssignment : IAutosarObject
    {
        /// <summary>
        /// Property PortPrototypeRef.  
        /// </summary>
		PortPrototypeObjectRef PortPrototypeRef { get; } 

		/// <summary>
        /// Property Role.  
        /// </summary>
		string Role { get; set; } 

		/// <summary>
        /// Property VariationPoint.  
        /// </summary>
		VariationPoint VariationPoint { get; set; } 

    }
}
