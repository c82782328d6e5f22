/*
 * Keeps an ordered list of FlexrayCommunicationConnectorObjectRef items and sets each added or
 * inserted item's ParentElement to this collection.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class FlexrayCommunicationConnectorObjectRefCollection : AutosarObjectCollection<FlexrayCommunicationConnectorObjectRef>, IFlexrayCommunicationConnectorObjectRefCollection
    {

        public FlexrayCommunicationConnectorObjectRefCollection()
            : base()
        {
        }

        public FlexrayCommunicationConnectorObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public void Add(FlexrayCommunicationConnectorObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public FlexrayCommunicationConnectorObjectRef AddNew()
        {
            // Built with the parameterless constructor, so the parent comes only from the
            // assignment after base.Add.
            FlexrayCommunicationConnectorObjectRef item = new FlexrayCommunicationConnectorObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public void Insert(int index, FlexrayCommunicationConnectorObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }
}
