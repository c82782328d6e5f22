using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A collection of NmConfig NmClusters.
    /// </summary>
    public class NmConfig_NmClustersCollection : AutosarObjectCollection<INmConfig_NmCluster>, INmConfig_NmClustersCollection, IReferrableCollection
    {
        #region private instance variables


        private IAutosarObjectCollection<CanNmCluster> _canNmClusters;
        private IAutosarObjectCollection<FlexrayNmCluster> _flexrayNmClusters;
        private IAutosarObjectCollection<UdpNmCluster> _udpNmClusters;



        #endregion



        #region public constructor

        /// <summary>
        /// Creates a new instance of the NmConfig_NmClustersCollection class.
        /// </summary>
        public NmConfig_NmClustersCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the NmConfig_NmClustersCollection class.
        /// </summary>
        /// <param name="parent">Parent element of the object.</param>
        public NmConfig_NmClustersCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region public properties


        /// <summary>
        /// Gets the subcollection of all CAN NM clusters of this collection.
        /// </summary>
        public IAutosarObjectCollection<CanNmCluster> CanNmClusters
        {
            get
            {
                if (this._canNmClusters == null)
                {
                    // Created on first access and cached, so the same subcollection is returned
                    // every time.
                    this._canNmClusters = new AutosarObjectChoiceSubcollection<CanNmCluster, INmConfig_NmCluster>(this);
                }
                return _canNmClusters;
            }
        }



        /// <summary>
        /// Gets the subcollection of all FlexRay NM clusters of this collection.
        /// </summary>
        public IAutosarObjectCollection<FlexrayNmCluster> FlexrayNmClusters
        {
            get
            {
                if (this._flexrayNmClusters == null)
                {
                    this._flexrayNmClusters = new AutosarObjectChoiceSubcollection<FlexrayNmCluster, INmConfig_NmCluster>(this);
                }
                return _flexrayNmClusters;
            }
        }



        /// <summary>
        /// Gets the subcollection of all UDP NM clusters of this collection.
        /// </summary>
        public IAutosarObjectCollection<UdpNmCluster> UdpNmClusters
        {
            get
            {
                if (this._udpNmClusters == null)
                {
                    this._udpNmClusters = new AutosarObjectChoiceSubcollection<UdpNmCluster, INmConfig_NmCluster>(this);
                }
                return _udpNmClusters;
            }
        }



 #region public indexer properties

        /// <summary>
        /// Indexer to get or set items within this collection using array notation.
        /// </summary>
        /// <param name="shortName">The short name of the object.</param>
        /// <returns>The element with the specified short name. If an item with the specified name does not exist, null is returned.</returns>
        public INmConfig_NmCluster this[string shortName]
        {
          get
          {
              // Lookup is linear; with duplicate short names the first cluster in list order is
              // returned.
              foreach (INmConfig_NmCluster item in this)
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
              // Only the first matching cluster is replaced or removed; later duplicates stay in
              // the list.
              for (int i = 0; i < this.Count; i++)
              {
                  if (this[i].ShortName == shortName)
                  {
                      if (value != null)
                      {
                          // The replacement keeps the old position, so the written XML order does
                          // not change.
                          this[i] = value;
                          value.ParentElement = this;
                      }
                      else
                      {
                          // Assigning null removes the first match; with no match, the assignment
                          // has no effect.
                          this.RemoveAt(i);
                      }
                      return;
                  }
              }
              if (value != null)
              {
                  // No cluster has this name, so a non-null value is appended and parented.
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
        public void Add(INmConfig_NmCluster item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of defined type, adds it to the end of this collection and returns the newly added element.
        /// </summary>
        /// <typeparam name="TT">Type of the element to be added</typeparam>
        /// <param name="shortName">Attribute.</param>
        /// <returns>Newly added and created element.</returns>
        public TT AddNew<TT>(string shortName)
         where TT : INmConfig_NmCluster, new()
        {
            TT element = default(TT) != null ? default(TT) : new TT();
            base.Add(element);
            element.ParentElement = this;
            // The short name is set after adding, and it is not checked against existing names, so
            // duplicate names are possible.
            element.ShortName = shortName;
            return element;
        }



        /// <summary>
        /// Inserts an element into this collection at the specified index.
        /// </summary>
        /// Target link setter will set ParentElement for inserted element.
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, INmConfig_NmCluster item)
        {
            base.Insert(index, item);
            // The parent is set only after the base insert succeeds.
            item.ParentElement = this;
        }
        #endregion
    }
}
