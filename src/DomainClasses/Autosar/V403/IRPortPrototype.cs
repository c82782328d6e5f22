using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;

 
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Extends the general port with required-side data: its com specs and the
    /// RequiredInterfaceTref reference.
    /// </summary>
    public interface IRPortPrototype : IPortPrototype, IAutosarReferrableObject
    {
       /// <summary>
        /// Property RequiredComSpecs.  
        /// </summary>
		
        IRPortPrototype_RequiredComSpecsCollection RequiredComSpecs { get; } 
		

		/// <summary>
        /// Property RequiredInterfaceTref.  
        /// </summary>
		PortInterfaceObjectRef RequiredInterfaceTref { get; } 

		
    }
}
