using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection of AUTOSAR objects of type EndToEndProtectionVariablePrototype.
    /// </summary>
    public class EndToEndProtectionVariablePrototypeCollection
             : AutosarObjectCollection<EndToEndProtectionVariablePrototype>, IEndToEndProtectionVariablePrototypeCollection
    {
        /// <summary>
        /// Constructor.
        /// </summary>
        public EndToEndProtectionVariablePrototypeCollection() { }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="parent">Parent AUTOSAR object.</param>
        public EndToEndProtectionVariablePrototypeCollection(IAutosarObjectBase parent) : base(parent) { }

        /// <summary>
        /// Adds an element to the collection
        /// </summary>
        /// <param name="item">
        /// The element to be added.
        /// </param>
        public void Add(EndToEndProtectionVariablePrototype item)
        {
            // The item's parent becomes the collection, set after the base add succeeds.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Add new element.
        /// </summary>
        public EndToEndProtectionVariablePrototype AddNew()
        {
            // Created parentless, then linked after adding, so the result is always parented to
            // this collection.
            EndToEndProtectionVariablePrototype value = new EndToEndProtectionVariablePrototype();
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
        public void Insert(int index, EndToEndProtectionVariablePrototype item)
        {
            // The base insert runs first, so an index out of range throws before the parent is
            // reassigned.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
