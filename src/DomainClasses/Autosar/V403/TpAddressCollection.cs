using System.Collections;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Representation of a collection of <see cref="TpAddress" /> 
    /// objects.
    /// </summary>
    public class TpAddressCollection : AutosarObjectCollection<TpAddress>, ITpAddressCollection
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddressCollection"/> class.
        /// </summary>
        public TpAddressCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="TpAddressCollection"/>.
        /// </summary>
        /// <param name='parent'>
        /// Parent object.
        /// </param>
        public TpAddressCollection(IAutosarObjectBase parent) 
            : base(parent)
        {
        }

        /// <summary>
        /// Gets or sets the <see cref="TpAddress"/> with the given ShortName from the collection. Null is returned, if there is
        /// no such reference in the collection.
        /// </summary>
        public TpAddress this[string shortName]
        {
            get
            {
                IEnumerator enumerator = this.GetEnumerator();    
                while(enumerator.MoveNext()) 
                {
                    TpAddress objRef = (TpAddress) enumerator.Current;
                    // The first item with a matching short name wins; if there are duplicates, the
                    // later ones are never returned.
                    if(objRef.ShortName == shortName)
                    {
                        return objRef;
                    }
                }
                return null;
            }
            set
            {
                // Assigning to an existing short name replaces that item in place and keeps its
                // position; assigning null removes it.
                for(int i = 0; i < this.Count; i++)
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
                        // The method stops after the first match, so only one of several
                        // duplicates is replaced or removed.
                        return;
                    }
                }
                // If no item matches, a non-null value is appended; a null value for an unknown
                // name does nothing.
                if(value != null)
                {
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Add an <see cref="TpAddress"/> to the <see cref="TpAddressCollection"/> instance.
        /// </summary>
        /// <param name='item'>
        /// Item to add.
        /// </param>
        public void Add(TpAddress item)
        {
            // A null item would throw at the parent assignment after the base add has already run.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Add a new <see cref="TpAddress"/> to the <see cref="TpAddressCollection"/> instance.
        /// </summary>
        /// <param name='shortName'>
        /// Short name of the new item.
        /// </param>
        public TpAddress AddNew(string shortName)
        {
            TpAddress item = new TpAddress();
            // The item is added and given its parent before the short name is set, in case
            // assigning the name depends on the parent.
            base.Add(item);
            item.ParentElement = this;
            item.ShortName = shortName;
            return item;
        }

        /// <summary> 
        /// Insert an <see cref="TpAddress"/> to the <see cref="TpAddressCollection"/> instance at the given index.
        /// </summary>
        /// <param name='index'>
        /// The zero-based index to insert the element at.
        /// </param>
        /// <param name='item'>
        /// Item to insert.
        /// </param>
        public void Insert(int index, TpAddress item)
        {
            // The index rules are those of the base Insert; the parent is set only if the insert
            // succeeds.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
