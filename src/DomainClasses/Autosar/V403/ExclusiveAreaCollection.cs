using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// Collection class that provides access to ExclusiveArea elements.
   /// </summary>
   public class ExclusiveAreaCollection : AutosarObjectCollection<ExclusiveArea>, IExclusiveAreaCollection, ISortableCollection
   {
      /// <summary>
      /// Constructor of ExclusiveAreaCollection.
      /// </summary>
      public ExclusiveAreaCollection()
      {
      }

      /// <summary>
      /// Constructor of ExclusiveAreaCollection.
      /// </summary>
      /// <param name="parent"></param>
      public ExclusiveAreaCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Returns or sets the ExclusiveArea element with the specified short name.
      /// </summary>
      /// <param name="shortName">ShortName of the requested element</param>
      /// <returns>Initialized element or null reference, if there is no match</returns>
      public ExclusiveArea this[string shortName] 
      { 
         get
         {
            // Returns the first match by ShortName, a linear search; null if none matches.
            foreach(ExclusiveArea myExclusiveArea in this)
            {
               if(myExclusiveArea.ShortName == shortName) return myExclusiveArea;
            }
            return null; 
         }
         set
         {
            // Setting replaces the first element with that name, or removes it if the value is
            // null. With no match a non-null value is appended and null does nothing.
            for(int i = 0; i < Count; i++)
            {
               if(this[i].ShortName == shortName)
               { 
                  if(value != null)
                  {
                     this[i] = value;
                     // The replacement is re-parented; the replaced element keeps its old parent.
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  return;
               }
            }
            if(value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }
      /// <summary>
      /// Add an item to this collection.
      /// </summary>
      /// <param name="item">Element to be added to this collection</param>
      public void Add(ExclusiveArea item)
      {
         Add(item as IAutosarObjectBase);
         // The parent is set after the base Add, so it is the collection and not the item's
         // earlier owner.
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new instance of ExclusiveArea with the specified name to this collection.
      /// </summary>
      /// <param name="shortName">Name of the new ExclusiveArea element</param>
      /// <returns>Created ExclusiveArea instance</returns>
      public ExclusiveArea AddNew(string shortName)
      {
         ExclusiveArea myInstance = new ExclusiveArea();
         Add(myInstance);
         myInstance.ParentElement = this;
         // The name is set after the item is added, so the base Add sees an element without a
         // name.
         myInstance.ShortName = shortName;
         return myInstance;     
      }

      /// <summary>
      /// Inserts an element into this collection at a specified index.
      /// </summary>
      /// <param name="index">The zero-based index at which ExclusiveArea should be inserted</param>
      /// <param name="item">The ExclusiveArea to insert</param>
      public void Insert(int index, ExclusiveArea item)
      {
         Insert(index, item as IAutosarObjectBase);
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
