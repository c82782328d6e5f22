/*
 * Holds SegmentPosition items in order and makes the collection the ParentElement of each item
 * added through Add, AddNew or Insert. Items are reached by position only, since there is no name
 * lookup.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SegmentPositionCollection : AutosarObjectCollection<SegmentPosition>, ISegmentPositionCollection
    {
        public SegmentPositionCollection()
            : base()
        {
        }

        public SegmentPositionCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public new void Add(SegmentPosition item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Creates an empty position, appends it and returns it for the caller to fill.
        /// </summary>
        public SegmentPosition AddNew()
        {
            var item = new SegmentPosition();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        public new void Insert(int index, SegmentPosition item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
