#pragma warning disable 0108
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using System.Collections.Generic;
    using System.Linq;

    /// <summary>
    /// A collection of SystemMapping.
    /// </summary>
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("", "")]
    public partial class SystemMappingCollection : AutosarObjectCollection<SystemMapping>, ISystemMappingCollection, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemMapping>, global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, global::System.Collections.IEnumerable, IReferrableCollection
    {
        /// <summary>
        /// Creates a new instance of SystemMappingCollection.
        /// </summary>
        public SystemMappingCollection()
        {
        }
        
        /// <summary>
        /// Creates a new instance of SystemMappingCollection.
        /// </summary>
        /// <param name="parent">The parent of this SystemMappingCollection instance</param>
        public SystemMappingCollection(global::torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent)
                : 
                base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the item at the specified index.
        /// </summary>
        /// <param name="shortName">The short name of the item to be retrieved or updated</param>
        /// <returns>The item at the specified index.</returns>
        /// <exception cref="System.ArgumentOutOfRangeException">Exception is thrown if the specified index is either too small or too large.</exception>
        /// <exception cref="System.NotSupportedException">Exception is thrown if this collection is read-only, and the update is performed by setting a new value.</exception>
        /// <exception cref="System.ArgumentException">Exception is thrown if this collection is choice, and the update is performed by setting a new value.
        /// Exception is thrown if this collection is sealed (i.e. cannot change existing items), and the update is performed by setting a new value.</exception>
        public SystemMapping this[string shortName]
        {
            get
            {
                // This is a linear scan that returns the first item whose ShortName matches, so if
                // names are duplicated, later items are never found. It returns null when nothing
                // matches, and it does not throw an exception for an unknown name.
                var enumerator = this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    var item = (SystemMapping)enumerator.Current;
                    // The comparison is ordinal and case-sensitive. A null shortName matches an
                    // item whose ShortName is null.
                    if ((item.ShortName == shortName))
                    {
                        return item;
                    }
                }
                return null;
            }
            set
            {
                // Only the first item with a matching ShortName is replaced or removed. Any later
                // duplicates are left in place.
                for (int i = 0; (i < this.Count); i = (i + 1))
                {
                    if ((this[i].ShortName == shortName))
                    {
                        // Setting a non-null value replaces the matched item at the same position.
                        // Setting null removes the matched item instead.
                        if ((value != null))
                        {
                            // The new value takes the slot without its ShortName being checked, so
                            // the key used for the lookup and the new item's name can differ. For
                            // example, this["A"] = itemNamedB leaves no item named A.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        // The method returns here so that a matched name never falls through to
                        // the append below.
                        return;
                    }
                }
                // When no item matches, a non-null value is appended, so the setter behaves as an
                // upsert. A null value with no match does nothing.
                if ((value != null))
                {
                    // The append calls base.Add directly, bypassing this class's Add, so the
                    // parent is set on the next line instead.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds the specified item to this collection.
        /// </summary>
        /// <param name="item">The item to be added.</param>
        /// <exception cref="System.NotSupportedException">Exception is thrown if this collection is read-only.</exception>
        /// <exception cref="System.InvalidCastException">Exception is thrown if this collection has the item type fixed and the type of item is incompatible.</exception>
        /// <exception cref="System.ArgumentException">Exception is thrown if this collection is choice, or the type of item is incompatible when CollectionItemTypeCheckMode is FAIL_FAST.
        /// Exception is thrown if this collection is sealed (i.e. cannot add new items).</exception>
        public new void Add(SystemMapping item)
        {
            // The item is added first and then reparented. If the add throws, the item's parent is
            // not changed.
            base.Add(item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new item, adds it to this collection and returns it.
        /// </summary>
        /// <param name="shortName">ShortName of new item to be created.</param>
        /// <returns>The newly created item.</returns>
        /// <exception cref="System.ArgumentException">Exception is thrown if the specified type is invalid for this collection.</exception>
        /// <exception cref="System.NotSupportedException">Exception is thrown if this collection is read-only.</exception>
        public SystemMapping AddNew(string shortName)
        {
            SystemMapping item = new SystemMapping();
            // The item is added while its ShortName is still unset. The name is assigned only
            // after the item has been added and its parent set.
            base.Add(item);
            item.ParentElement = this;
            // The name is assigned without checking for duplicates, so AddNew can create a second
            // item with an existing name. The string indexer then returns only the first of them.
            item.ShortName = shortName;
            return item;
        }
        
        /// <summary>
        /// Inserts the specified item into this collection at the specified index.
        /// </summary>
        /// <param name="index">The index of this collection at which the item should be inserted.</param>
        /// <param name="item">The item to be inserted.</param>
        /// <exception cref="System.NotSupportedException">Exception is thrown if this collection is read-only.</exception>
        /// <exception cref="System.InvalidCastException">Exception is thrown if this collection has the item type fixed and the type of item is incompatible.</exception>
        /// <exception cref="System.ArgumentOutOfRangeException">Exception is thrown if the specified index is either too small or too large.</exception>
        /// <exception cref="System.ArgumentException">Exception is thrown if this collection is unordered, or the type of item is incompatible when CollectionItemTypeCheckMode is FAIL_FAST.
        /// Exception is thrown if this collection is sealed (i.e. cannot insert new items).</exception>
        public new void Insert(int index, SystemMapping item)
        {
            // If the index is out of range, the base insert throws before the item is reparented.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
#pragma warning restore 0108
