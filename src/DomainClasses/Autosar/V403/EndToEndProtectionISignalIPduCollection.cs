using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection of AUTOSAR objects of type EndToEndProtectionISignalIPdu.
    /// </summary>
    public class EndToEndProtectionISignalIPduCollection
             : AutosarObjectCollection<EndToEndProtectionISignalIPdu>, IEndToEndProtectionISignalIPduCollection
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EndToEndProtectionISignalIPduCollection() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object.</param>
        public EndToEndProtectionISignalIPduCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Adds an element to the collection
        /// </summary>
        /// <param name="item">
        /// The element to be added.
        /// </param>
        public void Add(EndToEndProtectionISignalIPdu item)
        {
            // The parent is set after the base add, so it points to the collection rather than the
            // owning object; a failing base add leaves the item's parent unchanged.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Add new element.
        /// </summary>
        public EndToEndProtectionISignalIPdu AddNew()
        {
            // Created without a parent and linked right after adding, matching Add.
            EndToEndProtectionISignalIPdu value = new EndToEndProtectionISignalIPdu();
            base.Add(value);
            value.ParentElement = this;
            return value;
        }

        /// <summary>
        /// Inserts a new object at the given index
        /// </summary>
        /// <param name="index">
        /// The index where the object will be inserted
        /// </param>
        /// <param name="item">
        /// The object to be inserted
        /// </param>
        public void Insert(int index, EndToEndProtectionISignalIPdu item)
        {
            // The base insert runs first, so an index out of range fails before the item's parent
            // is changed.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
