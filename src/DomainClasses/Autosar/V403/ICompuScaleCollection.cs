/*
 * Typed collection of CompuScale entries that extends the base object collection with Add, an
 * AddNew that returns a fresh CompuScale, and Insert at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface ICompuScaleCollection : IAutosarObjectCollection<CompuScale>
   {
      void Add(CompuScale item);
      CompuScale AddNew();
      void Insert(int index, CompuScale item);
   }
}
