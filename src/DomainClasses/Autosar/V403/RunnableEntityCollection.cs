/*
 * Stores runnable entities in order and lets callers find, replace, remove or append them by short
 * name. Every entity this collection takes in is parented to it, and its sort is exposed through
 * ISortableCollection.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Xml.Serialization;
    using torneTec.DomainClasses.Autosar.Foundation;

    public partial class RunnableEntityCollection : AutosarObjectCollection<RunnableEntity>, IRunnableEntityCollection, ISortableCollection
    {
        public RunnableEntityCollection()
            : base()
        {
        }

        public RunnableEntityCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public new RunnableEntity this[string shortName]
        {
            get
            {
                // Linear scan that returns the first entity with an equal short name, or null when
                // none matches; any later entity with the same name cannot be reached through this
                // indexer.
                foreach (RunnableEntity item in this)
                {
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }

            set
            {
                // Only the first match is acted on: a non-null value replaces it in place, and a
                // null value removes it. With no match, a non-null value is appended and a null
                // value does nothing, so assigning null for an unknown name changes nothing.
                for (int i = 0; i < this.Count; i++)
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
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(RunnableEntity item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public RunnableEntity AddNew(string shortName)
        {
            RunnableEntity item = new RunnableEntity();
            base.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }

        public new void Insert(int index, RunnableEntity item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
