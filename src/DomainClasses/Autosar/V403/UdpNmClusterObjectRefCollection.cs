namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    /// <summary>
    /// Declares a collection of <see cref="UdpNmClusterObjectRef"/> objects.
    /// </summary>
    public class UdpNmClusterObjectRefCollection : 
        AutosarObjectCollection<UdpNmClusterObjectRef>, 
        IUdpNmClusterObjectRefCollection
    {
        #region (De-)Serialization

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmClusterObjectRefCollection"/>.
        /// </summary>
        public UdpNmClusterObjectRefCollection()
            : base()
        {
        }

        /// <summary>
        /// Creates an instance of the type <see cref="UdpNmClusterObjectRefCollection"/>.
        /// </summary>
        /// <param name="parent">Parent <see cref="IAutosarObjectBase"/>.</param>
        public UdpNmClusterObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }

        #endregion

        #region Methods

        /// <summary> Adds an existing item into the collection. </summary>
        public void Add(UdpNmClusterObjectRef item)
        {
            // The item's ParentElement is set to this collection, replacing any parent given to
            // its constructor.
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary> Creates a new item and adds it into the collection. </summary>
        public new UdpNmClusterObjectRef AddNew()
        {
            // Created without a parent; the parent is assigned right after the item is added.
            UdpNmClusterObjectRef result = new UdpNmClusterObjectRef();
            base.Add(result);
            result.ParentElement = this;
            return result;
        }

        /// <summary> Inserts an existing item at the specified location. </summary>
        public void Insert(int index, UdpNmClusterObjectRef item)
        {
            // As with Add, the collection becomes the item's parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #endregion
    }
}
