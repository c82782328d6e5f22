/*
 * Typed collection of object references to artifact dependencies, with Add, an AddNew returning a
 * new reference, and Insert at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDependencyOnArtifactObjectRefCollection : IAutosarObjectCollection<DependencyOnArtifactObjectRef>
   {
      void Add(DependencyOnArtifactObjectRef item);
      DependencyOnArtifactObjectRef AddNew();
      void Insert(int index, DependencyOnArtifactObjectRef item);
   }
}
