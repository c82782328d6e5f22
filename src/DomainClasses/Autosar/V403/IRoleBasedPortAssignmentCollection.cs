/*
 * Typed collection contract for RoleBasedPortAssignment items. Add and Insert carry new, which
 * hides the base collection's versions when called through this interface.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRoleBasedPortAssignmentCollection.  
	/// </summary>



    public interface IRoleBasedPortAssignmentCollection : IAutosarObjectCollection<RoleBasedPortAssignment>, IEnumerable, IAutosarObjectBase
    {

        new void Add(RoleBasedPortAssignment item);

        /// <summary>
        /// Parameterless; returns a RoleBasedPortAssignment.
        /// </summary>
        RoleBasedPortAssignment AddNew();
        

        new void Insert(int index, RoleBasedPortAssignment item);
    }

}
