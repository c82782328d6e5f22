using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
        /// <summary>
        /// This is the interface for Autosars Collection of ApplicationErrorCollections.
        /// </summary>
    public class ApplicationErrorCollection : AutosarObjectCollection<ApplicationError>, IApplicationErrorCollection, ISortableCollection
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ApplicationErrorCollection"/> class not attached to any autosar object (null).
            /// </summary>
            public ApplicationErrorCollection() : base() { }

            /// <summary>
            /// Initializes a new instance of the <see cref="ApplicationErrorCollection"/> class by using its enclosing autosar object.
            /// </summary>
            /// <param name="parent">The enclosing autosar object</param>
            public ApplicationErrorCollection(IAutosarObjectBase parent) : base(parent) { }
    
        /// <summary>
            /// Used to access a collection item by using it short name.
            /// </summary>
            public new ApplicationError this[string shortName]
            {
                // Linear search that returns the first item with a matching short name, or null if
                // there is none.
                get 
                {
                    IEnumerator enumerator = (IEnumerator)GetEnumerator();
                    while (enumerator.MoveNext())
                    {
                        ApplicationError currObj = (ApplicationError)enumerator.Current;
                        if (currObj.ShortName == shortName)
                        {
                            return currObj;
                        }
                    }
                    return null;
                }
                // The first match is replaced, or removed when value is null; with no match a
                // non-null value is appended and null does nothing.
                set
                {
                    for (int item = 0; item < this.Count; item++)
                    {
                        if (this[item].ShortName == shortName)
                        {
                            if (value != null)
                            {
                                this[item] = value;
                                // The new item must be parented to this collection, or it would
                                // stay detached from the tree.
                                value.ParentElement = this;
                            }
                            else
                            {
                                // Only the first item with this short name is removed; later
                                // duplicates stay.
                                this.RemoveAt(item);
                            }
                            return;
                        }
                    }
                    if (value != null)
                    {
                        // base.Add is used so the item is added only once, since the parent is set
                        // on the next line.
                        base.Add(value);
                        value.ParentElement = this;
                    }
                }
            }

        /// <summary>
        /// Adds an object to the collection - it is also ensured that the children of the new object are attached 
        /// to the Autosar tree similar to the AddNewXXX() methods at the standard classes.
        /// </summary>
        /// <param name="item">The object to be added</param>
        public void Add(ApplicationError item)
            {
                base.Add(item);
                // Sets the parent after adding, so the item is tied to this collection and not
                // only stored in it.
                item.ParentElement = this;
            }

            /// <summary>
            /// Adds a new element to the collection by using the shortname of the element.
            /// </summary>
            /// <param name="shortName">The shortName of the new element</param>
            /// <returns>The new created ApplicationError object</returns>
            public ApplicationError AddNew(string shortName)
            {
                ApplicationError item = new ApplicationError();
                // The item is added and parented before ShortName is set.
                base.Add(item);
                item.ParentElement = this;
                item.ShortName = shortName;
                return item;
            }

        /// <summary>
        /// Adds a collection item to the collection at a specific position - it is also ensured that the children of the item 
        /// are attached to the Autosar tree similar to the AddNewXXX() methods at the standard classes.
        /// </summary>
        /// <param name="index">The position to insert the element at</param>
        /// <param name="item">The ApplicationError object to be added</param>
        public void Insert(int index, ApplicationError item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface member, so sorting is only reachable through ISortableCollection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
