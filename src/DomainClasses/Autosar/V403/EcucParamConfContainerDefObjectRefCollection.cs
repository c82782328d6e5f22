namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Specialization of AutosarObject collection for references to elements of type "EcucParamConfContainerDef".
    /// </summary>
    public class EcucParamConfContainerDefObjectRefCollection : AutosarObjectCollection<EcucParamConfContainerDefObjectRef>, IEcucParamConfContainerDefObjectRefCollection
    {
        #region Constructors
    
        /// <summary>
        /// Constructor without parent element
        /// </summary>
        public EcucParamConfContainerDefObjectRefCollection()
            : base()
        {
        }
    
        /// <summary>
        /// Constructor with Parent Element
        /// </summary>
        public EcucParamConfContainerDefObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        #endregion // Constructors
    
        #region Methods
    
        /// <summary>
        /// Adds the item to the collection and sets this collection as its parent element.
        /// </summary>
        public void Add(EcucParamConfContainerDefObjectRef item)
        {
            // Each reference added is re-parented to this collection.
            base.Add(item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// Adds a new EcucParamConfContainerDefObjectRef to the collection.
        /// </summary>
        public EcucParamConfContainerDefObjectRef AddNew()
        {
            // A new reference has no target path and has the default Dest until the caller sets
            // them.
            EcucParamConfContainerDefObjectRef _object = new EcucParamConfContainerDefObjectRef();
            Add(_object);
            // Add has already set the parent, so this assignment repeats it.
            _object.ParentElement = this;
            return _object;
        }
    
        /// <summary>
        /// Inserts the item at the given index and sets this collection as its parent element.
        /// </summary>
        public void Insert(int index, EcucParamConfContainerDefObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    
        #endregion // Methods
    
    } // class EcucParamConfContainerDefObjectRefCollection
} // namespace torneTec.DomainClasses.Autosar.V403
