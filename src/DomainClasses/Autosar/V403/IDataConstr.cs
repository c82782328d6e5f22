using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Packageable data constraint made up of an ordered list of rules.
   /// </summary>
   public partial interface IDataConstr : IPackageableElement, IAtpBlueprint
   {
// Attributes
// Child entities
// Constraints
   }
}
