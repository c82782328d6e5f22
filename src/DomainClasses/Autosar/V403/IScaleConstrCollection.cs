/*
 * Typed collection contract for ScaleConstr items. Add and Insert are redeclared with new, hiding
 * the inherited base members.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IScaleConstrCollection.  
	/// </summary>



    public interface IScaleConstrCollection : IAutosarObjectCollection<ScaleConstr>, IEnumerable, IAutosarObjectBase
    {

        new void Add(ScaleConstr item);

        /// <summary>
        /// Takes no arguments and returns a ScaleConstr.
        /// </summary>
        ScaleConstr AddNew();
        

        new void Insert(int index, ScaleConstr item);
    }

}
