/*
 * Ordered collection of FlexrayFifoRange items, used as FlexrayFifoConfiguration.FifoRanges. Add,
 * AddNew and Insert each store the item through the base collection first and then point its
 * ParentElement at this collection. AddNew returns the new, empty range for the caller to fill in.
 */
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403 {
    
    
    public class FlexrayFifoRangeCollection : AutosarObjectCollection<FlexrayFifoRange>, IFlexrayFifoRangeCollection {
        
        public FlexrayFifoRangeCollection() : 
                base() {
        }

        public FlexrayFifoRangeCollection(IAutosarObjectBase parent) : 
                base(parent) {
        }
        
        public void Add(FlexrayFifoRange item) {
            base.Add(item);
            item.ParentElement = this;
        }
        
        public FlexrayFifoRange AddNew() {
            FlexrayFifoRange item = new FlexrayFifoRange();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        
        public void Insert(int index, FlexrayFifoRange item) {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
