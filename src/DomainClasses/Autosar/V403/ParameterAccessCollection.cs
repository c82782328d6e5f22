namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Implementation class for 'ParameterAccessCollection'.
   /// </summary>
   public class ParameterAccessCollection 
         :
         AutosarObjectCollection<ParameterAccess>,
            IParameterAccessCollection, ISortableCollection
   {
   #region Constructors & destructor...

      /// <summary>
      /// Constructor with no arguments.
      /// </summary>
      public ParameterAccessCollection()
            : base()
      {
      }

      /// <summary>
      /// Constructor with one argument for owner.
      /// </summary>
      /// <param name="parent">Owner of this object.</param>
      public ParameterAccessCollection(IAutosarObjectBase parent)
            : base(parent)
      {
      }

   #endregion

   #region Properties...

      /// <summary>
      /// 'Set' accessor to add the new element to a list for current index 'shortName'.
      /// 'Get' accessor to get the list for current index.
      /// </summary>
      public ParameterAccess this[string shortName]
      {
         // Linear search in list order; with duplicate short names the first match wins, and null
         // comes back when nothing matches.
         get
         {
            IEnumerator _item = (IEnumerator)this.GetEnumerator();
            while (_item.MoveNext())
            {
               ParameterAccess item = (ParameterAccess)_item.Current;
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }

            return null;
         }

         set
         {
            // Only the first item with a matching short name is replaced or removed; later
            // duplicates stay untouched.
            for (int _index = 0; _index < this.Count; _index++)
            {
               if (this[_index].ShortName == shortName)
               {
                  if (value != null)
                  {
                     this[_index] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     // Assigning null by name removes the matching item; when no item matches,
                     // null is ignored and nothing is added.
                     this.RemoveAt(_index);
                  }
                  return;
               }
            }

            if (value != null)
            {
               // Add new.
               this.Add(value);
               // Add already sets the parent, so this assignment repeats it.
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #region Methods...

      /// <summary>
      /// Method for adding an item.
      /// </summary>
      /// <param name="item">A 'ParameterAccess' item.</param>
      public void Add(ParameterAccess item)
      {
         base.Add(item);
         // The item's parent becomes the collection, not the object that owns it; a null item
         // throws here after base.Add has already accepted it.
         item.ParentElement = this;
      }

      /// <summary>
      /// Method for creating a new item.
      /// </summary>
      /// <param name="shortName">Identifier 'ShortName' for the new item.</param>
      /// <returns>A new 'ParameterAccess' item.</returns>
      public ParameterAccess AddNew(string shortName)
      {
         ParameterAccess item = new ParameterAccess();
         base.Add(item);
         item.ParentElement = this;
         // The short name is set after the item joins the collection, so name lookups find it only
         // once this line has run.
         item.ShortName = shortName;

         return item;
      }

      /// <summary>
      /// Insert an item at the given index.
      /// </summary>
      /// <param name="index">Index where to insert the item.</param>
      /// <param name="item">A 'ParameterAccess' item.</param>
      public void Insert(int index, ParameterAccess item)
      {
         base.Insert(index, item);
         item.ParentElement = this;
      }

      #endregion

      #region ISortableCollection Members

      void ISortableCollection.Sort()
      {
         this.Sort();
      }

      #endregion
   }
}
