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

		
        /// <summary>MayBeUnconnected (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        string MayBeUnconnected { get { return null; } }
        /// <summary>PortPrototypeProps (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        IPortPrototypeProps PortPrototypeProps { get { return null; } }
    }
}
