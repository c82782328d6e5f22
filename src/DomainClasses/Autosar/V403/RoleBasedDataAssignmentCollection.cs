using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using CollectionBase = System.Collections.CollectionBase;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Add, AddNew and Insert all point the item's parent at this collection after storing it.
    /// </summary>
    public class RoleBasedDataAssignmentCollection : AutosarObjectCollection<RoleBasedDataAssignment>, IRoleBasedDataAssignmentCollection
    {
        /// <summary>
        /// Constructs a collection with a parent element.
        /// </summary>
        public RoleBasedDataAssignmentCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructs a collection.
        /// </summary>
        public RoleBasedDataAssignmentCollection() { }

        /// <summary>
        /// Adds a new object.
        /// </summary>
        /// <param name="item">The object that is added.</param>
        public void Add(RoleBasedDataAssignment item)
        {
            base.Add(item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new object.
        /// </summary>
        /// <returns>The object that was created and added.</returns>
        public RoleBasedDataAssignment AddNew()
        {
            // The new item has no parent until the assignment below.
            RoleBasedDataAssignment item = new RoleBasedDataAssignment();

            base.Add(item);

            item.ParentElement = this;

            return item;
        }

        /// <summary>
        /// Inserts a new object.
        /// </summary>
        /// <param name="index">The zero-based index at which the object should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, RoleBasedDataAssignment item)
        {
            base.Insert(index, item);

            // The index range is checked by base.Insert, before the parent is changed.
            item.ParentElement = this;
        }
    }
}
