/*
 * Typed collection contract for RunnableEntity items. AddNew takes a short name, and Add and
 * Insert hide the base versions via new.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRunnableEntityCollection.  
	/// </summary>



    public interface IRunnableEntityCollection : IAutosarObjectCollection<RunnableEntity>, IEnumerable, IAutosarObjectBase
    {

        new void Add(RunnableEntity item);

        RunnableEntity AddNew(string shortName);
        

        new void Insert(int index, RunnableEntity item);

        /// <summary>
        /// Indexer keyed by short name, both readable and writable.
        /// </summary>
        RunnableEntity this[string shortName] { get; set; } 
    }

}
