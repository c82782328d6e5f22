/*
 * Holds FramePid items and makes the collection itself the ParentElement of every item added
 * through Add, AddNew or Insert.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections;

    public class FramePidCollection : AutosarObjectCollection<FramePid>, IFramePidCollection, IAutosarObjectCollection<FramePid>, IAutosarObjectBase, IEnumerable
    {
        public FramePidCollection()
        {
        }

        public FramePidCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// The item is stored first and then pointed at this collection, not at the object that
        /// owns the collection.
        /// </summary>
        public void Add(FramePid item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public FramePid AddNew()
        {
            FramePid item = new FramePid();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, FramePid item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
