/*
 * Typed collection of DependencyOnArtifact entries keyed by short name; AddNew takes that name,
 * and the string indexer reads or replaces an entry by it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDependencyOnArtifactCollection : IAutosarObjectCollection<DependencyOnArtifact>
   {
      void Add(DependencyOnArtifact item);
      DependencyOnArtifact AddNew(string shortName);
      DependencyOnArtifact this[string shortName] {get; set;}
      void Insert(int index, DependencyOnArtifact item);
   }
}
