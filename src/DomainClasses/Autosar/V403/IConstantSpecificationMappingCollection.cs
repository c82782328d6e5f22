/*
 * Typed collection of ConstantSpecificationMapping entries; beyond the base collection it offers
 * Add, an AddNew that returns a new mapping, and Insert at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConstantSpecificationMappingCollection : IAutosarObjectCollection<ConstantSpecificationMapping>
   {
      void Add(ConstantSpecificationMapping item);
      ConstantSpecificationMapping AddNew();
      void Insert(int index, ConstantSpecificationMapping item);
   }
}
