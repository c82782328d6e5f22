using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection containing objects of type SectionNamePrefix
    /// </summary>
    public partial interface ISectionNamePrefixCollection : IAutosarObjectCollection<SectionNamePrefix>
    {
        /// <summary>
        /// Indexer - access to items via shortname
        /// </summary>
        SectionNamePrefix this[string shortName] { get; set; }

        /// <summary>
        /// Method for adding a new object to collection (at the end position)
        /// </summary>
        void Add(SectionNamePrefix item);

        /// <summary>
        /// Method for adding a new object to collection (at the end position)
        ///  with attribute initialization
        /// </summary>
        /// <returns>
        /// Newly created object.
        /// </returns>
        /// <remarks>
        /// New object is always added at the end position.
        /// </remarks>
        SectionNamePrefix AddNew(string shortName);

        /// <summary>
        /// Method for inserting a new object to collection (at an arbitrary position)
        /// </summary>
        void Insert(int index, SectionNamePrefix item);
    }
}
