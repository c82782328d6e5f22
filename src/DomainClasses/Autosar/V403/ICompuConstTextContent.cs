using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Text content of a computation constant, with the value kept as a string in Vt.
   /// </summary>
   public interface ICompuConstTextContent : IAutosarObject
   {
// Attributes
      ///<summary>
      ///the value as a text</summary>
      string Vt {get; set;}
// Child entities
// Constraints
   }
}
