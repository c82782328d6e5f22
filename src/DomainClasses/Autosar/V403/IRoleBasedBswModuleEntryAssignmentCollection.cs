/*
 * Typed collection contract for RoleBasedBswModuleEntryAssignment items. Add and Insert carry new,
 * which hides the base collection's versions when called through this interface.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRoleBasedBswModuleEntryAssignmentCollection.  
	/// </summary>



    public interface IRoleBasedBswModuleEntryAssignmentCollection : IAutosarObjectCollection<RoleBasedBswModuleEntryAssignment>, IEnumerable, IAutosarObjectBase
    {

        new void Add(RoleBasedBswModuleEntryAssignment item);

        /// <summary>
        /// Parameterless; returns a RoleBasedBswModuleEntryAssignment.
        /// </summary>
        RoleBasedBswModuleEntryAssignment AddNew();
        

        new void Insert(int index, RoleBasedBswModuleEntryAssignment item);
    }

}
