/*
 * Narrows the generic AutosarObjectCollection to SignalIPduCounter items. Every add or insert made
 * through this class sets the item's ParentElement to the collection itself, not to the
 * collection's owner.
 */
#region Using directives


using torneTec.DomainClasses.Autosar.Foundation;

#endregion

namespace torneTec.DomainClasses.Autosar.V403
{
    ///<summary>
    /// This class represents a collection of AUTOSAR SignalIPduCounter.
    /// </summary>
    public class SignalIPduCounterCollection : AutosarObjectCollection<SignalIPduCounter>, ISignalIPduCounterCollection
    {
        #region Constructors

        public SignalIPduCounterCollection()
        {
        }

        public SignalIPduCounterCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods

        public new void Add(SignalIPduCounter item)
        {
            // The cast selects the base overload that takes IAutosarObjectBase. A call through a
            // base-typed reference reaches the base Add instead and leaves ParentElement unset.
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        public SignalIPduCounter AddNew()
        {
            // Built with the parameterless constructor, so its parent comes only from the
            // assignment below.
            SignalIPduCounter item = new SignalIPduCounter();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        }

        public new void Insert(int index, SignalIPduCounter item)
        {
            base.Insert(index, (IAutosarObjectBase)item);
            // The parent is set only after the base Insert returns, so if that call throws, the
            // item keeps its old parent.
            item.ParentElement = this;
        }

        #endregion
    }
}
