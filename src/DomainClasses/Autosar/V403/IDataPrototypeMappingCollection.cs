/*
 * Typed collection of DataPrototypeMapping entries; adds Add, an AddNew that returns a new
 * mapping, and Insert at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataPrototypeMappingCollection : IAutosarObjectCollection<DataPrototypeMapping>
   {
      void Add(DataPrototypeMapping item);
      DataPrototypeMapping AddNew();
      void Insert(int index, DataPrototypeMapping item);
   }
}
