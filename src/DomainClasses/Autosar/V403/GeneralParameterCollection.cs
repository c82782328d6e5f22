namespace torneTec.DomainClasses.Autosar.V403
{
   using System;

   using torneTec.DomainClasses.Autosar.Foundation;
   
   /// <summary>
   /// Represents a list of GeneralParameter objects.
   /// </summary>
   public class GeneralParameterCollection : AutosarObjectCollection<GeneralParameter>, IGeneralParameterCollection
   {
      #region Construction

      /// <summary>
      /// Initializes a new instance of the <see cref="GeneralParameterCollection"/> class.
      /// </summary>
      public GeneralParameterCollection()
      {
      }

      /// <summary>
      /// Initializes a new instance of the <see cref="GeneralParameterCollection"/> class.
      /// </summary>
      /// <param name="parent">The parent element.</param>
      public GeneralParameterCollection(IAutosarObjectBase parent)
         : base(parent)
      {
      }
      #endregion

      #region Properties

      /// <summary>
      /// Gets or sets the GeneralParameter with the specified short name.
      /// </summary>
      public GeneralParameter this[string shortName]
      {
         // Linear scan that returns the first element whose ShortName matches, so with duplicate
         // names only the first one is reachable.
         get
         {
            foreach (GeneralParameter item in this)
            {
               if (item.ShortName == shortName)
               {
                  return item;
               }
            }

            // No match gives null instead of throwing.
            return null;
         }

         set
         {
            // Only the first matching entry is replaced or removed, then the setter returns.
            for (int i = 0; i < this.Count; ++i)
            {
               if (this[i].ShortName == shortName)
               {
                  // A non-null value replaces the entry in place, keeping its position; null
                  // removes the entry.
                  if (value != null)
                  {
                     this[i] = value;
                     value.ParentElement = this;
                  }
                  else
                  {
                     this.RemoveAt(i);
                  }

                  return;
               }
            }

            // An unmatched name with a non-null value appends it, so the name used as the key is
            // not copied into the element's ShortName.
            if (value != null) // add new entry
            {
               this.Add(value);
               value.ParentElement = this;
            }
         }
      }
      #endregion

      #region Methods

      /// <summary>
      /// Adds an element to the collection and sets the parent of the element to the collection.
      /// </summary>
      /// <param name="item">The element to add.</param>
      public void Add(GeneralParameter item)
      {
         // The element is added before its parent is set, so a null item fails only if the base
         // Add rejects it or on the parent assignment.
         base.Add(item);
         item.ParentElement = this;
      }

      /// <summary>
      /// Adds a new empty element to the collection and sets the parent of the element to the collection.
      /// </summary>
      /// <param name="shortName">Short name of the element to add.</param>
      /// <returns>The new element.</returns>
      public GeneralParameter AddNew(string shortName)
      {
         GeneralParameter newGeneralParameter = new GeneralParameter();
         this.Add(newGeneralParameter);
         // The parent is set here again, after Add has already set it.
         newGeneralParameter.ParentElement = this;
         newGeneralParameter.ShortName = shortName;
         return newGeneralParameter;
      }

      /// <summary>
      /// Inserts an element to the collection at the specified index.
      /// </summary>
      /// <param name="index">Index at which to insert the element.</param>
      /// <param name="item">The element to insert.</param>
      public void Insert(int index, GeneralParameter item)
      {
         // The index follows the base Insert rules; the parent is set only after a successful
         // insert.
         base.Insert(index, item);
         item.ParentElement = this;
      }
      #endregion
   }
}
