namespace torneTec.DomainClasses.Autosar.V403
{
   using System;
   using System.Collections;
   using System.Collections.Generic;
   using torneTec.DomainClasses.Autosar.Foundation;

   /// <summary>
   /// Implementation class for 'ParameterDataPrototypeCollection'.
   /// </summary>
   public class ParameterDataPrototypeCollection 
         :
         AutosarObjectCollection<ParameterDataPrototype>,
            IParameterDataPrototypeCollection, ISortableCollection
   {
   #region Constructors & destructor...

      /// <summary>
      /// Constructor with no arguments.
      /// </summary>
      public ParameterDataPrototypeCollection()
            : base()
      {
      }

      /// <summary>
      /// Constructor with one argument for owner.
      /// </summary>
      /// <param name="parent">Owner of this object.</param>
      public ParameterDataPrototypeCollection(IAutosarObjectBase parent)
            : base(parent)
      {
      }

   #endregion

   #region Properties...

      /// <summary>
      /// 'Set' accessor to add the new element to a list for current index 'shortName'.
      /// 'Get' accessor to get the list for current index.
      /// </summary>
      public ParameterDataPrototype this[string shortName]
      {
         // Linear search by short name; the first match wins, and null means there is no item with
         // that name.
         get
         {
            IEnumerator _item = (IEnumerator)this.GetEnumerator();
            while (_item.MoveNext())
            {
               ParameterDataPrototype item = (ParameterDataPrototype)_item.Current;
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }

            return null;
         }

         set
         {
            // Only the first match is replaced or removed, so a duplicate later in the list
            // survives.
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
                     // Assigning null by name removes the item; when nothing matches, null adds
                     // nothing.
                     this.RemoveAt(_index);
                  }
                  return;
               }
            }

            if (value != null)
            {
               // Add new.
               this.Add(value);
               // Add already sets the parent; this assignment repeats it.
               value.ParentElement = this;
            }
         }
      }

      #endregion

      #region Methods...

      /// <summary>
      /// Method for adding an item.
      /// </summary>
      /// <param name="item">A 'ParameterDataPrototype' item.</param>
      public void Add(ParameterDataPrototype item)
      {
         base.Add(item);
         // The parent of each item is the collection itself; a null item throws here after
         // base.Add has already taken it.
         item.ParentElement = this;
      }

      /// <summary>
      /// Method for creating a new item.
      /// </summary>
      /// <param name="shortName">Identifier 'ShortName' for the new item.</param>
      /// <returns>A new 'ParameterDataPrototype' item.</returns>
      public ParameterDataPrototype AddNew(string shortName)
      {
         ParameterDataPrototype item = new ParameterDataPrototype();
         base.Add(item);
         item.ParentElement = this;
         // The short name is assigned after the item is added, so lookup by name succeeds only
         // once this line has run.
         item.ShortName = shortName;

         return item;
      }

      /// <summary>
      /// Insert an item at the given index.
      /// </summary>
      /// <param name="index">Index where to insert the item.</param>
      /// <param name="item">A 'ParameterDataPrototype' item.</param>
      public void Insert(int index, ParameterDataPrototype item)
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
