/*
 * Typed collection of DefItem entries addressed by index or by short name; AddNew takes the short
 * name for the new item, and the string indexer reads or replaces an item by that name.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDefItemCollection : IAutosarObjectCollection<DefItem>
   {
      void Add(DefItem item);
      DefItem AddNew(string shortName);
      DefItem this[string shortName] {get; set;}
      void Insert(int index, DefItem item);
   }
}
