using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
        /// <summary>
        /// This is the interface for Autosars Collection of ApplicationErrorRefCollections.
        /// </summary>
    public class ApplicationErrorObjectRefCollection : AutosarObjectCollection<ApplicationErrorObjectRef>, IApplicationErrorObjectRefCollection, ISortableCollection
        {
            /// <summary>
            /// Initializes a new instance of the <see cref="ApplicationErrorObjectRefCollection"/> class not attached to any autosar object (null).
            /// </summary>
            public ApplicationErrorObjectRefCollection() : base() { }

            /// <summary>
            /// Initializes a new instance of the <see cref="ApplicationErrorObjectRefCollection"/> class by using its enclosing autosar object.
            /// </summary>
            /// <param name="parent">The enclosing autosar object</param>
            public ApplicationErrorObjectRefCollection(IAutosarObjectBase parent) : base(parent) { }
    

        /// <summary>
        /// Adds an object to the collection - it is also ensured that the children of the new object are attached 
        /// to the Autosar tree similar to the AddNewXXX() methods at the standard classes.
        /// </summary>
        /// <param name="item">The object to be added</param>
        public void Add(ApplicationErrorObjectRef item)
            {
                // Sets the parent after adding, so the reference is part of the tree.
                base.Add(item);
                item.ParentElement = this;
            }

            /// <summary>
            /// Adds a new element to the collection.
            /// </summary>
            /// <returns>The new created ApplicationErrorRef object</returns>
            public ApplicationErrorObjectRef AddNew()
            {
                // The new reference has no target path or Dest until the caller sets them.
                ApplicationErrorObjectRef item = new ApplicationErrorObjectRef();
                base.Add(item);
                item.ParentElement = this;
                return item;
            }

        /// <summary>
        /// Adds a collection item to the collection at a specific position - it is also ensured that the children of the item 
        /// are attached to the Autosar tree similar to the AddNewXXX() methods at the standard classes.
        /// </summary>
        /// <param name="index">The position to insert the element at</param>
        /// <param name="item">The ApplicationErrorRef object to be added</param>
        public void Insert(int index, ApplicationErrorObjectRef item)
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
