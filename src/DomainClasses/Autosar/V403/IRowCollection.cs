/*
 * Typed collection contract for Row items. new on Add and Insert hides the inherited base members,
 * and AddNew returns a Row.
 */
using System.Collections.Generic; 
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections;
            


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRowCollection.  
	/// </summary>



    public interface IRowCollection : IAutosarObjectCollection<Row>, IEnumerable, IAutosarObjectBase
    {

        new void Add(Row item);

        Row AddNew();
        

        new void Insert(int index, Row item);
    }

}
