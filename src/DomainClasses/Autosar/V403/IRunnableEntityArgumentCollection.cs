/*
 * Typed collection contract for RunnableEntityArgument items. Add and Insert are redeclared with
 * new, hiding the inherited base members.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRunnableEntityArgumentCollection.  
	/// </summary>



    public interface IRunnableEntityArgumentCollection : IAutosarObjectCollection<RunnableEntityArgument>, IEnumerable, IAutosarObjectBase
    {

        new void Add(RunnableEntityArgument item);

        /// <summary>
        /// Takes no arguments and returns a RunnableEntityArgument.
        /// </summary>
        RunnableEntityArgument AddNew();
        

        new void Insert(int index, RunnableEntityArgument item);
    }

}
