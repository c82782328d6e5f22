using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
/// <para>Types for role object reference used in class ApplicationCompositeElementInPortInterfaceInstanceRef.</para>
/// </summary>
    public partial interface IApplicationCompositeElementDataPrototypeObjectRefCollection : IAutosarObjectCollection<ApplicationCompositeElementDataPrototypeObjectRef>
    {
    }

    /// <summary>
/// <para>Types for role object reference used in class ApplicationCompositeElementInPortInterfaceInstanceRef.</para>
/// </summary>
    public class ApplicationCompositeElementDataPrototypeObjectRefCollection : AutosarObjectCollection<ApplicationCompositeElementDataPrototypeObjectRef>, IApplicationCompositeElementDataPrototypeObjectRefCollection
    {
        #region constructors
        /// <summary>
        /// The collection constructed without a parent has no owner until it is attached.
        /// </summary>
        public ApplicationCompositeElementDataPrototypeObjectRefCollection() : base()
        {
        }

        public ApplicationCompositeElementDataPrototypeObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        /// <summary>
/// Adds an item to the collection and sets its parent reference.
/// </summary>
        public new void Add(ApplicationCompositeElementDataPrototypeObjectRef item)
        {
            // The item's parent is set to this collection, not to the object that owns the
            // collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
/// Creates a new item.
/// </summary>
        public new ApplicationCompositeElementDataPrototypeObjectRef AddNew()
        {
            // The new item is given this collection as its parent, matching Add.
            ApplicationCompositeElementDataPrototypeObjectRef item = new ApplicationCompositeElementDataPrototypeObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
/// Inserts the specified item to the collection at the specified index and sets its parent reference.
/// </summary>
        public new void Insert(int index, ApplicationCompositeElementDataPrototypeObjectRef item)
        {
            // The parent link is set after insertion, as in Add, so the item's position does not
            // affect its parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
