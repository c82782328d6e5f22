/*
 * Links a first and a second data prototype through getter-only object references, and refines
 * that link with getter-only collections of sub-element mappings and text table mappings.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDataPrototypeMapping : IAutosarObject
   {
// Attributes
// Child entities
      AutosarDataPrototypeObjectRef FirstDataPrototypeRef {get;}
      AutosarDataPrototypeObjectRef SecondDataPrototypeRef {get;}
      ISubElementMappingCollection SubElementMappings {get;}
      ITextTableMappingCollection TextTableMappings {get;}
// Constraints
   }
}
