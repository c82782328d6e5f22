/*
 * Holds an ordered list of SwGenericAxisParam objects whose parent is the list itself. Add, Insert
 * and AddNew store through the base collection before setting ParentElement.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public class SwGenericAxisParamCollection : AutosarObjectCollection<SwGenericAxisParam>, ISwGenericAxisParamCollection
   {
      public SwGenericAxisParamCollection()
      {
      }

      public SwGenericAxisParamCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region ISwGenericAxisParamCollection Members

      #region IList<ISwGenericAxisParam> Members

      public void Add(SwGenericAxisParam item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      public SwGenericAxisParam AddNew()
      {
         // The parameterless constructor leaves no parent, so the assignment after the base add is
         // the only link.
         SwGenericAxisParam newItem = new SwGenericAxisParam();
         base.Add(newItem);
         newItem.ParentElement = this;
         return newItem;
      }

      public void Insert(int index, SwGenericAxisParam item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      #endregion
   }
}
