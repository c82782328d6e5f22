using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Representation of a collection of <see cref="TraceableObjectRef" /> 
    /// objects.
    /// </summary>
    public class TraceableObjectRefCollection : AutosarObjectCollection<TraceableObjectRef>, ITraceableObjectRefCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TraceableObjectRefCollection"/> class.
        /// </summary>
        public TraceableObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TraceableObjectRefCollection"/>.
        /// </summary>
        /// <param name='parent'>
        /// Parent object.
        /// </param>
        public TraceableObjectRefCollection(IAutosarObjectBase parent) 
            : base(parent)
        {
        }

        /// <summary>
        /// Add an <see cref="TraceableObjectRef"/> to the <see cref="TraceableObjectRefCollection"/> instance.
        /// </summary>
        /// <param name='item'>
        /// Item to add.
        /// </param>
        public void Add(TraceableObjectRef item)
        {
            // A null item would throw at the parent assignment after the base add has already run.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Add a new <see cref="TraceableObjectRef"/> to the <see cref="TraceableObjectRefCollection"/> instance.
        /// </summary>
        public TraceableObjectRef AddNew()
        {
            // A new reference starts with no target and the default Dest.
            TraceableObjectRef item = new TraceableObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary> 
        /// Insert an <see cref="TraceableObjectRef"/> to the <see cref="TraceableObjectRefCollection"/> instance at the given index.
        /// </summary>
        /// <param name='index'>
        /// The zero-based index to insert the element at.
        /// </param>
        /// <param name='item'>
        /// Item to insert.
        /// </param>
        public void Insert(int index, TraceableObjectRef item)
        {
            // The parent is assigned after the base insert, so a bad index throws before the item
            // is changed.
            base.Insert(index, item);
            item.ParentElement = this;
        }

    }
}
