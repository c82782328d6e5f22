using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    #region Class CanTpNodeObjectRefCollection

    /// <summary>
    /// Collection class representing a collection of <see cref="CanTpNodeObjectRef"/> elements.
    /// </summary>
    /// <remarks>
    /// <para>
    /// AUTOSAR Template Information<br/>
    /// Atp Type: <see cref="atpSplitable"/><br/>
    /// Atp Variation: <see cref="atpSplitableElement"/><br/>
    /// Splittable in: <see cref="splitRevision">Rev 1</see>, <see cref="splitRevision">Rev 2</see><br/>
    /// Spec Element Type: <see cref="CanTpNodeObjectRef"/><br/>
    /// <br/>
    /// File: AUTOSAR_4-0-3_TPS_BSWModuleTemplate.pdf (Release 4.0.3 Rev 1), AUTOSAR_4-0-3_TPS_BSWModuleTemplate.pdf (Release 4.0.3 Rev 2)<br/>
    /// Indeterminate number of CAN TP nodes.
    /// </para>
    /// </remarks>
    public class CanTpNodeObjectRefCollection : AutosarObjectCollection<CanTpNodeObjectRef>, ICanTpNodeObjectRefCollection, ISortableCollection
    {
        #region Implementation

		/// <summary>
        /// Default constructor.
        /// </summary>
		public CanTpNodeObjectRefCollection() : base()
        { }

		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent <see cref="IAutosarObjectBase"/> of the element.</param>
		public CanTpNodeObjectRefCollection(IAutosarObjectBase parent) : base(parent)
        { }


        /// <summary>
        /// Assigns the parent object and adds an element to the end of the collection.
        /// </summary>
        /// <param name="item">Object to add</param>
        public void Add(CanTpNodeObjectRef item)
        {
            base.Add(item);
            // Parent is set after the base add so that the reference belongs to this collection.
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Creates a new element and adds it to the end of the collection.
        /// </summary>
        /// <returns>New object of type <see cref="CanTpNodeObjectRef"/></returns>
        public CanTpNodeObjectRef AddNew()
        {
            // The new reference starts with no target path and a default Dest.
            CanTpNodeObjectRef item = new CanTpNodeObjectRef();
            base.Add(item);
            item.ParentElement = this;
            
            return item;
        }
		
        /// <summary>
		/// Assigns the parent object and inserts an element into the collection at the specified index.
		/// </summary>
		/// <param name="index">Index of position to insert into</param>
        /// <param name="item">Object to insert</param>
        public void Insert(int index, CanTpNodeObjectRef item)
        {
            base.Insert(index, item);
			// Inserted items get the same parent assignment as added ones.
			item.ParentElement = this;
        }

		/// <summary>
		/// Method for implementing explicit interface of <see cref="ISortableCollection"/>
		/// </summary>
        void ISortableCollection.Sort()
        {
            // Delegates to the base sort; ordering follows whatever comparison the base collection
            // uses.
            Sort();
        }
        #endregion
    }
    #endregion
}
