using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using CollectionBase = System.Collections.CollectionBase;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A collection that sets each item's parent to the collection itself when the item is added or
    /// inserted.
    /// </summary>
    public class RoleBasedBswModuleEntryAssignmentCollection : AutosarObjectCollection<RoleBasedBswModuleEntryAssignment>, IRoleBasedBswModuleEntryAssignmentCollection
    {
        /// <summary>
        /// Constructs a collection with a parent element.
        /// </summary>
        public RoleBasedBswModuleEntryAssignmentCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Constructs a collection.
        /// </summary>
        public RoleBasedBswModuleEntryAssignmentCollection() { }

        /// <summary>
        /// Adds a new object.
        /// </summary>
        /// <param name="item">The object that is added.</param>
        public void Add(RoleBasedBswModuleEntryAssignment item)
        {
            base.Add(item);

            // The parent is set after the item is stored, so an item that base.Add rejects is left
            // with its previous parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates and adds a new object.
        /// </summary>
        /// <returns>The object that was created and added.</returns>
        public RoleBasedBswModuleEntryAssignment AddNew()
        {
            // Uses the parameterless constructor, so the parent comes only from the assignment
            // below.
            RoleBasedBswModuleEntryAssignment item = new RoleBasedBswModuleEntryAssignment();

            base.Add(item);

            item.ParentElement = this;

            return item;
        }

        /// <summary>
        /// Inserts a new object.
        /// </summary>
        /// <param name="index">The zero-based index at which the object should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, RoleBasedBswModuleEntryAssignment item)
        {
            base.Insert(index, item);

            // Unlike Add, the item takes this collection as its parent at the given index.
            item.ParentElement = this;
        }
    }
}
