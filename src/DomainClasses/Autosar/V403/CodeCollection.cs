/*
 * Keeps an ordered list of Code elements and finds them by short name with a linear scan. The name
 * indexer returns, replaces, removes or appends an item depending on whether the name exists and
 * whether the value is null. Add, AddNew, Insert and the indexer setter set each stored item's
 * ParentElement to this collection. Sort through the sortable-collection interface is forwarded to
 * the collection's own Sort.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System;
    using System.Collections;

    public class CodeCollection : AutosarObjectCollection<Code>, ICodeCollection, IAutosarObjectCollection<Code>, IAutosarObjectBase, System.Collections.IEnumerable, IReferrableCollection, ISortableCollection
    {
        public CodeCollection()
        {
        }

        public CodeCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        public Code this[string shortName]
        {
            get
            {
                // Returns the first item whose ShortName equals the key, or null if none does.
                // With duplicate names, later items cannot be reached through this indexer.
                foreach (Code code in this)
                {
                    if (code.ShortName == shortName)
                    {
                        return code;
                    }
                }
                return null;
            }
            set
            {
                int index = 0;
                while (index < base.Count)
                {
                    // Only the first match is changed. For example, with names A, B, A, assigning
                    // null to this["A"] removes index 0 and leaves the second A in place.
                    if (base[index].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[index] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(index);
                        }
                        return;
                    }
                    index++;
                }
                // If no item matches, a non-null value is appended and a null value does nothing.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(Code item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public Code AddNew(string shortName)
        {
            Code item = new Code();
            // The item is stored and parented before its ShortName is set to the given name.
            base.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }

        public void Insert(int index, Code item)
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
