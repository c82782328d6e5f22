using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
    /// A strongly typed collection for <see cref="FlexrayAbsolutelyScheduledTiming"/> objects.
    /// </summary>
    public  class FlexrayAbsolutelyScheduledTimingCollection : AutosarObjectCollection<FlexrayAbsolutelyScheduledTiming>, IFlexrayAbsolutelyScheduledTimingCollection
    {
        /// <summary>
        /// Default constructor.
        /// </summary>
        public FlexrayAbsolutelyScheduledTimingCollection():base()
        {
        }

        /// <summary>
        /// Initializes a new instance of <see cref="FlexrayAbsolutelyScheduledTimingCollection"/> with parent
        /// "parent".
        /// </summary>
        /// <param name="parent">Specifies the parent.</param>
        public FlexrayAbsolutelyScheduledTimingCollection(IAutosarObjectBase parent):base(parent)
        {
        }

        /// <summary>
        /// Adds an instance of type <see cref="FlexrayAbsolutelyScheduledTiming"/> to the end of this collection.
        /// </summary>
        /// <param name="item">The <see cref="FlexrayAbsolutelyScheduledTiming"/> to be added to the end of this collection.</param>
        public new void Add(FlexrayAbsolutelyScheduledTiming item)
        {
            // The item is parented to the collection itself rather than to the collection's owner.
            // A null item throws NullReferenceException here, after it has already been added to
            // the collection.
            base.Add(item);
            // Sets the parent of item = this (<see cref="FlexrayAbsolutelyScheduledTimingCollection"/>).
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates an <see cref="FlexrayAbsolutelyScheduledTiming"/> and adds it to the end of this collection.
        /// </summary>
        /// <returns>Returns the created <see cref="FlexrayAbsolutelyScheduledTiming"/>.</returns>
        public FlexrayAbsolutelyScheduledTiming AddNew()
        {
            // The new item has no parent until the assignment below, which sets it to this
            // collection after the item has been added.
            FlexrayAbsolutelyScheduledTiming item = new FlexrayAbsolutelyScheduledTiming();
            base.Add(item);            
            // Sets the parent of item = this (<see cref="FlexrayAbsolutelyScheduledTimingCollection"/>).
            item.ParentElement = this;          
            return item;
        }

        /// <summary>
        /// Inserts an <see cref="FlexrayAbsolutelyScheduledTiming"/> into this collection at the specified index.
        /// </summary>
        /// <param name="index">The zero-based index.</param>
        /// <param name="item">The <see cref="FlexrayAbsolutelyScheduledTiming"/> to be inserted into this collection.</param>
        public new void Insert(int index, FlexrayAbsolutelyScheduledTiming item)
        {
            // An index out of range fails in base.Insert before the parent is assigned, so the
            // item's parent link stays unchanged.
            base.Insert(index, item);
            // Sets the parent of item = this (<see cref="FlexrayAbsolutelyScheduledTimingCollection"/>).
            item.ParentElement = this;
        }
    }
}
