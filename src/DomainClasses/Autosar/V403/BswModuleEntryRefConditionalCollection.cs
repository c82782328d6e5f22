/*
 * Holds BswModuleEntryRefConditional items and gives each item added or inserted through these
 * methods this collection as its ParentElement, assigned after the base collection stores it.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Collection of BswModuleEntryRefConditional objects.
    /// </summary>
    public class BswModuleEntryRefConditionalCollection : AutosarObjectCollection<BswModuleEntryRefConditional>, IBswModuleEntryRefConditionalCollection
	{
		#region Constructors
		/// <summary>
		/// Constructs an empty BswModuleEntryRefConditionalCollection object.
		/// </summary>
		public BswModuleEntryRefConditionalCollection()
			: base()
		{
		}

        public BswModuleEntryRefConditionalCollection(IAutosarObjectBase parent)
            : base(parent)
		{
		}
		#endregion

        #region Public members
        public void Add(BswModuleEntryRefConditional item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Hides the base AddNew so callers get a typed item, built with the parameterless
        /// constructor and already parented.
        /// </summary>
        public new BswModuleEntryRefConditional AddNew()
        {
            BswModuleEntryRefConditional o = new BswModuleEntryRefConditional();
            base.Add(o);
            o.ParentElement = this;
            return o;
        }

        /// <summary>
        /// Index rules are those of the base Insert; the parent is set only once that call returns.
        /// </summary>
        public void Insert(int index, BswModuleEntryRefConditional item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
