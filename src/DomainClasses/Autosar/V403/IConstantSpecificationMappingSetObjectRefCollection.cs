/*
 * Typed collection of object references to constant specification mapping sets, with Add, an
 * AddNew returning a new reference, and Insert at an index, so several sets can be referenced
 * together.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConstantSpecificationMappingSetObjectRefCollection : IAutosarObjectCollection<ConstantSpecificationMappingSetObjectRef>
   {
      void Add(ConstantSpecificationMappingSetObjectRef item);
      ConstantSpecificationMappingSetObjectRef AddNew();
      void Insert(int index, ConstantSpecificationMappingSetObjectRef item);
   }
}
