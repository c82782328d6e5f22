/*
 * Holds FlexrayCommunicationControllerConditional items in order and points each one's
 * ParentElement at this collection when it arrives through Add, AddNew or Insert. The link is set
 * only after the base collection has stored the item. Sorting is reachable through
 * ISortableCollection, whose explicit Sort runs the collection's own Sort.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    public class FlexrayCommunicationControllerConditionalCollection : AutosarObjectCollection<FlexrayCommunicationControllerConditional>, IFlexrayCommunicationControllerConditionalCollection, ISortableCollection {
        
        public FlexrayCommunicationControllerConditionalCollection() : 
                base() {
        }
        
        public FlexrayCommunicationControllerConditionalCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public void Add(FlexrayCommunicationControllerConditional item) {
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Builds the item with its parameterless constructor, so its only parent link is the
        /// ParentElement assignment that follows the base Add.
        /// </summary>
        public FlexrayCommunicationControllerConditional AddNew() {
            FlexrayCommunicationControllerConditional item = new FlexrayCommunicationControllerConditional();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        
        public void Insert(int index, FlexrayCommunicationControllerConditional item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        
        void ISortableCollection.Sort() {
            this.Sort();
        }
    }
}
