/*
 * Identifiable dependency on an artifact: a descriptor for the artifact, a getter-only list of
 * usage enums edited in place, and a variation point.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDependencyOnArtifact : IIdentifiable
   {
// Attributes
// Child entities
      AutosarEngineeringObject ArtifactDescriptor {get; set;}
      System.Collections.Generic.IList<DependencyUsageEnum> Usages {get;}
      VariationPoint VariationPoint {get; set;}
// Constraints
   }
}
