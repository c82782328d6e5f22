namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using System.Collections;
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// AUTOSAR class &quot;ModeSwitchPointCollection&quot;.<br/>
    /// </summary>
    public class ModeSwitchPointCollection : AutosarObjectCollection<ModeSwitchPoint>, IModeSwitchPointCollection,
        IReferrableCollection, ISortableCollection
    {
        /// <summary>
        /// Parameterless constructor of an AUTOSAR <see cref="ModeSwitchPointCollection"/>
        /// object.
        /// </summary>
        public ModeSwitchPointCollection()
            : base()
        { }
        
        /// <summary>
        /// Constructor to create an <see cref="ModeSwitchPointCollection"/> class instance assigned to
        /// the given parent object.
        /// </summary>
        /// <param name="parent">Parent object for which the new <see cref="ModeSwitchPointCollection"/>
        /// object has to be created.</param>
        public ModeSwitchPointCollection(IAutosarObjectBase parent)
            : base(parent)
        { }
        
        /// <summary>
        /// Indexer to access the <see cref="ModeSwitchPoint"/> element in this collection
        /// corresponding to given short name.
        /// </summary>
        public ModeSwitchPoint this[string shortName]
        {
            get
            {
                // A linear search that returns the first item whose ShortName matches. Null is
                // returned both when nothing matches and when an item's ShortName is null and the
                // argument is null.
                IEnumerator etor = (IEnumerator) GetEnumerator();
                while (etor.MoveNext())
                {
                    ModeSwitchPoint item = (ModeSwitchPoint) etor.Current;
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
                // If not found, return null.
                return null;
            } // Getter
            // Assigning to an existing name replaces that item, and assigning null removes it. A
            // new name with a non-null value appends the value. A new name with null changes
            // nothing.
            set
            {
                for (int n = 0; n < base.Count; n++)
                {
                    if (base[n].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacing item keeps its own ShortName, which may differ from
                            // the key used to look it up.
                            base[n] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(n);
                        }
                        return;
                    }
                }
                // Not found: add new one.
                if (value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
                // else nothing to do.
            } // End of setter
        }
        
        /// <summary>
        /// Adds a new current object to this collection.
        /// </summary>
        public void Add(ModeSwitchPoint item)
        {
            // A null item would be added and then throw when its parent is set.
            base.Add(item);
            // Now make the current object the parent of the new item.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a new current object with name &quot;ShortName&quot; to this
        /// collection.
        /// </summary>
        public ModeSwitchPoint AddNew(string shortName)
        {
            ModeSwitchPoint item = new ModeSwitchPoint();
            // The item is added before ShortName is set, so the name is assigned while the item
            // already belongs to this collection.
            base.Add(item);
            // Now make the current object the parent of the new item.
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }
        
        /// <summary>
        /// Inserts given item at specified index.
        /// </summary>
        public void Insert(Int32 index, ModeSwitchPoint item)
        {
            base.Insert(index, item);
            // Now make the current object the parent of the new item.
            item.ParentElement = this;
        }
        /// <summary>
        /// Sort is exposed only through the ISortableCollection interface, and the ordering comes
        /// from the base class.
        /// </summary>
        void ISortableCollection.Sort()
        {
            base.Sort();
        }
    }
}
