namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Collection of ECUC-STRING-PARAM-DEF-CONDITIONAL elements (EcucStringParamDefConditionalCollection)
    /// </summary>
    public class EcucStringParamDefConditionalCollection : AutosarObjectCollection<EcucStringParamDefConditional> , IEcucStringParamDefConditionalCollection
    {
        #region constructors

        /// <summary>
        /// Creates a new instance of the <see cref="EcucStringParamDefConditionalCollection"/> class.
        /// </summary>
        public EcucStringParamDefConditionalCollection()
        {
        }

        /// <summary>
        /// Creates a new instance of the <see cref="EcucStringParamDefConditionalCollection"/> class.
        /// </summary>
        /// <param name="parent">Reference to the parent element.</param>
        public EcucStringParamDefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region methods
        /// <summary>
        /// Adds a new element to the collection.
        /// </summary>
        /// <param name="item">Element to add.</param>
        public void Add(EcucStringParamDefConditional item)
        {
            // The parent is set to the collection itself, not to the element that owns the
            // collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element and adds it to the collection.
        /// </summary>
        /// <returns>Reference to the new generated element.</returns>
        public EcucStringParamDefConditional AddNew()
        {
            EcucStringParamDefConditional item = new EcucStringParamDefConditional();
            // The item is created with no parent and then attached to this collection, the same
            // way Add attaches it.
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts a new element at the specified index to the collection.
        /// </summary>
        /// <param name="index">The index at which the element should be inserted.</param>
        /// <param name="item">Element to insert.</param>
        public void Insert(int index, EcucStringParamDefConditional item)
        {
            // The index is passed to the base unchanged, so an out-of-range index fails there
            // before the parent is set.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
