/*
 * Declares the collection contract for PrmChar items. Add and Insert are redeclared with new,
 * which hides the inherited base collection members for calls made through this interface.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IPrmCharCollection.  
	/// </summary>



    public interface IPrmCharCollection : IAutosarObjectCollection<PrmChar>, IEnumerable, IAutosarObjectBase
    {

        new void Add(PrmChar item);

        PrmChar AddNew();
        

        new void Insert(int index, PrmChar item);
    }

}
