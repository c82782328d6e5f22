namespace torneTec.DomainClasses.Autosar.V403
{
    #region Using Directives

    using System.Collections;

    #endregion


    /// <summary>
    /// List of descriptors that sets each member's parent on add, insert and set-by-name. Names are
    /// not required to be unique.
    /// </summary>
    public class NvBlockDescriptorCollection: Foundation.AutosarObjectCollection<NvBlockDescriptor>, INvBlockDescriptorCollection
    {
        #region Constructors

        public NvBlockDescriptorCollection()
        {
        }

        public NvBlockDescriptorCollection(Foundation.IAutosarObjectBase parent)
            :
            base(parent)
        {
        }

        #endregion

        #region	IReferrableCollection Members

        /// <summary>
        /// Gets or sets an element by short name. Setting an element with the given short name for the first time appends the value to the collection.
        /// </summary>
        /// <value>The AutosarMetaClass instance whose ShortNameProperty is set to shortName or null when no such instance exists in this collection.</value>
        public new NvBlockDescriptor this[string shortName]
        {
            // Returns the first entry with a matching short name, or null if none matches.
            get
            {
                IEnumerator enumerator = (IEnumerator)GetEnumerator();
                while(enumerator.MoveNext())
                {
                    NvBlockDescriptor item = (NvBlockDescriptor)enumerator.Current;
                    if(item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                return null;
            }
            // Replaces the first entry with that name, or removes it when value is null. When no
            // entry matches, a non-null value is appended and a null value does nothing.
            set
            {
                for(int i = 0;i < Count;i++)
                {
                    if(this[i].ShortName == shortName)
                    {
                        if(value != null)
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
                if(value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        #endregion

        #region	INvBlockDescriptorCollection Members

        /// <summary>
        /// Adds an item to the Collection.
        /// </summary>
        /// <param name="item">The value to add.</param>
        public new void Add(NvBlockDescriptor item)
        {
            // Null is not checked, so a null item leads to an exception on the parent assignment
            // after the base add has already run.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Adds a new item to the Collection.
        /// </summary>
		/// <param name="shortName">The shortName of the new item.</param>
        /// <returns>The added object or, if no new object could be created, null.</returns>
        public NvBlockDescriptor AddNew(string shortName)
        {
            // Does not check for an existing entry with the same name, so duplicates can arise.
            // The name is set after the parent is assigned.
            NvBlockDescriptor newNvBlockDescriptor = new NvBlockDescriptor();
            base.Add(newNvBlockDescriptor);
            newNvBlockDescriptor.ParentElement = this;
			newNvBlockDescriptor.ShortName = shortName;
            return newNvBlockDescriptor;
        }

        /// <summary>
        /// Inserts an item to the Collection at the specified index.
        /// </summary>
        /// <param name="index">The index at which value should be inserted.</param>
        /// <param name="item">The value to insert.</param>
        public new void Insert(int index, NvBlockDescriptor item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
