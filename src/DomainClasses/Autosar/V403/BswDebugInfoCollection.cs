using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A list of BswDebugInfo items whose add, insert and short-name setter make the collection the
    /// parent of each item they store.
    /// </summary>
    public class BswDebugInfoCollection : AutosarObjectCollection<BswDebugInfo>, IBswDebugInfoCollection
    {
        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public BswDebugInfoCollection() 
        {
        }

        /// <summary>
        /// Constructor with parent parameter.
        /// </summary>
        /// <param name="parent"></param>
        public BswDebugInfoCollection(IAutosarObjectBase parent) : base (parent) 
        {
        }
        #endregion

        #region Methods
        /// <summary>
        /// Gets or sets a collection item by its short name.
        /// </summary>
        public  BswDebugInfo this[string shortName]
        {
            get
            {
                // Linear search that returns the first item with a matching short name. It returns
                // null if no item matches, including when the collection is empty.
                IEnumerator enumerator = (IEnumerator)GetEnumerator();
                while (enumerator.MoveNext())
                {
                    BswDebugInfo member = (BswDebugInfo)enumerator.Current;
                    if (member.ShortName == shortName)
                    {
                        return member;
                    }
                }
                return null;
            }
            set
            {
                // Only the first item with a matching name is replaced or removed. With a null
                // value, the matching item is removed; if there is no match, nothing happens.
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
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                // If no item has this name, a non-null value is added at the end. Its own
                // ShortName is not changed to the key.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        // The ADD, ADD_NEW and INSERT method are declared here to change the order in intellisense.
        // They will override the methods with the same name in the base class.

        public new void Add(BswDebugInfo item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The item is added and parented before its short name is set.
        /// </summary>
        public BswDebugInfo AddNew(string shortName)
        {
            BswDebugInfo newItem = new BswDebugInfo();
            base.Add(newItem);
            newItem.ParentElement = this;
            newItem.ShortName = shortName;
            return newItem;
        }

        public new void Insert(int index, BswDebugInfo item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
