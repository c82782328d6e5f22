using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection containing objects of type ISubElementMapping_SecondElement
    /// </summary>
    public partial interface ISubElementMapping_SecondElementsCollection : IAutosarObjectCollection<ISubElementMapping_SecondElement>
    {
        /// <summary>
        /// Lists the application-type sub-element references among the second elements; the same
        /// collection also holds implementation-type references, and Add and Insert take either
        /// kind.
        /// </summary>
        IAutosarObjectCollection<ApplicationCompositeDataTypeSubElementRef> ApplicationCompositeDataTypeSubElementRefs { get; }

        /// <summary>
        /// Lists the implementation-type sub-element references among the second elements.
        /// </summary>
        IAutosarObjectCollection<ImplementationDataTypeSubElementRef> ImplementationDataTypeSubElementRefs { get; }

        /// <summary>
        /// Method for adding a new object to collection (at the end position)
        /// </summary>
        void Add(ISubElementMapping_SecondElement item);

        /// <summary>
        /// Adding new object initialized with minimum number of child objects to ensure a valid model state.
        /// </summary>
        /// <returns>
        /// Newly created object.
        /// </returns>
        /// <remarks>
        /// New object is always added at the end position.
        /// </remarks>
        TT AddNew<TT>() where TT : ISubElementMapping_SecondElement, new();

        /// <summary>
        /// Method for inserting a new object to collection (at an arbitrary position)
        /// </summary>
        void Insert(int index, ISubElementMapping_SecondElement item);
    }
}
