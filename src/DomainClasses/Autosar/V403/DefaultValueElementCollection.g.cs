using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class DefaultValueElementCollection : AutosarObjectCollection<DefaultValueElement>, IDefaultValueElementCollection
    {
        public DefaultValueElementCollection()
        {
        }

        public DefaultValueElementCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }


        public new void Add(DefaultValueElement item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public DefaultValueElement AddNew()
        {
            DefaultValueElement item = new DefaultValueElement();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        public new void Insert(int index, DefaultValueElement item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
