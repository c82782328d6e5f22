namespace torneTec.DomainClasses.Autosar.V403 {
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>Collection class implementation for AUTOSAR meta type 'BswTriggerDirectImplementation'</summary>
    public class BswTriggerDirectImplementationCollection : AutosarObjectCollection<BswTriggerDirectImplementation>, IBswTriggerDirectImplementationCollection {

        /// <summary>Initializes a new instance</summary>
        public BswTriggerDirectImplementationCollection()
            : base() {
        }

        /// <summary>Initializes a new instance</summary>
        /// <param name="parent">Parent object</param>
        public BswTriggerDirectImplementationCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent) {
        }

        #region methods

        /// <summary>Appends an object of type <see cref="BswTriggerDirectImplementation"/> to the current collection.</summary>
        /// <param name="item">The object to append.</param>
        public new void Add(BswTriggerDirectImplementation item) {

            base.Add(item);
            // The parent is set after the base add, so the item's parent link points to this
            // collection rather than to its owner object.
            item.ParentElement = this;
        }

        /// <summary>Adds a new object of type <see cref="BswTriggerDirectImplementation"/> to the current collection.</summary>
        /// <returns>The new object added to the collection...</returns>
        public BswTriggerDirectImplementation AddNew() {

            // The new item is built without a parent and gets one only after it is added.
            BswTriggerDirectImplementation newItem = new BswTriggerDirectImplementation();
            base.Add(newItem);
            newItem.ParentElement = this;
            return newItem;
        }

        /// <summary>Inserts a new object of type <see cref="BswTriggerDirectImplementation"/> into the current collection at the specified position.</summary>
        /// <param name="index">A position in the collection.</param>
        /// <param name="item">The object that is to be stored in the collection.</param>
        public new void Insert(int index, BswTriggerDirectImplementation item) {

            base.Insert(index, item);
            // As with Add, the parent link is set only after the base insert succeeds, so an
            // invalid index leaves the item unchanged.
            item.ParentElement = this;
        }
        #endregion
    }
}
