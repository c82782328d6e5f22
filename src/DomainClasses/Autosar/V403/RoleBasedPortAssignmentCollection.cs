using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using CollectionBase = System.Collections.CollectionBase;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Add, AddNew and Insert all point the item's parent at this collection after storing it.
    /// </summary>
    public class RoleBasedPortAssignmentCollection : AutosarObjectCollection<RoleBasedPortAssignment>, IRoleBasedPortAssignmentCollection
    {
        /// <summary>
        /// Constructs a collection with a parent element.
        /// </summary>
        public RoleBasedPortAssignmentCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructs a collection.
        /// </summary>
        public RoleBasedPortAssignmentCollection() { }

        /// <summary>
        /// Adds a new object.
        /// </summary>
        /// <param name="item">The object that is added.</param>
        public void Add(RoleBasedPortAssignment item)
        {
            base.Add(item);

            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new object.
        /// </summary>
        /// <returns>The object that was created and added.</returns>
        public RoleBasedPortAssignment AddNew()
        {
            // Created without a parent. The collection assigns itself as parent below.
            RoleBasedPortAssignment item = new RoleBasedPortAssignment();

            base.Add(item);

            item.ParentElement = this;

            return item;
        }

        /// <summary>
        /// Inserts a new object.
        /// </summary>
        /// <param name="index">The zero-based index at which the object should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, RoleBasedPortAssignment item)
        {
            base.Insert(index, item);

            item.ParentElement = this;
        }
    }
}
