/*
 * Holds connections; Add, AddNew and Insert set each connection's parent to this collection
 * itself, and sorting is offered through ISortableCollection.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class J1939TpConnectionCollection : AutosarObjectCollection<J1939TpConnection>, IJ1939TpConnectionCollection, ISortableCollection 
    {
        #region Constructor

        public J1939TpConnectionCollection()
        {
        }
    
        public J1939TpConnectionCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        #endregion

        #region Public Methods

        public void Add(J1939TpConnection item)
        {
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }
        public J1939TpConnection AddNew()
        {
            // Created with no parent; the assignment after adding makes this collection its
            // parent.
            var item = new J1939TpConnection();
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            return item;
        }
        public void Insert(int index, J1939TpConnection item)
        {
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
        #endregion

        #region ISortable Members
        /// <summary>
        /// Explicit interface member that forwards to the inherited Sort, so the resulting order is
        /// whatever that method defines.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }

        #endregion
    }
    
}
