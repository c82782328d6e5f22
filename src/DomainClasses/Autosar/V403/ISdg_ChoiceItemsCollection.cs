using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection containing objects of type ISdg_ChoiceItem
    /// </summary>
    public partial interface ISdg_ChoiceItemsCollection : IAutosarObjectCollection<ISdg_ChoiceItem>
    {
        /// <summary>
        /// Lists the ReferrableObjectRef choice items held in this collection, separately from the
        /// mixed sequence.
        /// </summary>
        IAutosarObjectCollection<ReferrableObjectRef> ReferrableObjectRefs { get; }

        /// <summary>
        /// Lists only the Sd choice items.
        /// </summary>
        IAutosarObjectCollection<Sd> Sds { get; }

        /// <summary>
        /// Lists only the Sdg choice items, which can nest inside an Sdg.
        /// </summary>
        IAutosarObjectCollection<Sdg> Sdgs { get; }

        /// <summary>
        /// Method for adding a new object to collection (at the end position)
        /// </summary>
        void Add(ISdg_ChoiceItem item);

        /// <summary>
        /// Adding new object initialized with minimum number of child objects to ensure a valid model state.
        /// </summary>
        /// <returns>
        /// Newly created object.
        /// </returns>
        /// <remarks>
        /// New object is always added at the end position.
        /// </remarks>
        TT AddNew<TT>() where TT : ISdg_ChoiceItem, new();

        /// <summary>
        /// Method for inserting a new object to collection (at an arbitrary position)
        /// </summary>
        void Insert(int index, ISdg_ChoiceItem item);
        Sd AddNewSd();
        Sdg AddNewSdg();
    }
}
