namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>Collection of AUTOSAR <see cref="EcucMultilineStringParamDefConditional"/> objects.</para>
    /// </summary>
    public class EcucMultilineStringParamDefConditionalCollection : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<EcucMultilineStringParamDefConditional>, IEcucMultilineStringParamDefConditionalCollection
    {
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucMultilineStringParamDefConditionalCollection"/> class.
        /// </summary>
        public EcucMultilineStringParamDefConditionalCollection()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="EcucMultilineStringParamDefConditionalCollection"/> class.
        /// </summary>
        /// <param name="parent"><see cref="torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase"/> acting as parent of collection.</param>
        /// <remarks>
        /// <para>Do not use this constructor directly. In order to create instances of
        /// <see cref="EcucMultilineStringParamDefConditionalCollection"/> it is desirably to call implemented methods like
        /// <c>CreateElementXxx</c> or <c>AddNewXxx</c> of the appropriate parent object.</para>
        /// </remarks>
        public EcucMultilineStringParamDefConditionalCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Adds given <paramref name="item"/> to collection.
        /// </summary>
        /// <param name="item">The object to be added.</param>
        /// <remarks>Sets parent of item to this collection.</remarks>
        public void Add(EcucMultilineStringParamDefConditional item)
        {
            // The base performs the insertion first. The parent is reassigned only if that call
            // returns normally.
            base.Add(item);
            // The parent becomes the collection itself, replacing any parent given in the item's
            // constructor.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds as new object to collection.
        /// </summary>
        /// <returns>The newly added object.</returns>
        /// <remarks>
        /// <para>Adds an object to the list. The object is instantiated by using constructor without any arguments.</para>
        /// </remarks>
        public EcucMultilineStringParamDefConditional AddNew()
        {
            // Created with the parameterless constructor; the parent is set only after the item is
            // added.
            EcucMultilineStringParamDefConditional childElement = new EcucMultilineStringParamDefConditional();
            base.Add(childElement);
            childElement.ParentElement = this;
            return childElement;
        }
        
        /// <summary>
        /// Inserts given <paramref name="item"/> to collection at given position.
        /// </summary>
        /// <param name="index">The index to insert the object to.</param>
        /// <param name="item">The object to be inserted.</param>
        /// <remarks>Sets parent of item to this collection.</remarks>
        public void Insert(int index, EcucMultilineStringParamDefConditional item)
        {
            // Index validation is left to the base. On success the item's parent becomes this
            // collection.
            base.Insert(index, item);
            // The parent is set after insertion, so the same rule applies as in Add.
            item.ParentElement = this;
        }
    }
}
