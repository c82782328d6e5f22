namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Specialization of AutosarObject collection for the elements (or subtypes thereof) in the "Parameters"
    /// aggregation of type "EcucParamConfContainerDef". This class is derived from AutosarObjectCollection
    /// and implements IEcucParamConfContainerDef_ParametersCollection in order to provide strong-typed child collections for all elements
    /// in the subset.
    /// </summary>
    public class EcucParamConfContainerDef_ParametersCollection : AutosarObjectCollection<IEcucParamConfContainerDef_Parameter>, IEcucParamConfContainerDef_ParametersCollection
    {
        #region Members
    
        /// <summary>
        /// Each sub-collection field starts null and is created on first access by its property, so
        /// a collection that is never asked for a typed view allocates none of them.
        /// </summary>
        private IAutosarObjectCollection<EcucAddInfoParamDef> _ecucAddInfoParamDefs;
        private IAutosarObjectCollection<EcucBooleanParamDef> _ecucBooleanParamDefs;
        private IAutosarObjectCollection<EcucEnumerationParamDef> _ecucEnumerationParamDefs;
        private IAutosarObjectCollection<EcucFloatParamDef> _ecucFloatParamDefs;
        private IAutosarObjectCollection<EcucFunctionNameDef> _ecucFunctionNameDefs;
        private IAutosarObjectCollection<EcucIntegerParamDef> _ecucIntegerParamDefs;
        private IAutosarObjectCollection<EcucLinkerSymbolDef> _ecucLinkerSymbolDefs;
        private IAutosarObjectCollection<EcucMultilineStringParamDef> _ecucMultilineStringParamDefs;
        private IAutosarObjectCollection<EcucStringParamDef> _ecucStringParamDefs;
    
        #endregion // Members
    
        #region Constructors
    
        /// <summary>
        /// Constructor without parent element
        /// </summary>
        public EcucParamConfContainerDef_ParametersCollection()
            : base()
        {
        }
    
        /// <summary>
        /// Constructor with Parent Element
        /// </summary>
        public EcucParamConfContainerDef_ParametersCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        #endregion // Constructors
    
        #region Properties
    
        /// <summary>
        /// The sub-collection of EcucAddInfoParamDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucAddInfoParamDef> EcucAddInfoParamDefs
        {
            get
            {
                // Lazy creation is not synchronized, so two threads reading this property at once
                // could each build their own view.
                if (_ecucAddInfoParamDefs == null)
                {
                    // The view is built over this collection and typed to EcucAddInfoParamDef, so
                    // adding or removing through it changes this collection and not a separate
                    // list.
                    _ecucAddInfoParamDefs = new AutosarObjectChoiceSubcollection<EcucAddInfoParamDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucAddInfoParamDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucBooleanParamDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucBooleanParamDef> EcucBooleanParamDefs
        {
            get
            {
                if (_ecucBooleanParamDefs == null)
                {
                    // Like every typed view here, this one is created once per collection instance
                    // and returned on every later access.
                    _ecucBooleanParamDefs = new AutosarObjectChoiceSubcollection<EcucBooleanParamDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucBooleanParamDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucEnumerationParamDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucEnumerationParamDef> EcucEnumerationParamDefs
        {
            get
            {
                if (_ecucEnumerationParamDefs == null)
                {
                    _ecucEnumerationParamDefs = new AutosarObjectChoiceSubcollection<EcucEnumerationParamDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucEnumerationParamDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucFloatParamDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucFloatParamDef> EcucFloatParamDefs
        {
            get
            {
                if (_ecucFloatParamDefs == null)
                {
                    _ecucFloatParamDefs = new AutosarObjectChoiceSubcollection<EcucFloatParamDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucFloatParamDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucFunctionNameDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucFunctionNameDef> EcucFunctionNameDefs
        {
            get
            {
                if (_ecucFunctionNameDefs == null)
                {
                    _ecucFunctionNameDefs = new AutosarObjectChoiceSubcollection<EcucFunctionNameDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucFunctionNameDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucIntegerParamDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucIntegerParamDef> EcucIntegerParamDefs
        {
            get
            {
                if (_ecucIntegerParamDefs == null)
                {
                    _ecucIntegerParamDefs = new AutosarObjectChoiceSubcollection<EcucIntegerParamDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucIntegerParamDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucLinkerSymbolDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucLinkerSymbolDef> EcucLinkerSymbolDefs
        {
            get
            {
                if (_ecucLinkerSymbolDefs == null)
                {
                    _ecucLinkerSymbolDefs = new AutosarObjectChoiceSubcollection<EcucLinkerSymbolDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucLinkerSymbolDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucMultilineStringParamDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucMultilineStringParamDef> EcucMultilineStringParamDefs
        {
            get
            {
                if (_ecucMultilineStringParamDefs == null)
                {
                    _ecucMultilineStringParamDefs = new AutosarObjectChoiceSubcollection<EcucMultilineStringParamDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucMultilineStringParamDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucStringParamDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucStringParamDef> EcucStringParamDefs
        {
            get
            {
                if (_ecucStringParamDefs == null)
                {
                    _ecucStringParamDefs = new AutosarObjectChoiceSubcollection<EcucStringParamDef, IEcucParamConfContainerDef_Parameter>(this);
                }
                return _ecucStringParamDefs;
            }
        }
    
        /// <summary>
        /// Accessor for the Item element by its identifying child property (short name).
        /// </summary>
        public IEcucParamConfContainerDef_Parameter this[string shortName]
        {
            get
            {
                // The lookup is linear and returns the first match in list order, so if two items
                // share a short name the later one cannot be reached by name.
                foreach (IEcucParamConfContainerDef_Parameter element in this)
                {
                    if (element.ShortName == shortName)
                        return element;
                }
                // A missing name gives null instead of throwing, so callers must check the result.
                return null;
            }
            set
            {
                // Assigning by name replaces the first item whose short name matches, keeping its
                // position; null removes that item, and an unknown name appends the value.
                for (int index = 0; index < Count; ++index)
                {
                    IEcucParamConfContainerDef_Parameter item = this[index];
                    if (item.ShortName == shortName)
                    {
                        if(value != null)
                        {
                            // The new value keeps its own short name, so after this assignment it
                            // may no longer be found under the name that was used to set it.
                            this[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(index);
                        }
                        // Only the first match is touched, so any later duplicates with the same
                        // name stay in the list.
                        return;
                    }
                }
                // Setting null for a name that is not present does nothing.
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
        public void Add(IEcucParamConfContainerDef_Parameter item)
        {
            // The parent is set only after the base add, so the item is already in the list when
            // its ParentElement changes; a null item reaches the base add before it is
            // dereferenced.
            base.Add(item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// Adds a new object of type TT with the given short name to the collection.
        /// </summary>
        public TT AddNew<TT>(string shortName)
            where TT : IEcucParamConfContainerDef_Parameter, new()
        {
            TT _object = new TT();
            // Add already sets the parent, so the assignment on the next line repeats it; the
            // short name is set only after the object is in the collection.
            Add(_object);
            _object.ParentElement = this;
            _object.ShortName = shortName;
            return _object;
        }
    
        /// <summary>
        /// Inserts the item at the given index and sets this collection as its parent element.
        /// </summary>
        public void Insert(int index, IEcucParamConfContainerDef_Parameter item)
        {
            // The parent link is kept the same as in Add, so items placed by index are owned by
            // this collection too.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    
        #endregion // Methods
    
    } // class EcucParamConfContainerDef_ParametersCollection
} // namespace torneTec.DomainClasses.Autosar.V403
