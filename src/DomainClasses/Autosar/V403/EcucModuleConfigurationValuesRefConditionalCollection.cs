namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    

    /// <summary>
    /// Represents a collection of EcucModuleConfigurationValuesRefConditional objects.
    /// </summary>
    public class EcucModuleConfigurationValuesRefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<EcucModuleConfigurationValuesRefConditional>, IEcucModuleConfigurationValuesRefConditionalCollection
    {
         /// <summary>
         /// The standard XML constructor
         /// </summary>
         public EcucModuleConfigurationValuesRefConditionalCollection()
             : base()
         {
         }
  
         /// <summary>
         /// Additional constructor
         /// </summary>
         /// <param name="parent">
         /// The parent of the object
         /// </param>
         public EcucModuleConfigurationValuesRefConditionalCollection(IAutosarObjectBase parent)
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
        public void Add(EcucModuleConfigurationValuesRefConditional item)
        {
            // Parenting happens after the base add, so the item points to this collection once it
            // is stored.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new object and adds to the collection.
        /// </summary>
        /// <returns>
        /// The newly created object.
        /// </returns>
        public EcucModuleConfigurationValuesRefConditional AddNew()
        {
            // The parameterless constructor is used, and ownership is set by assigning
            // ParentElement after the add.
            EcucModuleConfigurationValuesRefConditional item = new EcucModuleConfigurationValuesRefConditional();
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
        public void Insert(int index, EcucModuleConfigurationValuesRefConditional item)
        {
            // Out-of-range indices are handled by the base Insert before any parent link changes.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
