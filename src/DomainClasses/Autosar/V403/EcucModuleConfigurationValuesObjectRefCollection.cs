namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    

    /// <summary>
    /// Represents a collection of EcucModuleConfigurationValuesObjectRef objects.
    /// </summary>
    public class EcucModuleConfigurationValuesObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<EcucModuleConfigurationValuesObjectRef>, IEcucModuleConfigurationValuesObjectRefCollection
    {
         /// <summary>
         /// The standard XML constructor
         /// </summary>
         public EcucModuleConfigurationValuesObjectRefCollection()
             : base()
         {
         }
  
         /// <summary>
         /// Additional constructor
         /// </summary>
         /// <param name="parent">
         /// The parent of the object
         /// </param>
         public EcucModuleConfigurationValuesObjectRefCollection(IAutosarObjectBase parent)
             :
             base(parent)
         {
         }
         
        /// <summary>
        /// Add an object to the collection.
        /// </summary>
        /// <param name="item">
        /// The object to be added.
        /// </param>
        public void Add(EcucModuleConfigurationValuesObjectRef item)
        {
            // The item is re-parented to the collection, not to the collection's owner. Adding the
            // same item twice adds it twice.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new object and adds to the collection.
        /// </summary>
        /// <returns>
        /// The newly created object.
        /// </returns>
        public EcucModuleConfigurationValuesObjectRef AddNew()
        {
            // Created without a parent, because the parent is assigned right after insertion.
            EcucModuleConfigurationValuesObjectRef item = new EcucModuleConfigurationValuesObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        
        /// <summary>
        /// Insert an object into the collection at the specified index.
        /// </summary>
        /// <param name="index">
        /// The index of the object.
        /// </param>
        /// <param name="item">
        /// The item to be inserted.
        /// </param>
        public void Insert(int index, EcucModuleConfigurationValuesObjectRef item)
        {
            // Index bounds are left to the base collection's Insert. Parenting happens only after
            // a successful insert.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
