/*
 * Typed collection contract for RoleBasedDataAssignment items. Add and Insert carry new, which
 * hides the base collection's versions when called through this interface.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRoleBasedDataAssignmentCollection.  
	/// </summary>



    public interface IRoleBasedDataAssignmentCollection : IAutosarObjectCollection<RoleBasedDataAssignment>, IEnumerable, IAutosarObjectBase
    {

        new void Add(RoleBasedDataAssignment item);

        /// <summary>
        /// Parameterless; returns a RoleBasedDataAssignment.
        /// </summary>
        RoleBasedDataAssignment AddNew();
        

        new void Insert(int index, RoleBasedDataAssignment item);
    }

}
