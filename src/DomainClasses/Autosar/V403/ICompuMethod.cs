using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Conversion between internal and physical values, with a display format, a unit reference and
   /// two directions.
   /// </summary>
   public interface ICompuMethod : IPackageableElement, IAtpBlueprint
   {
// Attributes
      ///<summary>
      ///The format description of how to printout the value associated with this CompuMethod.</summary>
      string DisplayFormat {get; set;}
// Child entities
      UnitObjectRef UnitRef {get;}
      /// <summary>
      /// Direction from internal to physical value; it is separate from and independent of the
      /// reverse direction below.
      /// </summary>
      Compu CompuInternalToPhys {get; set;}
      Compu CompuPhysToInternal {get; set;}
// Constraints
      Compu CreateCompuInternalToPhys();
   }
}
