namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// Specialization of AutosarObject collection for the elements (or subtypes thereof) of type "EcucParamConfContainerDef".
    /// </summary>
    public class EcucParamConfContainerDefCollection : AutosarObjectCollection<EcucParamConfContainerDef>, IEcucParamConfContainerDefCollection
    {
        #region Constructors
    
        /// <summary>
        /// Constructor without parent element
        /// </summary>
        public EcucParamConfContainerDefCollection()
            : base()
        {
        }
    
        /// <summary>
        /// Constructor with Parent Element
        /// </summary>
        public EcucParamConfContainerDefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
    
        #endregion // Constructors
    
        #region Properties
    
        /// <summary>
        /// Accessor for the Item element by its identifying child property (short name).
        /// </summary>
        public EcucParamConfContainerDef this[string shortName]
        {
            get
            {
                // The lookup is linear in Count and returns null when no short name matches.
                foreach (EcucParamConfContainerDef element in this)
                {
                    if (element.ShortName == shortName)
                        return element;
                }
                return null;
            }
            set
            {
                // Only the first item with a matching name is replaced or removed, and an
                // unmatched non-null value is appended at the end.
                for (int index = 0; index < Count; ++index)
                {
                    EcucParamConfContainerDef item = this[index];
                    if (item.ShortName == shortName)
                    {
                        if(value != null)
                        {
                            // The value's own short name is left unchanged by this assignment.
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
        public void Add(EcucParamConfContainerDef item)
        {
            // Every item is re-parented to this collection, so it points here even if it was
            // listed somewhere else.
            base.Add(item);
            item.ParentElement = this;
        }
    
        /// <summary>
        /// Adds a new EcucParamConfContainerDef with the given short name to the collection.
        /// </summary>
        public EcucParamConfContainerDef AddNew(string shortName)
        {
            EcucParamConfContainerDef _object = new EcucParamConfContainerDef();
            // The object is inserted before its short name is set, and its parent ends up as this
            // collection.
            Add(_object);
            _object.ParentElement = this;
            _object.ShortName = shortName;
            return _object;
        }
    
        /// <summary>
        /// Inserts the item at the given index and sets this collection as its parent element.
        /// </summary>
        public void Insert(int index, EcucParamConfContainerDef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    
        #endregion // Methods
    
    } // class EcucParamConfContainerDefCollection
} // namespace torneTec.DomainClasses.Autosar.V403
