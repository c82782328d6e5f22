/*
 * Holds SwcServiceDependency objects in a typed collection and sets each added item's
 * ParentElement to this collection. A string indexer finds or replaces items by ShortName with a
 * linear scan. Add, AddNew, Insert and the indexer setter store the item through the base class
 * first, then set the parent link.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    public class SwcServiceDependencyCollection : AutosarObjectCollection<SwcServiceDependency>, ISwcServiceDependencyCollection
    {
        public SwcServiceDependencyCollection()
        {
        }

        public SwcServiceDependencyCollection(IAutosarObjectBase parent) : base(parent)
        {
        }

        /// <summary>
        /// Matching uses ordinal string equality on ShortName, and only the first match is used by
        /// both getter and setter.
        /// </summary>
        public SwcServiceDependency this[string shortName]
        {
            // Returns null when no item has the given ShortName.
            get
            {
                System.Collections.IEnumerator enumerator = (System.Collections.IEnumerator)this.GetEnumerator();

                while (enumerator.MoveNext())
                {
                    SwcServiceDependency item = (SwcServiceDependency)enumerator.Current;

                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }

                return null;
            }
            // Assigning null removes the first match, or does nothing when there is none; a
            // non-null value with no match is appended.
            set
            {
                for (int index = 0; index < this.Count; index++)
                {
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
                        // Stops after the first match, so any later item with the same ShortName
                        // is left untouched.
                        return;
                    }
                }

                if (value != null)
                {
                    base.Add((IAutosarObjectBase)value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// The item must be non-null, because its ParentElement is set after storing.
        /// </summary>
        public void Add(SwcServiceDependency item)
        {
            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates an empty dependency, stores it, and names it, returning it for further setup.
        /// </summary>
        public SwcServiceDependency AddNew(string shortName)
        {
            SwcServiceDependency item = new SwcServiceDependency();

            base.Add((IAutosarObjectBase)item);
            item.ParentElement = this;
            item.ShortName = shortName;

            return item;
        }

        public void Insert(int index, SwcServiceDependency item)
        {
            base.Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
}
