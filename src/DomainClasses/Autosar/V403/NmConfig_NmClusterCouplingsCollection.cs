using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// A collection of NmConfig NmClusterCouplings.
    /// </summary>
    public class NmConfig_NmClusterCouplingsCollection : AutosarObjectCollection<INmConfig_NmClusterCoupling>, INmConfig_NmClusterCouplingsCollection
    {
        #region private instance variables


        private IAutosarObjectCollection<CanNmClusterCoupling> _canNmClusterCouplings;
        private IAutosarObjectCollection<FlexrayNmClusterCoupling> _flexrayNmClusterCouplings;
        private IAutosarObjectCollection<UdpNmClusterCoupling> _udpNmClusterCouplings;



        #endregion



        #region public constructor

        /// <summary>
        /// Creates a new instance of the NmConfig_NmClusterCouplingsCollection class.
        /// </summary>
        public NmConfig_NmClusterCouplingsCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates a new instance of the NmConfig_NmClusterCouplingsCollection class.
        /// </summary>
        /// <param name="parent">Parent element of the object.</param>
        public NmConfig_NmClusterCouplingsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region public properties


        /// <summary>
        /// Gets the subcollection of all CAN NM cluster couplings of this collection.
        /// </summary>
        public IAutosarObjectCollection<CanNmClusterCoupling> CanNmClusterCouplings
        {
            get
            {
                if (this._canNmClusterCouplings == null)
                {
                    // The subcollection is built over this collection and created once, then
                    // reused on later reads.
                    this._canNmClusterCouplings = new AutosarObjectChoiceSubcollection<CanNmClusterCoupling, INmConfig_NmClusterCoupling>(this);
                }
                return _canNmClusterCouplings;
            }
        }



        /// <summary>
        /// Gets the subcollection of all FlexRay NM cluster couplings of this collection.
        /// </summary>
        public IAutosarObjectCollection<FlexrayNmClusterCoupling> FlexrayNmClusterCouplings
        {
            get
            {
                if (this._flexrayNmClusterCouplings == null)
                {
                    this._flexrayNmClusterCouplings = new AutosarObjectChoiceSubcollection<FlexrayNmClusterCoupling, INmConfig_NmClusterCoupling>(this);
                }
                return _flexrayNmClusterCouplings;
            }
        }



        /// <summary>
        /// Gets the subcollection of all UDP NM cluster couplings of this collection.
        /// </summary>
        public IAutosarObjectCollection<UdpNmClusterCoupling> UdpNmClusterCouplings
        {
            get
            {
                if (this._udpNmClusterCouplings == null)
                {
                    this._udpNmClusterCouplings = new AutosarObjectChoiceSubcollection<UdpNmClusterCoupling, INmConfig_NmClusterCoupling>(this);
                }
                return _udpNmClusterCouplings;
            }
        }



        #endregion



        #region public methods


        /// <summary>
        /// Appends an existing element to the end of this collection.
        /// </summary>
        /// Target link setter will set ParentElement for new element
        /// <param name="item">The object to add to the end of this collection.</param>
        public void Add(INmConfig_NmClusterCoupling item)
        {
            // The base stores the item first; the parent is then set to this collection.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new element of defined type, adds it to the end of this collection and returns the newly added element.
        /// </summary>
        /// <typeparam name="TT">Type of the element to be added</typeparam>
        /// <returns>Newly added and created element.</returns>
        public TT AddNew<TT>()
         where TT : INmConfig_NmClusterCoupling, new()
        {
            // A new element is always constructed here; couplings have no short name, so none is
            // set.
            TT element = default(TT) != null ? default(TT) : new TT();
            base.Add(element);
            // The parent is set after the element is stored in the list.
            element.ParentElement = this;
            return element;
        }



        /// <summary>
        /// Inserts an element into this collection at the specified index.
        /// </summary>
        /// Target link setter will set ParentElement for inserted element.
        /// <param name="index">The zero-based index at which item should be inserted.</param>
        /// <param name="item">The object to insert.</param>
        public void Insert(int index, INmConfig_NmClusterCoupling item)
        {
            // The parent is set after insertion, so a failed insert at an invalid index leaves the
            // item's parent unchanged.
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
