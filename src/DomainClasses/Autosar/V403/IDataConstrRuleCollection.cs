/*
 * Typed collection of DataConstrRule entries offering Add, an AddNew that returns a new rule, and
 * Insert at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataConstrRuleCollection : IAutosarObjectCollection<DataConstrRule>
   {
      void Add(DataConstrRule item);
      DataConstrRule AddNew();
      void Insert(int index, DataConstrRule item);
   }
}
