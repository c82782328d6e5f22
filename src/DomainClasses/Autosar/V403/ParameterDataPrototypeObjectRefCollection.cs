namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml.Schema;
    using torneTec.DomainClasses;
    using torneTec.DomainClasses.Autosar;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Represents a collection of ParameterDataPrototypeObjectRef items.
    /// </summary>
    public class ParameterDataPrototypeObjectRefCollection : 
    AutosarObjectCollection<ParameterDataPrototypeObjectRef>, 
    IParameterDataPrototypeObjectRefCollection,
    ISortableCollection
    {
        /// <summary>
        /// Initializes a new instance of ParameterDataPrototypeObjectRefCollection.
        /// </summary>
        public ParameterDataPrototypeObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of ParameterDataPrototypeObjectRefCollection.
        /// </summary>
        /// <param name="parent">The parent Automation object.</param>
        public ParameterDataPrototypeObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds a ParameterDataPrototypeObjectRef to the collection. Note,
        /// that its ParentElement is also set accordingly.
        /// </summary>
        public void Add(ParameterDataPrototypeObjectRef item)
        {
            // The base Add is called through the IAutosarObjectBase overload so it does not call
            // this typed Add again.
            base.Add((IAutosarObjectBase)item);
            // The parent is set after the item is in the list, so ParentElement is the collection
            // itself, not the object that owns the collection.
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new ParameterDataPrototypeObjectRef to the collection.
        /// </summary>
        /// <returns>The new ParameterDataPrototypeObjectRef.</returns>
        public ParameterDataPrototypeObjectRef AddNew()
        {
            // Built without a parent argument; the parent link comes only from the assignment
            // below.
            ParameterDataPrototypeObjectRef item = new ParameterDataPrototypeObjectRef();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts a ParameterDataPrototypeObjectRef at the given index of the collection. Note,
        /// that its ParentElement is also set accordingly.
        /// </summary>
        public void Insert(int index, ParameterDataPrototypeObjectRef item)
        {
            // Same rule as Add: the item's parent becomes this collection, whatever it was before.
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sorts the collection.
        /// </summary>
        void ISortableCollection.Sort()
        {
            // The explicit interface member forwards to the Sort of the base collection, so
            // callers that know only ISortableCollection can sort it.
            this.Sort();
        }
    }
}
