using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403.Schema;
using torneTec.DomainClasses.Autosar.V403.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Ordered collection of default value elements, with entries added unnamed and identified by
   /// position.
   /// </summary>
   public interface IDefaultValueElementCollection : IAutosarObjectCollection<DefaultValueElement>
   {
      void Add(DefaultValueElement item);
      DefaultValueElement AddNew();
      void Insert(int index, DefaultValueElement item);
   }
}
