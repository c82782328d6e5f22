/*
 * Keeps an ordered list of runnable entity arguments and makes each argument that is added or
 * inserted point back to this collection as its parent.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class RunnableEntityArgumentCollection : AutosarObjectCollection<RunnableEntityArgument>, IRunnableEntityArgumentCollection
    {
        public RunnableEntityArgumentCollection()
            : base()
        {
        }

        public RunnableEntityArgumentCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public new void Add(RunnableEntityArgument item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public RunnableEntityArgument AddNew()
        {
            // Created with the parameterless constructor and parented only after it is in the
            // list, so it starts without a symbol.
            RunnableEntityArgument item = new RunnableEntityArgument();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public new void Insert(int index, RunnableEntityArgument item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
