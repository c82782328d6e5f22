/*
 * Pairs a getter-only reference to a BSW module entry with a settable Role string. The reference
 * object has no setter, so it cannot be replaced through this interface.
 */
using System.Collections.Generic;  using System.Collections.ObjectModel;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation; 

namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRoleBasedBswModuleEntryAssignment : IAutosarObject
    {
		/// <summary>
        /// Property AssignedEntryRef.  
        /// </summary>
		BswModuleEntryObjectRef AssignedEntryRef { get; } 

		/// <summary>
        /// Property Role.  
        /// </summary>
		string Role { get; set; } 

	}
}
