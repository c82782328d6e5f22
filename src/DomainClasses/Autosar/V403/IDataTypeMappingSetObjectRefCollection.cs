/*
 * Typed collection of object references to data type mapping sets, offering Add, an AddNew
 * returning a new reference, and Insert at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataTypeMappingSetObjectRefCollection : IAutosarObjectCollection<DataTypeMappingSetObjectRef>
   {
      void Add(DataTypeMappingSetObjectRef item);
      DataTypeMappingSetObjectRef AddNew();
      void Insert(int index, DataTypeMappingSetObjectRef item);
   }
}
