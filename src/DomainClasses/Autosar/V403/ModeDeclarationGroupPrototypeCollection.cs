/*
 * Holds mode declaration group prototypes and keeps the ParentElement of each item added through
 * its members pointing at the collection. Besides positional Add and Insert, it offers a lookup by
 * short name whose setter replaces, removes or appends an item. It also exposes Sort through the
 * ISortableCollection interface.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public class ModeDeclarationGroupPrototypeCollection : AutosarObjectCollection<global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype>, global::torneTec.DomainClasses.Autosar.V403.IModeDeclarationGroupPrototypeCollection, ISortableCollection
    {
        public ModeDeclarationGroupPrototypeCollection()
        {
        }

        public ModeDeclarationGroupPrototypeCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        public global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype this[string shortName]
        {
            get
            {
                // Searches linearly in list order. It returns the first item whose ShortName
                // equals the key under ordinal, case-sensitive string comparison, and null when
                // none matches.
                System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerator)(this.GetEnumerator()));
                while (enumerator.MoveNext())
                {
                    global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype item = ((global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype)(enumerator.Current));
                    if ((item.ShortName == shortName))
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first matching item is affected: a non-null value replaces it in place
                // and is re-parented, while null removes it.
                for (int i = 0; (i < this.Count); i = (i + 1))
                {
                    if ((base[i].ShortName == shortName))
                    {
                        if ((value != null))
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
                // With no match, a non-null value is appended, and assigning null for an unknown
                // name changes nothing. The value's own ShortName is not compared with the key.
                if ((value != null))
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        public global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype AddNew(string shortName)
        {
            // The parent is set before ShortName, and the name is not compared with existing
            // items, so two items can share a short name.
            global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype newItem = new global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype();
            base.Add(newItem);
            newItem.ParentElement = this;
            newItem.ShortName = shortName;
            return newItem;
        }

        public void Insert(int index, global::torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// This explicit implementation lets callers that hold only an ISortableCollection sort the
        /// items; it forwards to the collection's own Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            this.Sort();
        }
    }
}
