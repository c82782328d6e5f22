using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// ARPackage collection class.
    /// </summary>
    public class ArPackageCollection : AutosarObjectCollection<ArPackage>, 
        IArPackageCollection, ISortableCollection
    {
        #region Constructors

        /// <summary>
        /// Constructor.
        /// </summary>
        public ArPackageCollection()
            : base()
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent object of the collection</param>
        public ArPackageCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Properties

        /// <summary>
        /// Getter for the ArPackage objects in the collection, where the short names 
        /// are identical. 
        /// </summary> 
        /// <remarks>
        /// The setter ensures that the ArPackage
        /// objects in the collection always keeps up-to-date. The call of the setter
        /// does not depend on the cardinality of the array. If no object is
        /// added (the collection is empty) the reference points to null. If
        /// there are several ArPackage with the same short name just the first object
        /// will be returned.
        /// </remarks>
        /// <param name="shortName">Short name of the object</param>
        public ArPackage this[string shortName]
        {
            get 
            {
                // Scans linearly and returns the first match, so with duplicate short names only
                // the earliest entry is found; an empty collection yields null.
                System.Collections.IEnumerator iter = this.GetEnumerator();
                while(iter.MoveNext())
                {
                    // The cast result is not null-checked, so a null entry in the collection makes
                    // this lookup throw.
                    ArPackage element = iter.Current as ArPackage;
                    if (element.ShortName == shortName)
                    {
                        return element;
                    }
                }
                return null;
            }
            set
            { 
                // Replaces or removes only the first entry with a matching short name; later
                // duplicates stay untouched.
                for (int i = 0; i < this.Count; i++) 
                    
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // Assigning a value whose short name differs from the key is allowed,
                            // so the same key may no longer find it afterwards.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Setting null for an existing short name removes that entry; setting
                            // null for an absent name does nothing.
                            RemoveAt(i);
                        }
                        // Returning here keeps the append below from also running once a match was
                        // handled.
                        return;
                    }
                }
                // With no match, a non-null value is appended, so the setter works as
                // add-or-replace.
                if (value != null)
                {           
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region Methods

        /// <summary>
        /// Adds an object to the collection.
        /// </summary>
        /// <param name="item">Object to be added</param>
        public new void Add(ArPackage item)
        {
            base.Add(item);
            // Re-parenting after the base add keeps every package pointing at this collection as
            // its parent element.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object and adds it to the collection.
        /// </summary>
        /// <param name="shortName">ShortName of the new object</param>
        /// <returns>The new created object</returns>
        public ArPackage AddNew(string shortName)
        {
            ArPackage newObject = new ArPackage();
            this.Add(newObject);
            // Add has already set the parent, so this repeat assignment changes nothing.
            newObject.ParentElement = this;
            // The short name is set after insertion, so the new package is briefly held under a
            // null short name.
            newObject.ShortName = shortName;
            return newObject;
        }

        /// <summary>
        /// Inserts an object at a specified position in the collection.
        /// </summary>
        /// <param name="index">The zero-based index at which item should be inserted</param>
        /// <param name="item">The object to insert</param>
        public new void Insert(int index, ArPackage item) 
        {
            base.Insert(index, item);
            // Inserting by index re-parents just like Add, so position-based inserts keep the same
            // parent rule.
            item.ParentElement = this;
        }
        
        #endregion

        #region ISortableCollection Members

        /// <summary>
        /// Explicit implementation so callers holding only ISortableCollection reach the
        /// collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion

        /// <summary>
        /// Adds an item given by its interface; every IArPackage of this model is a <see cref="ArPackage" />.
        /// </summary>
        public void Add(IArPackage item)
        {
            Add((ArPackage)item);
        }
    }
}
