/*
 * Typed collection contract for RModeInAtomicSwcInstanceRef items. Add and Insert are redeclared
 * with new, hiding the inherited base members.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRModeInAtomicSwcInstanceRefCollection.  
	/// </summary>



    public interface IRModeInAtomicSwcInstanceRefCollection : IAutosarObjectCollection<RModeInAtomicSwcInstanceRef>, IEnumerable, IAutosarObjectBase
    {

        new void Add(RModeInAtomicSwcInstanceRef item);

        /// <summary>
        /// Takes no arguments and returns an RModeInAtomicSwcInstanceRef.
        /// </summary>
        RModeInAtomicSwcInstanceRef AddNew();
        

        new void Insert(int index, RModeInAtomicSwcInstanceRef item);
    }

}
