using System;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Class CanTpNodeCollection

    /// <summary>
    /// Collection class representing a collection of <see cref="CanTpNode"/> elements.
    /// </summary>
    /// <remarks>
    /// <para>
    /// AUTOSAR Template Information<br/>
    /// Atp Type: <see cref="atpSplitable"/><br/>
    /// Atp Variation: <see cref="atpSplitableElement"/><br/>
    /// Splittable in: <see cref="splitRevision">Rev 1</see>, <see cref="splitRevision">Rev 2</see><br/>
    /// Spec Element Type: <see cref="CanTpNode"/><br/>
    /// <br/>
    /// File: AUTOSAR_4-0-3_TPS_BSWModuleTemplate.pdf (Release 4.0.3 Rev 1), AUTOSAR_4-0-3_TPS_BSWModuleTemplate.pdf (Release 4.0.3 Rev 2)<br/>
    /// Indeterminite list of nodes used by the CanTp.
    /// </para>
    /// </remarks>
    public class CanTpNodeCollection : AutosarObjectCollection<CanTpNode>, ICanTpNodeCollection, ISortableCollection
    {
        #region Implementation

		/// <summary>
        /// Default constructor.
        /// </summary>
		public CanTpNodeCollection() : base()
        { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent <see cref="IAutosarObjectBase"/> of the element.</param>
		public CanTpNodeCollection(IAutosarObjectBase parent) : base(parent)
        { }

        /// <summary>
        /// Indexer to access items by their short name.
        /// </summary>

        public CanTpNode this[string shortName] 
        {
            get
            {
                // A linear scan that returns the first match, so with duplicate short names the
                // later items are never found; if none matches, null is returned.
                IEnumerator enumerator = (IEnumerator)this.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IReferrable item = (IReferrable)enumerator.Current;
                    if (item.ShortName == shortName)
                    {
                        return (CanTpNode)item;
                    }
                }

                return null;
            }
            set
            {
                // The setter replaces the first item with a matching name, removes it when value
                // is null, and appends value when no item matches.
                for (int i = 0; i < (int)this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            // The replacement must be re-parented, because the indexer assignment
                            // itself does not set ParentElement.
                            value.ParentElement = this;
                        }
                        else
                        {
                            this.RemoveAt(i);
                        }
                        return;
                    }
                }

                // Assigning null to a name that does not exist does nothing.
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Assigns the parent object and adds an element to the end of the collection.
        /// </summary>
        /// <param name="item">Object to add</param>
        public void Add(CanTpNode item)
        {
            base.Add(item);
            // Parent is set after the base add, so every item stored through this method points
            // back to this collection.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new element and adds it to the end of the collection.
        /// </summary>
        /// <returns>New object of type <see cref="CanTpNode"/></returns>
        public CanTpNode AddNew(string shortName)
        {
            CanTpNode item = new CanTpNode();
            base.Add(item);
            item.ParentElement = this;
            // ShortName is set after the item has a parent; the name is not checked for
            // uniqueness.
            item.ShortName = shortName;
            return item;
        }
		
        /// <summary>
		/// Assigns the parent object and inserts an element into the collection at the specified index.
		/// </summary>
		/// <param name="index">Index of position to insert into</param>
        /// <param name="item">Object to insert</param>
        public void Insert(int index, CanTpNode item)
        {
            base.Insert(index, item);
			item.ParentElement = this;
        }

		/// <summary>
		/// Method for implementing explicit interface of <see cref="ISortableCollection"/>
		/// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
    #endregion
}
