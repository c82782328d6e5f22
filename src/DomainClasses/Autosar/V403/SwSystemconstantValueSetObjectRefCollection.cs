/*
 * Holds references to system constant value sets and makes the collection the ParentElement of
 * each reference added or inserted through its own methods.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwSystemconstantValueSetObjectRefCollection : AutosarObjectCollection<SwSystemconstantValueSetObjectRef>, ISwSystemconstantValueSetObjectRefCollection
    {
        #region Constructors
        public SwSystemconstantValueSetObjectRefCollection() : base()
        {
        }
        public SwSystemconstantValueSetObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Functions
        #region Add operations

        /// <summary>
        /// The parent is set after base.Add. Because Add hides the base method with new, adding
        /// through a base-typed reference leaves the parent unchanged.
        /// </summary>
        public new void Add(SwSystemconstantValueSetObjectRef item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a reference without a parent, adds it, then sets the collection as its parent;
        /// DEST and TargetPath are left for the caller.
        /// </summary>
        public SwSystemconstantValueSetObjectRef AddNew()
        {
            SwSystemconstantValueSetObjectRef item = new SwSystemconstantValueSetObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        #endregion // Add operations

        #region Insert operations

        public new void Insert(int index, SwSystemconstantValueSetObjectRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion // Insert operations

        #endregion // Functions
    } // class SwSystemconstantValueSetObjectRefCollection

} // namespace
