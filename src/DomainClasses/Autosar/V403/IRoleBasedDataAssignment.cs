using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation; 

namespace torneTec.DomainClasses.Autosar.V403
{  
    /// <summary>
    /// Data and parameter elements are settable, but the per-instance memory reference is
    /// read-only; nothing here enforces that only one is used.
    /// </summary>
    public interface IRoleBasedDataAssignment : IAutosarObject
    {  
        /// <summary>
        /// Property Role.  
        /// </summary>
		string Role { get; set; } 

		/// <summary>
        /// Property UsedDataElement.  
        /// </summary>
		AutosarVariableRef UsedDataElement { get; set; } 

		/// <summary>
        /// Property UsedParameterElement.  
        /// </summary>
		AutosarParameterRef UsedParameterElement { get; set; } 

        /// <summary>
        /// Property UsedPimRef.  
        /// </summary>
		PerInstanceMemoryObjectRef UsedPimRef { get; } 
         
    }
}
