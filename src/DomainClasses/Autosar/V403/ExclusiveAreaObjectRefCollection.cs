using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Collection class that provides access to ExclusiveAreaObjectRef elements.
   /// </summary>
   public class ExclusiveAreaObjectRefCollection : AutosarObjectCollection<ExclusiveAreaObjectRef>, IExclusiveAreaObjectRefCollection, ISortableCollection
   {
      /// <summary>
      /// Constructor of ExclusiveAreaObjectRefCollection.
      /// </summary>
      public ExclusiveAreaObjectRefCollection()
      {
      }

      /// <summary>
      /// Constructor of ExclusiveAreaObjectRefCollection.
      /// </summary>
      /// <param name="parent"></param>
      public ExclusiveAreaObjectRefCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Add an item to this collection.
      /// </summary>
      /// <param name="item">Element to be added to this collection</param>
      public void Add(ExclusiveAreaObjectRef item)
      {
         Add(item as IAutosarObjectBase);
         // Parent is set after the base Add so the item belongs to this collection.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new instance of ExclusiveAreaObjectRef and returns it.
      /// </summary>
      /// <returns>Added instance of ExclusiveAreaObjectRef</returns>
      public ExclusiveAreaObjectRef AddNew()
      {
         ExclusiveAreaObjectRef myInstance = new ExclusiveAreaObjectRef();
         Add(myInstance);
         // Repeats the parent assignment already made in Add, so the result is the same.
         myInstance.ParentElement = this;
         return myInstance;     
      }

      /// <summary>
      /// Inserts an element into this collection at a specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which ExclusiveAreaObjectRef should be inserted</param>
      /// <param name="item">The ExclusiveAreaObjectRef to insert</param>
      public void Insert(int index, ExclusiveAreaObjectRef item)
      {
         Insert(index, item as IAutosarObjectBase);
         // Inserted items are re-parented to this collection, just as added ones are.
         item.ParentElement = this;
      }

         #region ISortableCollectionMembers
      /// <summary>
      /// Sorts the collection in ascending order
      /// </summary>
      void ISortableCollection.Sort()
      {
         Sort();
      }
      #endregion
   }
}
