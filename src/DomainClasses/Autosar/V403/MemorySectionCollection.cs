namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Collection class for MemorySection
   /// </summary>
   public class MemorySectionCollection : AutosarObjectCollection<MemorySection>, IMemorySectionCollection, ISortableCollection
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public MemorySectionCollection() : base()
      {
      }

      /// <summary>
      /// Constructor giving the reference to the parenting object.
      /// </summary>
      /// <param name="parent">Reference to the parenting object</param>
      public MemorySectionCollection(IAutosarObjectBase parent) : base(parent)
      {
      }

      /// <summary>
      /// Find object by its short name.
      /// </summary>
      /// <param name="shortName">Short name.</param>
      /// <returns>Element with specified short name. Null, if no such element exist.</returns>
      public MemorySection this[string shortName]
      {
         get
         {
            // Linear scan that returns the first item whose ShortName matches exactly
            // (case-sensitive). Duplicate names hide all but the first.
            System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator)GetEnumerator();
            while (enumerator.MoveNext())
            {
               MemorySection item = (MemorySection)enumerator.Current;
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }

            return null;
         }
         set
         {
            // Setting replaces the first item with that name in place, keeping its position.
            // Assigning null removes that item instead.
            for (int i = 0; i < Count; i++)
            {
               if (this[i].ShortName == shortName)
               {
                  if (null != value)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  // Only the first match is affected; later duplicates are left unchanged.
                  return ;
               }
            }
            // When no item has the name, a non-null value is appended. Assigning null to a missing
            // name does nothing.
            if (null != value)
            {
               Add(value);
               // The name is not copied onto the value; it is stored under its own ShortName,
               // which may differ from the key.
               value.ParentElement = this;
            }
         }
      }


      /// <summary>
      /// Add the given item to the collection.
      /// </summary>
      /// <param name="item">The instance to be added to the collection.</param>
      public new void Add(MemorySection item)
      {
         // The parent link is set after the base add so the item belongs to this collection.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Create a new object of type MemorySection and add it to the collection.
      /// </summary>
      /// <param name="shortName">Short Name of the new object.</param>
      /// <returns>The newly created object.</returns>
      public MemorySection AddNew(string shortName)
      {
         MemorySection newObject;

         newObject = new MemorySection();
         // Added and parented before the short name is set.
         base.Add(newObject);
         newObject.ParentElement = this;
         newObject.ShortName = shortName;

         return newObject;
      }

      /// <summary>
      /// Insert an object at given position.
      /// </summary>
      /// <param name="index">Position in collection</param>
      /// <param name="item">The MemorySection object to be inserted.</param>
      public new void Insert(int index, MemorySection item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Interface method.
      /// </summary>
      void ISortableCollection.Sort()
      {
         // Explicit interface implementation so the sortable interface reaches the base sort.
         Sort();
      }
   }
}
