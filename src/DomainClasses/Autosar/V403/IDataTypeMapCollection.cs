/*
 * Typed collection of DataTypeMap entries with Add, an AddNew returning a new map, and Insert at
 * an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataTypeMapCollection : IAutosarObjectCollection<DataTypeMap>
   {
      void Add(DataTypeMap item);
      DataTypeMap AddNew();
      void Insert(int index, DataTypeMap item);
   }
}
