/*
 * Typed collection of ConfidenceInterval entries with Add, an AddNew returning a fresh entry, and
 * Insert at a given index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IConfidenceIntervalCollection : IAutosarObjectCollection<ConfidenceInterval>
   {
      void Add(ConfidenceInterval item);
      ConfidenceInterval AddNew();
      void Insert(int index, ConfidenceInterval item);
   }
}
