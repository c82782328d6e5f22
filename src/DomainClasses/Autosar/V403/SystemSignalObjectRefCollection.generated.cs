using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403 {
    /// <summary>
    /// Holds signal references and sets itself as the parent of each item added through these
    /// methods.
    /// </summary>
    public class SystemSignalObjectRefCollection : AutosarObjectCollection<SystemSignalObjectRef>, ISystemSignalObjectRefCollection {

        public SystemSignalObjectRefCollection() {
        }

        public SystemSignalObjectRefCollection(IAutosarObjectBase parent) : base(parent) {
        }

        public void Add(SystemSignalObjectRef item) {
            base.Add((IAutosarObjectBase)item);
            // Parent is set after the base Add, so the item is already in the list when it gets
            // its parent.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new instance of the SystemSignalObjectRef class which is handled by this collection as owner. This method
        /// is a convenience method to avoid the method call GetType() to get the needed type of the object.
        /// </summary>
        /// <returns>New instance of the type SystemSignalObjectRef belonging to this collection.</returns>
        public SystemSignalObjectRef AddNew() {
            // The new reference has no target or DEST set yet; the caller fills these in.
            SystemSignalObjectRef coll = new SystemSignalObjectRef();
            base.Add((IAutosarObjectBase)coll);
            coll.ParentElement = this;
            return coll;
        }

        public void Insert(int index, SystemSignalObjectRef item) {
            // Index rules are those of the base Insert; the parent is set only if that call
            // succeeds.
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }

    }
}
