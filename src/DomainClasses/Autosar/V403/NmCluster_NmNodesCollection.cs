using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A collection of Nm cluster nodes.
    /// </summary>
    public class NmCluster_NmNodesCollection : AutosarObjectCollection<INmCluster_NmNode>, INmCluster_NmNodesCollection, IReferrableCollection
    {
        #region private instance variables


        /// <summary>
        /// Each subcollection is created on first access and cached here, so repeated property
        /// reads return the same view.
        /// </summary>
        private IAutosarObjectCollection<CanNmNode> _canNmNodes;
        private IAutosarObjectCollection<FlexrayNmNode> _flexrayNmNodes;
        private IAutosarObjectCollection<UdpNmNode> _udpNmNodes;



        #endregion



        #region public constructor

        /// <summary>
        /// Creates a new instance of the NmCluster_NmNodesCollection class.
        /// </summary>
        public NmCluster_NmNodesCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the NmCluster_NmNodesCollection class.
        /// </summary>
        /// <param name="parent">Parent element of the object.</param>
        public NmCluster_NmNodesCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region public properties


        /// <summary>
        /// Gets the subcollection of all CAN NM nodes of this collection.
        /// </summary>
        public IAutosarObjectCollection<CanNmNode> CanNmNodes
        {
            get
            {
                if (this._canNmNodes == null)
                {
                    // The subcollection is built over this collection, so it shows only the CAN NM
                    // nodes held in this one list.
                    this._canNmNodes = new AutosarObjectChoiceSubcollection<CanNmNode, INmCluster_NmNode>(this);
                }
                return _canNmNodes;
            }
        }



        /// <summary>
        /// Gets the subcollection of all FlexRay NM nodes of this collection.
        /// </summary>
        public IAutosarObjectCollection<FlexrayNmNode> FlexrayNmNodes
        {
            get
            {
                if (this._flexrayNmNodes == null)
                {
                    this._flexrayNmNodes = new AutosarObjectChoiceSubcollection<FlexrayNmNode, INmCluster_NmNode>(this);
                }
                return _flexrayNmNodes;
            }
        }



        /// <summary>
        /// Gets the subcollection of all UDP NM nodes of this collection.
        /// </summary>
        public IAutosarObjectCollection<UdpNmNode> UdpNmNodes
        {
            get
            {
                if (this._udpNmNodes == null)
                {
                    this._udpNmNodes = new AutosarObjectChoiceSubcollection<UdpNmNode, INmCluster_NmNode>(this);
                }
                return _udpNmNodes;
            }
        }



 #region public indexer properties

        /// <summary>
        /// Indexer to get or set items within this collection using array notation.
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>The element with the specified short name. If an item with the specified name does not exist, null is returned.</returns>
        public INmCluster_NmNode this[string shortName]
        {
          get
          {
              // Lookup is linear and ordinal; with duplicate short names the first match in list
              // order wins, and a null name matches an item whose short name is null.
              foreach (INmCluster_NmNode item in this)
              {
                  if (item.ShortName == shortName)
                  {
                      return item;
                  }
              }
              return null;
          }
          set
          {
              // Only the first item with a matching short name is replaced or removed; later
              // duplicates stay untouched.
              for (int i = 0; i < this.Count; i++)
              {
                  if (this[i].ShortName == shortName)
                  {
                      if (value != null)
                      {
                          // The replacement keeps the position of the old item, so XML output
                          // order is unchanged.
                          this[i] = value;
                          value.ParentElement = this;
                      }
                      else
                      {
                          // Assigning null removes the first matching item; if none matches, the
                          // assignment does nothing.
                          this.RemoveAt(i);
                      }
                      return;
                  }
              }
              if (value != null)
              {
                  // No item has this short name yet, so a non-null value is appended at the end.
                  base.Add(value);
                  value.ParentElement = this;
              }
          }
        }

 #endregion


        #endregion



        #region public methods


        /// <summary>
        /// Appends an existing element to the end of this collection.
        /// </summary>
        /// Target link setter will set ParentElement for new element
        /// <param name="item">The object to add to the end of this collection.</param>
        public void Add(INmCluster_NmNode item)
        {
            base.Add(item);
            // The parent is set after the item is stored, so the item points back to this
            // collection rather than to the owning element.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of defined type, adds it to the end of this collection and returns the newly added element.
        /// </summary>
        /// <typeparam name="TT">Type of the element to be added</typeparam>
        /// <param name="shortName">Attribute.</param>
        /// <returns>Newly added and created element.</returns>
        public TT AddNew<TT>(string shortName)
         where TT : INmCluster_NmNode, new()
        {
            TT element = default(TT) != null ? default(TT) : new TT();
            base.Add(element);
            element.ParentElement = this;
            // The short name is assigned after the element is added and parented; it is not
            // checked against existing names, so duplicates are possible.
            element.ShortName = shortName;
            return element;
        }



        /// <summary>
        /// Inserts an element into this collection at the specified index.
        /// </summary>
        /// Target link setter will set ParentElement for inserted element.
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, INmCluster_NmNode item)
        {
            base.Insert(index, item);
            // Like Add, the parent is set after insertion; an invalid index fails in the base call
            // before the parent is changed.
            item.ParentElement = this;
        }
        #endregion
    }
}
