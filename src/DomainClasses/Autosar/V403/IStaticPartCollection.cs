using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection containing objects of type StaticPart
    /// </summary>
    public partial interface IStaticPartCollection : IAutosarObjectCollection<StaticPart>
    {
        /// <summary>
        /// Method for adding a new object to collection (at the end position)
        /// </summary>
        void Add(StaticPart item);

        /// <summary>
        /// Adding new object initialized with minimum number of child objects to ensure a valid model state.
        /// </summary>
        /// <returns>
        /// Newly created object.
        /// </returns>
        /// <remarks>
        /// New object is always added at the end position.
        /// </remarks>
        StaticPart AddNew();

        /// <summary>
        /// Method for inserting a new object to collection (at an arbitrary position)
        /// </summary>
        void Insert(int index, StaticPart item);
    }
}
