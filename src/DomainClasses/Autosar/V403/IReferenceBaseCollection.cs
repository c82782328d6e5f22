/*
 * Typed collection contract for ReferenceBase items. new on Add and Insert hides the inherited
 * base versions for calls made through this interface.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IReferenceBaseCollection.  
	/// </summary>



    public interface IReferenceBaseCollection : IAutosarObjectCollection<ReferenceBase>, IEnumerable, IAutosarObjectBase
    {

        new void Add(ReferenceBase item);

        ReferenceBase AddNew();
        

        new void Insert(int index, ReferenceBase item);
    }

}
