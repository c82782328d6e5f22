namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;
    
    
    /// <summary>
    /// DataTypeMappingSetObjectRefCollection .
    /// </summary>
    public class DataTypeMappingSetObjectRefCollection : AutosarObjectCollection<DataTypeMappingSetObjectRef>, IDataTypeMappingSetObjectRefCollection
    {
        
        /// <summary>
        /// Initializes an instance of the <see cref="DataTypeMappingSetObjectRefCollection"/> class.
        /// </summary>
        public DataTypeMappingSetObjectRefCollection()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes an instance of the <see cref="DataTypeMappingSetObjectRefCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent <see cref="IAutosarObjectBase"/> instance.</param>
        public DataTypeMappingSetObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        /// <summary>
        /// Overrides the AutosarObjectCollection.Add method to set
        /// the new parent for the added object.
        /// </summary>
        /// <param name="item">The object to add.</param>
        public new void Add(DataTypeMappingSetObjectRef item)
        {
            // The item is first added and then reparented to this collection; a null item reaches
            // the base Add before the dereference.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates new DataTypeMappingSetObjectRef object and adds in the collection.
        /// </summary>
        public DataTypeMappingSetObjectRef AddNew()
        {
            // Unlike Add, this never receives null, because the object is created here.
            DataTypeMappingSetObjectRef newObject = new DataTypeMappingSetObjectRef();
            base.Add(newObject);
            newObject.ParentElement = this;
            return newObject;
        }
        
        /// <summary>
        /// Overrides the AutosarObjectCollection.Insert method to set
        /// the new parent for the added object.
        /// </summary>
        /// <param name="index">Zero-based index.</param>
        /// <param name="item">The object to add.</param>
        public new void Insert(int index, DataTypeMappingSetObjectRef item)
        {
            // The base insert runs before reparenting, so an index out of range throws before the
            // item's parent changes.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
