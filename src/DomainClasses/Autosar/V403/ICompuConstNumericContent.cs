using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Numeric content of a computation constant, with the value kept as a string exactly as read.
   /// </summary>
   public interface ICompuConstNumericContent : IAutosarObject
   {
// Attributes
      ///<summary>
      ///the value</summary>
      string V {get; set;}
// Child entities
// Constraints
   }
}
