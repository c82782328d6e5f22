using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// <para>Single Index Collection of RootSwCompositionPrototype.</para>
    ///<para />
    ///<para>(more ...)</para>
    ///<para>
    ///<pre>Element: RootSwCompositionPrototypeCollection
    /// 
    ///Type: single index collection</pre>
    ///</para>
    /// </summary>
    public class RootSwCompositionPrototypeCollection : AutosarObjectCollection<RootSwCompositionPrototype>, IRootSwCompositionPrototypeCollection
    {
        /// <summary>
        /// <para>Creates a new instance of RootSwCompositionPrototypeCollection.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        public RootSwCompositionPrototypeCollection ()
        {
        }

        /// <summary>
        /// <para>Creates a new instance of RootSwCompositionPrototypeCollection.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="parent">Containing parent element</param>
        public RootSwCompositionPrototypeCollection (IAutosarObjectBase parent) : 
                base(parent)
        {
        }

        /// <summary>
        /// <para>Getter and Setter for indexed access.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="shortName">The property RootSwCompositionPrototype.ShortName in this single index collection.</param>
        ///<returns>The instance of RootSwCompositionPrototype
        ///    within this collection.
        /// </returns>
        public RootSwCompositionPrototype this[string shortName]
        {
            get 
            {
                // Lookup is a linear scan by ShortName, so each call costs one pass over the
                // collection.
                System.Collections.IEnumerator enumerator = ((System.Collections.IEnumerable)(this)).GetEnumerator();
                while (enumerator.MoveNext())
                {
                    RootSwCompositionPrototype item = (RootSwCompositionPrototype)enumerator.Current;
                    // The comparison is an ordinal string equality, so case differences give
                    // separate entries, and a null shortName matches an item whose ShortName is
                    // null.
                    if (item.ShortName == shortName)
                    {
                        // Only the first match is returned; if several items share a ShortName,
                        // the later ones are never reached by name.
                        return item;
                    }
                }
                // A missing name yields null instead of throwing, so callers must check the
                // result.
                return null;
            }
            
            set 
            {
                // The setter replaces or removes only the first item with a matching ShortName,
                // then stops.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if ((value != null))
                        {
                            this[i] = value;
                            // ParentElement is set after the replacement so the new item points at
                            // this collection; the item it replaced keeps its old parent link.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // Assigning null under an existing name removes that entry, so removal
                            // by name needs no separate method.
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }
                // An unknown name with a null value leaves the collection unchanged; a non-null
                // value is appended, even if its own ShortName differs from the key used.
                if ((value != null))
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// <para>Adds an existing instance of RootSwCompositionPrototype.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="item">Item to be added</param>
        public void Add(RootSwCompositionPrototype item)
        {
            this.Add((IAutosarObjectBase)item);
            // The parent link is set after the base Add, so the item already sits in the list when
            // its ParentElement changes.
            item.ParentElement = this;
        }

        /// <summary>
        /// <para>Creates a new instance of RootSwCompositionPrototype and adds it to the collection.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="shortName">Value for the RootSwCompositionPrototype.ShortName property of the new RootSwCompositionPrototype</param>
        ///<returns>Returns the newly created instance of the type RootSwCompositionPrototype.</returns>
        public RootSwCompositionPrototype AddNew(string shortName)
        {
            RootSwCompositionPrototype newRootSwCompositionPrototype = new RootSwCompositionPrototype();
            this.Add(newRootSwCompositionPrototype);
            newRootSwCompositionPrototype.ParentElement = this;
            // ShortName is set last, after the parent link is in place, so anything derived from
            // the parent path sees this collection as the container.
            newRootSwCompositionPrototype.ShortName = shortName;
            return newRootSwCompositionPrototype;
        }

        /// <summary>
        /// <para>Inserts an existing instance of RootSwCompositionPrototype before the element at the specified index in the collection.</para>
        ///<para />
        ///<para>(more ...)</para>
        /// </summary>
        ///<param name="index">Zero-based index that specifies the location to be inserted new item</param>
        ///<param name="item">Item to be inserted</param>
        public void Insert(int index, RootSwCompositionPrototype item)
        {
            this.Insert(index, (IAutosarObjectBase)item);
            // As in Add, the parent link follows the base insertion; a null item reaches the base
            // Insert before this line dereferences it.
            item.ParentElement = this;
        }
    }
}
