/*
 * Typed collection contract for RootSwCompositionPrototype items with short-name access. AddNew
 * takes a short name, and an indexer reads or writes items by short name.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRootSwCompositionPrototypeCollection.  
	/// </summary>



    public interface IRootSwCompositionPrototypeCollection : IAutosarObjectCollection<RootSwCompositionPrototype>, IEnumerable, IAutosarObjectBase
    {

        /// <summary>
        /// new hides the inherited Add for calls made through this interface.
        /// </summary>
        new void Add(RootSwCompositionPrototype item);

        RootSwCompositionPrototype AddNew(string shortName);
        

        new void Insert(int index, RootSwCompositionPrototype item);

        RootSwCompositionPrototype this[string shortName] { get; set; } 
    }

}
