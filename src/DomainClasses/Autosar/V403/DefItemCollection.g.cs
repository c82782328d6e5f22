using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class DefItemCollection : AutosarObjectCollection<DefItem>, IDefItemCollection, IReferrableCollection
    {
        
        public DefItemCollection()
        {
        }

        public DefItemCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public DefItem this[string shortName]
        {
            get
            {
                System.Collections.IEnumerator theEnumerator = GetEnumerator();
                while (theEnumerator.MoveNext())
                {
                    DefItem item = (DefItem)theEnumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                    
                }
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(DefItem item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public DefItem AddNew(string shortName)
        {
            DefItem item = new DefItem();
            base.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }

        public new void Insert(int index, DefItem item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
