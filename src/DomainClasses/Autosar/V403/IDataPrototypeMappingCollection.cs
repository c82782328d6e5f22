using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403.Schema;
using torneTec.DomainClasses.Autosar.V403.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Ordered collection of data prototype mappings, with entries identified by position.
   /// </summary>
   public interface IDataPrototypeMappingCollection : IAutosarObjectCollection<DataPrototypeMapping>
   {
      void Add(DataPrototypeMapping item);
      DataPrototypeMapping AddNew();
      void Insert(int index, DataPrototypeMapping item);
   }
}
