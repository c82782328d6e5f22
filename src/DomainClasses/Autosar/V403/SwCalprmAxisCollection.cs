namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

#pragma warning disable 618

    /// <summary>
    /// A collection of axes that re-parents each added item to the collection itself, not to the
    /// set that owns the collection.
    /// </summary>
    public class SwCalprmAxisCollection : AutosarObjectCollection<SwCalprmAxis>, ISwCalprmAxisCollection
    {
        #region Constructor
            
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmAxisCollection"/> class.
        /// </summary>
        public SwCalprmAxisCollection()
            : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SwCalprmAxisCollection"/> class.
        /// </summary>
        /// <param name="parent">The parent.</param>
        public SwCalprmAxisCollection(
            IAutosarObjectBase parent)
            : base(parent)
        {
        }
        
        #endregion

        #region Custom Code

        /// <summary>
        /// Adds the specified item.
        /// </summary>
        /// <param name="item">The item.</param>
        public void Add(
            SwCalprmAxis item)
        {
            // The item is added first, so an exception from the base collection leaves the item's
            // parent unchanged. A null item throws on the second line after it has been added.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates the new 'SwCalprmAxis'.
        /// </summary>
        /// <returns>The created 'SwCalprmAxis' instance.</returns>
        public SwCalprmAxis AddNew()
        {
            SwCalprmAxis swCalprmAxis = new SwCalprmAxis();
            base.Add(swCalprmAxis);
            swCalprmAxis.ParentElement = this;
            return swCalprmAxis;
        }

        /// <summary>
        /// Adds item at the given position.
        /// </summary>
        /// <param name="index">The index.</param>
        /// <param name="item">The item.</param>
        public void Insert(
            int index,
            SwCalprmAxis item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
#pragma warning restore 618
}
