/*
 * Holds an ordered list of SwDataDefPropsConditional objects and makes the list itself the parent
 * of each entry it takes in. Add, Insert and AddNew store the item through the base collection
 * first and then set its ParentElement.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   public class SwDataDefPropsConditionalCollection : AutosarObjectCollection<SwDataDefPropsConditional>, ISwDataDefPropsConditionalCollection
   {
      public SwDataDefPropsConditionalCollection()
      {
      }

      public SwDataDefPropsConditionalCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      #region ISwDataDefPropsConditionalCollection Members

      #region IList<ISwDataDefPropsConditional> Members

      public void Add(SwDataDefPropsConditional item)
      {
         base.Add(item);
         item.ParentElement = this;
      }

      public SwDataDefPropsConditional AddNew()
      {
         // The item is built with the parameterless constructor, so it has no parent until the
         // assignment after the base add.
         SwDataDefPropsConditional newItem = new SwDataDefPropsConditional();
         base.Add(newItem);
         newItem.ParentElement = this;
         return newItem;
      }

      public void Insert(int index, SwDataDefPropsConditional item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      #endregion
   }
}
