using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403.Schema;
using torneTec.DomainClasses.Autosar.V403.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Packageable data constraint made up of an ordered list of rules.
   /// </summary>
   public interface IDataConstr : IPackageableElement, IAtpBlueprint
   {
// Attributes
// Child entities
      IDataConstrRuleCollection DataConstrRules {get;}
// Constraints
   }
}
