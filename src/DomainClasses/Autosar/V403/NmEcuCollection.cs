using System;



using torneTec.DomainClasses;

using torneTec.DomainClasses.Autosar.Foundation;



namespace torneTec.DomainClasses.Autosar.V403
{
   /// <summary>
   /// C# class for Autosar element NM-ECU.
   /// </summary>
   public class NmEcuCollection
   :
   AutosarObjectCollection<NmEcu>, INmEcuCollection, ISortableCollection
   {
      /// <summary>
      /// Constructor.
      /// </summary>
      public NmEcuCollection()
      : base()
      {
      }

      /// <summary>
      /// Constructor.
      /// </summary>
      /// 
      /// <param name="parent">Parent element.</param>
      public NmEcuCollection(IAutosarObjectBase parent)
      : base(parent)
      {
      }

      /// <summary>
      /// Indexer to provide access to an object by item name.
      /// </summary>
      public NmEcu this[string shortName]
      {
         get
         {
            // Linear search returning the first match; with duplicate short names, later entries
            // cannot be reached by name, and an unknown name gives null.
            foreach (NmEcu element in this)
            {
               if (element.ShortName == shortName)
               {
                  return element;
               }
            }
            return null;
         }
         set
         {
            for (int i = 0; i < Count; i++)
            {
               // Only the first matching entry is replaced or removed; a null value removes it.
               if (this[i].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     RemoveAt(i);
                  }
                  return;
               }
            }

            // An unknown name with a non-null value appends the item; its own ShortName is not
            // checked against the key.
            if (value != null)
            {
               Add(value);
               value.ParentElement = this;
            }
         }
      }

      /// <summary>
      /// Adds a NmEcu object to the collection.
      /// </summary>
      public void Add(NmEcu item)
      {
         // Re-parents the item to this collection, which changes the parent link it had before.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Add new NmEcu element.
      /// </summary>
      public NmEcu AddNew(string shortName)
      {
         NmEcu element = new NmEcu();
         // The short name is set after the element is added and parented, so the name is assigned
         // while the element already belongs to this collection.
         base.Add(element);
         element.ParentElement = this;
         element.ShortName = shortName;
         return element;
      }

      /// <summary>
      /// Inserts an element in the collection.
      /// </summary>
      public void Insert(int index, NmEcu item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      /// <seealso cref="ISortableCollection.Sort"/>
      void ISortableCollection.Sort()
      {
         // Calls the sort of the base collection; the sort order comes from there.
         Sort();
      }
   }
}
