using System;
using System.Collections.Generic;
using System.Collections;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Represents a collection of objects of type VariationPointProxy
    /// </summary>
    public class VariationPointProxyCollection : AutosarObjectCollection<VariationPointProxy>, IVariationPointProxyCollection, ISortableCollection
    {
        /// <summary>
        /// Constructor of 'VariationPointProxyCollection' class.
        /// It does not set a parent element.
        /// </summary>
        public VariationPointProxyCollection() : base() {}

        /// <summary>
        /// Constructor of 'VariationPointProxyCollection' class.
        /// It sets the parent of this element to 'parent'.
        /// </summary>
        /// <param name="parent">Parent of this element.</param>
        public VariationPointProxyCollection(IAutosarObjectBase parent) : base(parent) {}

        /// <summary>
        /// Finds an object of type 'VariationPointProxy' in this collection.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public VariationPointProxy this[string shortName]
        {
            get
            {
                // Linear search that returns the first item with a matching short name, or null if
                // none matches. With duplicate names, later items are never returned.
                IEnumerator myEnum = this.GetEnumerator();
                while ( myEnum.MoveNext() )
                {
                    VariationPointProxy item = (VariationPointProxy) myEnum.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first item with the name is replaced or removed; duplicates after it
                // stay.
                for(int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        { 
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null removes the first match. If no item has the name,
                            // assigning null does nothing.
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    // Assigning to a name that is not present appends the item. Its own ShortName
                    // is not changed to the indexer key.
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an object of type VariationPointProxy to the end of the collection.
        /// </summary>
        /// <param name="item">The object to be added to the end of the collection.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public void Add(VariationPointProxy item)
        {
            base.Add (item);
            // The parent is set after insertion so the item points at the collection that now
            // holds it. Insert below follows the same order.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new object of type VariationPointProxy to the end of the collection.
        /// </summary>
        /// <param name="shortName">ShortName of the new item.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public VariationPointProxy AddNew(string shortName)
        {
            VariationPointProxy item = new VariationPointProxy();
            base.Add (item);
            item.ParentElement = this;
            // The short name is set after the item joins the collection and gets its parent.
            item.ShortName = shortName;
            return item;
        }

        /// <summary>
        /// Inserts an object of type VariationPointProxy to the collection.
        /// </summary>
        /// <param name="index">The index at which the object must be added.</param>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("AUTOSAR Class Generator", "2017.06.16.1")]
        public void Insert(int index, VariationPointProxy item)
        {
            base.Insert (index, item);
            item.ParentElement = this;
        }

        #region ISortableCollection members

        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the collection's own Sort, so callers
            // holding only ISortableCollection can sort it.
            this.Sort();
        }

        #endregion
    }
}
