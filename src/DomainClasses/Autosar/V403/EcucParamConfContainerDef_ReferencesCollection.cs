namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Specialization of AutosarObject collection for the elements (or subtypes thereof) in the "References"
    /// aggregation of type "EcucParamConfContainerDef". This class is derived from AutosarObjectCollection
    /// and implements IEcucParamConfContainerDef_ReferencesCollection in order to provide strong-typed child collections for all elements
    /// in the subset.
    /// </summary>
    public class EcucParamConfContainerDef_ReferencesCollection : AutosarObjectCollection<IEcucParamConfContainerDef_Reference>, IEcucParamConfContainerDef_ReferencesCollection
    {
        #region Members
    
        /// <summary>
        /// There is one lazily created typed view per reference kind, and all of them share the
        /// items of this collection.
        /// </summary>
        private IAutosarObjectCollection<EcucChoiceReferenceDef> _ecucChoiceReferenceDefs;
        private IAutosarObjectCollection<EcucForeignReferenceDef> _ecucForeignReferenceDefs;
        private IAutosarObjectCollection<EcucInstanceReferenceDef> _ecucInstanceReferenceDefs;
        private IAutosarObjectCollection<EcucReferenceDef> _ecucReferenceDefs;
        private IAutosarObjectCollection<EcucSymbolicNameReferenceDef> _ecucSymbolicNameReferenceDefs;
    
        #endregion // Members
    
        #region Constructors
    
        /// <summary>
        /// Constructor without parent element
        /// </summary>
        public EcucParamConfContainerDef_ReferencesCollection()
            : base()
        {
        }
    
        /// <summary>
        /// Constructor with Parent Element
        /// </summary>
        public EcucParamConfContainerDef_ReferencesCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        #endregion // Constructors
    
        #region Properties
    
        /// <summary>
        /// The sub-collection of EcucChoiceReferenceDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucChoiceReferenceDef> EcucChoiceReferenceDefs
        {
            get
            {
                if (_ecucChoiceReferenceDefs == null)
                {
                    // Items added through this typed view go into this collection, so name lookup
                    // and ordering cover every reference kind together.
                    _ecucChoiceReferenceDefs = new AutosarObjectChoiceSubcollection<EcucChoiceReferenceDef, IEcucParamConfContainerDef_Reference>(this);
                }
                return _ecucChoiceReferenceDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucForeignReferenceDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucForeignReferenceDef> EcucForeignReferenceDefs
        {
            get
            {
                if (_ecucForeignReferenceDefs == null)
                {
                    _ecucForeignReferenceDefs = new AutosarObjectChoiceSubcollection<EcucForeignReferenceDef, IEcucParamConfContainerDef_Reference>(this);
                }
                return _ecucForeignReferenceDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucInstanceReferenceDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucInstanceReferenceDef> EcucInstanceReferenceDefs
        {
            get
            {
                if (_ecucInstanceReferenceDefs == null)
                {
                    _ecucInstanceReferenceDefs = new AutosarObjectChoiceSubcollection<EcucInstanceReferenceDef, IEcucParamConfContainerDef_Reference>(this);
                }
                return _ecucInstanceReferenceDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucReferenceDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucReferenceDef> EcucReferenceDefs
        {
            get
            {
                if (_ecucReferenceDefs == null)
                {
                    _ecucReferenceDefs = new AutosarObjectChoiceSubcollection<EcucReferenceDef, IEcucParamConfContainerDef_Reference>(this);
                }
                return _ecucReferenceDefs;
            }
        }
    
        /// <summary>
        /// The sub-collection of EcucSymbolicNameReferenceDef elements
        /// </summary>
        public IAutosarObjectCollection<EcucSymbolicNameReferenceDef> EcucSymbolicNameReferenceDefs
        {
            get
            {
                if (_ecucSymbolicNameReferenceDefs == null)
                {
                    _ecucSymbolicNameReferenceDefs = new AutosarObjectChoiceSubcollection<EcucSymbolicNameReferenceDef, IEcucParamConfContainerDef_Reference>(this);
                }
                return _ecucSymbolicNameReferenceDefs;
            }
        }
    
        /// <summary>
        /// Accessor for the Item element by its identifying child property (short name).
        /// </summary>
        public IEcucParamConfContainerDef_Reference this[string shortName]
        {
            get
            {
                // The search covers all reference kinds at once, so a choice reference and a
                // foreign reference with the same short name clash, and the first one in list
                // order wins.
                foreach (IEcucParamConfContainerDef_Reference element in this)
                {
                    if (element.ShortName == shortName)
                        return element;
                }
                return null;
            }
            set
            {
                // Replacement keeps the slot index, null removes it, and a name that is not found
                // appends the value; only the first match is affected.
                for (int index = 0; index < Count; ++index)
                {
                    IEcucParamConfContainerDef_Reference item = this[index];
                    if (item.ShortName == shortName)
                    {
                        if(value != null)
                        {
                            // The replacing item is not renamed, so its own short name may differ
                            // from the name used as the key.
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
        public void Add(IEcucParamConfContainerDef_Reference item)
        {
            // Items added here are re-parented to this collection, whatever parent they had
            // before.
            base.Add(item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// Adds a new object of type TT with the given short name to the collection.
        /// </summary>
        public TT AddNew<TT>(string shortName)
            where TT : IEcucParamConfContainerDef_Reference, new()
        {
            TT _object = new TT();
            // The object is added before it has a short name, so until the next lines run it
            // cannot be found by name.
            Add(_object);
            _object.ParentElement = this;
            _object.ShortName = shortName;
            return _object;
        }
    
        /// <summary>
        /// Inserts the item at the given index and sets this collection as its parent element.
        /// </summary>
        public void Insert(int index, IEcucParamConfContainerDef_Reference item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    
        #endregion // Methods
    
    } // class EcucParamConfContainerDef_ReferencesCollection
} // namespace torneTec.DomainClasses.Autosar.V403
