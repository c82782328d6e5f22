/*
 * Holds frame mappings and makes the collection itself the ParentElement of every item added
 * through Add, AddNew or Insert.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections;

    public class FrameMappingCollection : AutosarObjectCollection<FrameMapping>, IFrameMappingCollection, IAutosarObjectCollection<FrameMapping>, IAutosarObjectBase, IEnumerable
    {
        public FrameMappingCollection()
        {
        }

        public FrameMappingCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public void Add(FrameMapping item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates the item with the parameterless constructor and attaches it afterwards, so the
        /// returned item already belongs to this collection.
        /// </summary>
        public FrameMapping AddNew()
        {
            FrameMapping item = new FrameMapping();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// The item is stored at the given position first, and only then pointed back at this
        /// collection.
        /// </summary>
        public void Insert(int index, FrameMapping item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
