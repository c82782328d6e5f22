/*
 * A list of EocExecutableEntityRef elements that makes the collection the parent of each item it
 * adds or inserts, and offers lookup and replacement by short name.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.DomainClasses.Autosar.Foundation;

    
    public class EocExecutableEntityRefCollection : AutosarObjectCollection<EocExecutableEntityRef>, IEocExecutableEntityRefCollection
    {
        public EocExecutableEntityRefCollection() : 
                base()
        {
        }

        public EocExecutableEntityRefCollection(IAutosarObjectBase parent) : 
                base(parent)
        {
        }
        /// <summary>short name-based item access</summary>
        public new EocExecutableEntityRef this[string shortName]
        {
            // Scans in order and returns the first item whose ShortName equals the key under
            // ordinal string comparison, or null when none matches.
            get
            {
                System.Collections.IEnumerator enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    EocExecutableEntityRef item = (EocExecutableEntityRef)enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Replaces the first item with a matching short name in place, or removes it when the
            // value is null. With no match, a non-null value is appended and a null value does
            // nothing. For example, setting key "a" to null on items a and b leaves only b. The
            // stored item's own ShortName is not changed to the key.
            set
            {
                for (int i = 0; i < Count; i++)
                {
                    if (((EocExecutableEntityRef)this[i]).ShortName == shortName)
                    {
                        if (value != null)
                        {
                            base[i] = value;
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

        public new void Add(EocExecutableEntityRef item) 
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Sets the parent before the short name. Names are not checked against existing items, so
        /// a duplicate can be added, and the indexer getter then finds only the first item with
        /// that name.
        /// </summary>
        public EocExecutableEntityRef AddNew(string shortName) 
        {
            EocExecutableEntityRef result = new EocExecutableEntityRef();
            base.Add(result);
            result.ParentElement = this;
            result.ShortName = shortName;
            return result;
        }

        public new void Insert(int index, EocExecutableEntityRef item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
