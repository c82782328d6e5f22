using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// One constraint rule, holding physical and internal limits chosen by the constraint level.
   /// </summary>
   public interface IDataConstrRule : IAutosarObject
   {
// Attributes
      ///<summary>
      ///Defines at which level the constraint (physical or internal) 
      ///is defined. The possible values are phys, internal or physToPhys.</summary>
      string ConstrLevel {get; set;}
// Child entities
      PhysConstrs PhysConstrs {get; set;}
      InternalConstrs InternalConstrs {get; set;}
// Constraints
   }
}
