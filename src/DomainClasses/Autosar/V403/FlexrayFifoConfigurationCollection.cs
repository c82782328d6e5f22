/*
 * Ordered collection of FlexrayFifoConfiguration items. On each of Add, AddNew and Insert, it sets
 * the item's ParentElement to the collection right after the base collection stores the item.
 * AddNew creates an item without a parent of its own and returns it for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    public class FlexrayFifoConfigurationCollection : AutosarObjectCollection<FlexrayFifoConfiguration>, IFlexrayFifoConfigurationCollection {
        
        public FlexrayFifoConfigurationCollection() : 
                base() {
        }
        
        public FlexrayFifoConfigurationCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public void Add(FlexrayFifoConfiguration item) {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public FlexrayFifoConfiguration AddNew() {
            FlexrayFifoConfiguration item = new FlexrayFifoConfiguration();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        
        public void Insert(int index, FlexrayFifoConfiguration item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
