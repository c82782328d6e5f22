/*
 * Typed collection of DefaultValueElement entries with Add, an AddNew that returns a new element,
 * and Insert at an index.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public interface IDefaultValueElementCollection : IAutosarObjectCollection<DefaultValueElement>
   {
      void Add(DefaultValueElement item);
      DefaultValueElement AddNew();
      void Insert(int index, DefaultValueElement item);
   }
}
