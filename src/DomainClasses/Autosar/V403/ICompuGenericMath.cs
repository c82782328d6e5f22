using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Generic mathematical expression for a computation, qualified by an abstraction level kept as
   /// text.
   /// </summary>
   public interface ICompuGenericMath : IAutosarObject
   {
// Attributes
      ///<summary>
      ///Gives the level for the abstraction.</summary>
      string Level {get; set;}
// Child entities
// Constraints
   }
}
