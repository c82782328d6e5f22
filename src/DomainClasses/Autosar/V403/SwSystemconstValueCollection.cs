// ================================= Imports ====================================
using torneTec.DomainClasses.Autosar.Foundation;
// ==============================================================================


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Holds constant values and makes the collection itself the ParentElement of each item added
    /// or inserted through these methods.
    /// </summary>
    public class SwSystemconstValueCollection : AutosarObjectCollection<SwSystemconstValue>, ISwSystemconstValueCollection
    {
        #region Constructors
        public SwSystemconstValueCollection() : base()
        {
        }
        public SwSystemconstValueCollection(IAutosarObjectBase parent) : base(parent)
        {
        }
        #endregion

        #region Functions

        #region Add operations

        /// <summary>
        /// Sets the parent after base.Add, replacing any parent the item was created with. For
        /// example, SwSystemconstantValueSet's reader creates each value with the set as parent,
        /// and this call changes it to the collection. Because Add hides the base method with new,
        /// a call made through a base-typed reference skips this step.
        /// </summary>
        public new void Add(SwSystemconstValue item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public SwSystemconstValue AddNew()
        {
            SwSystemconstValue item = new SwSystemconstValue();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        #endregion // Add operations

        #region Insert operations

        /// <summary>
        /// Applies the same parent rule as Add, at the given position.
        /// </summary>
        public new void Insert(int index, SwSystemconstValue item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion // Insert operations

        #endregion // Functions
    } // class SwSystemconstValueCollection

} // namespace
