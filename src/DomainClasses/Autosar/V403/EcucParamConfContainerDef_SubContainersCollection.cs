namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Specialization of AutosarObject collection for the elements (or subtypes thereof) in the "SubContainers"
    /// aggregation of type "EcucParamConfContainerDef". This class is derived from AutosarObjectCollection
    /// and implements IEcucParamConfContainerDef_SubContainersCollection in order to provide strong-typed child collections for all elements
    /// in the subset.
    /// </summary>
    public class EcucParamConfContainerDef_SubContainersCollection : AutosarObjectCollection<IEcucParamConfContainerDef_SubContainer>, IEcucParamConfContainerDef_SubContainersCollection
    {
        #region Members
    
        /// <summary>
        /// Choice containers and parameter-configuration containers share this one list through two
        /// typed views.
        /// </summary>
        private IAutosarObjectCollection<EcucChoiceContainerDef> _ecucChoiceContainerDefs;
        private IAutosarObjectCollection<EcucParamConfContainerDef> _ecucParamConfContainerDefs;
    
        #endregion // Members
    
        #region Constructors
    
        /// <summary>
        /// Constructor without parent element
        /// </summary>
        public EcucParamConfContainerDef_SubContainersCollection()
            : base()
        {
        }
    
        /// <summary>
        /// Constructor with Parent Element
        /// </summary>
        public EcucParamConfContainerDef_SubContainersCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        #endregion // Constructors
    
        #region Properties
    
        /// <summary>
        /// The sub-collection of EcucChoiceContainerDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucChoiceContainerDef> EcucChoiceContainerDefs
        {
            get
            {
                if (_ecucChoiceContainerDefs == null)
                {
                    _ecucChoiceContainerDefs = new AutosarObjectChoiceSubcollection<EcucChoiceContainerDef, IEcucParamConfContainerDef_SubContainer>(this);
                }
                return _ecucChoiceContainerDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucParamConfContainerDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucParamConfContainerDef> EcucParamConfContainerDefs
        {
            get
            {
                if (_ecucParamConfContainerDefs == null)
                {
                    // This makes the container definitions nest, since a sub-container view can
                    // hold the same type that owns the collection.
                    _ecucParamConfContainerDefs = new AutosarObjectChoiceSubcollection<EcucParamConfContainerDef, IEcucParamConfContainerDef_SubContainer>(this);
                }
                return _ecucParamConfContainerDefs;
            }
        }
    
        /// <summary>
        /// Accessor for the Item element by its identifying child property (short name).
        /// </summary>
        public IEcucParamConfContainerDef_SubContainer this[string shortName]
        {
            get
            {
                // The lookup is first match in order over both container kinds, and it returns
                // null when nothing matches.
                foreach (IEcucParamConfContainerDef_SubContainer element in this)
                {
                    if (element.ShortName == shortName)
                        return element;
                }
                return null;
            }
            set
            {
                // Setting by name replaces the first match in place, removes it on null, or
                // appends when there is no match.
                for (int index = 0; index < Count; ++index)
                {
                    IEcucParamConfContainerDef_SubContainer item = this[index];
                    if (item.ShortName == shortName)
                    {
                        if(value != null)
                        {
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }
    
        #endregion // Properties
    
        #region Methods
    
        /// <summary>
        /// Adds the item to the collection and sets this collection as its parent element.
        /// </summary>
        public void Add(IEcucParamConfContainerDef_SubContainer item)
        {
            // The parent assignment comes after the list insert and runs on every add.
            base.Add(item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// Adds a new object of type TT with the given short name to the collection.
        /// </summary>
        public TT AddNew<TT>(string shortName)
            where TT : IEcucParamConfContainerDef_SubContainer, new()
        {
            TT _object = new TT();
            // Add sets the parent already; the short name is assigned only after the object has
            // been inserted.
            Add(_object);
            _object.ParentElement = this;
            _object.ShortName = shortName;
            return _object;
        }
    
        /// <summary>
        /// Inserts the item at the given index and sets this collection as its parent element.
        /// </summary>
        public void Insert(int index, IEcucParamConfContainerDef_SubContainer item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    
        #endregion // Methods
    
    } // class EcucParamConfContainerDef_SubContainersCollection
} // namespace torneTec.DomainClasses.Autosar.V403
