/*
 * Holds SectionNamePrefix items in order and sets the collection as ParentElement of each item it
 * adds. It also offers lookup, replacement and removal by ShortName.
 */
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SectionNamePrefixCollection : AutosarObjectCollection<SectionNamePrefix>, ISectionNamePrefixCollection
    {
        public SectionNamePrefixCollection()
            : base()
        {
        }

        public SectionNamePrefixCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        /// <summary>
        /// Matches by ShortName with a linear scan and acts on the first match only. Setting a
        /// non-null value replaces the match without checking the value's own ShortName, so c["A"]
        /// = p with p.ShortName "B" puts B in A's slot. Setting null removes the match. With no
        /// match, a non-null value is appended and null does nothing. Get returns null when nothing
        /// matches.
        /// </summary>
        public SectionNamePrefix this[string shortName]
        {
            get
            {
                foreach (SectionNamePrefix element in (IEnumerable)this)
                {
                    if (element.ShortName == shortName)
                        return element;
                }
                return null;
            }
            set
            {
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
                            this.RemoveAt(i);
                        return;
                    }
                }

                //append
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public new void Add(SectionNamePrefix item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        /// <summary>
        /// Does not check for an existing item with the same ShortName, so duplicates are possible
        /// and the string indexer then finds only the first.
        /// </summary>
        public SectionNamePrefix AddNew(string shortName)
        {
            var item = new SectionNamePrefix();
            base.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }
        public new void Insert(int index, SectionNamePrefix item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
