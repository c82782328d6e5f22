/*
 * Keeps SignalIPduReplication items and makes the collection the ParentElement of each one added
 * or inserted through this type.
 */
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SignalIPduReplicationCollection : AutosarObjectCollection<SignalIPduReplication>,
                                                   ISignalIPduReplicationCollection
    {
        public SignalIPduReplicationCollection()
        {
        }

        public SignalIPduReplicationCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// These methods hide the base ones rather than override them. The parent link is therefore
        /// set only when the call is made through a SignalIPduReplicationCollection reference, not
        /// through the base collection type.
        /// </summary>
        public new void Add(SignalIPduReplication item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public new SignalIPduReplication AddNew()
        {
            var item = new SignalIPduReplication();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public new void Insert(int index, SignalIPduReplication item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
