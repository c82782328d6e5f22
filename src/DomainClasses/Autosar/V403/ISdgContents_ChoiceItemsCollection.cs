using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection containing objects of type ISdgContents_ChoiceItem
    /// </summary>
    public partial interface ISdgContents_ChoiceItemsCollection : IAutosarObjectCollection<ISdgContents_ChoiceItem>
    {
        /// <summary>
        /// Lists the ReferrableObjectRef items of this choice collection, presumably as a view over
        /// the same mixed items that Add and Insert fill.
        /// </summary>
        IAutosarObjectCollection<ReferrableObjectRef> ReferrableObjectRefs { get; }

        /// <summary>
        /// Lists the Sd items of the same collection.
        /// </summary>
        IAutosarObjectCollection<Sd> Sds { get; }

        /// <summary>
        /// Lists the Sdg items; an Sdg can sit inside another Sdg's contents.
        /// </summary>
        IAutosarObjectCollection<Sdg> Sdgs { get; }

        /// <summary>
        /// Method for adding a new object to collection (at the end position)
        /// </summary>
        void Add(ISdgContents_ChoiceItem item);

        /// <summary>
        /// Adding new object initialized with minimum number of child objects to ensure a valid model state.
        /// </summary>
        /// <returns>
        /// Newly created object.
        /// </returns>
        /// <remarks>
        /// New object is always added at the end position.
        /// </remarks>
        TT AddNew<TT>() where TT : ISdgContents_ChoiceItem, new();

        /// <summary>
        /// Method for inserting a new object to collection (at an arbitrary position)
        /// </summary>
        void Insert(int index, ISdgContents_ChoiceItem item);
    }
}
