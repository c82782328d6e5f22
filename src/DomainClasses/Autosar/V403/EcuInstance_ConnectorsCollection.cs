using System;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    // AUTOSAR 4.1.1 
    public class EcuInstance_ConnectorsCollection : AutosarObjectCollection<IEcuInstance_Connector>, IEcuInstance_ConnectorsCollection, IAutosarObjectCollection<IEcuInstance_Connector>, ISortableCollection
    {
        /// <summary>
        /// Each typed view is created on first use and then cached, so every later call returns the
        /// same subcollection instance bound to this collection.
        /// </summary>
        private IAutosarObjectCollection<CanCommunicationConnector> _canCommunicationConnectors;
        private IAutosarObjectCollection<EthernetCommunicationConnector> _ethernetCommunicationConnectors;
        private IAutosarObjectCollection<FlexrayCommunicationConnector> _flexrayCommunicationConnectors;
        private IAutosarObjectCollection<LinCommunicationConnector> _linCommunicationConnectors;
        private IAutosarObjectCollection<TtcanCommunicationConnector> _ttcanCommunicationConnectors;


        #region Constructors
        public EcuInstance_ConnectorsCollection()
            : base()
        {
        }

        public EcuInstance_ConnectorsCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        // canCommunicationConnector (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<CanCommunicationConnector> CanCommunicationConnectors
        {
            get
            {
                // Lazy creation means an untouched connector kind never allocates a subcollection;
                // the view is built over this collection rather than holding its own copy of the
                // items.
                if (_canCommunicationConnectors == null)
                    _canCommunicationConnectors = new AutosarObjectChoiceSubcollection<CanCommunicationConnector, IEcuInstance_Connector>(this);
                return _canCommunicationConnectors;
            }
        }


        // ethernetCommunicationConnector (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<EthernetCommunicationConnector> EthernetCommunicationConnectors
        {
            get
            {
                if (_ethernetCommunicationConnectors == null)
                    _ethernetCommunicationConnectors = new AutosarObjectChoiceSubcollection<EthernetCommunicationConnector, IEcuInstance_Connector>(this);
                return _ethernetCommunicationConnectors;
            }
        }


        // flexrayCommunicationConnector (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<FlexrayCommunicationConnector> FlexrayCommunicationConnectors
        {
            get
            {
                if (_flexrayCommunicationConnectors == null)
                    _flexrayCommunicationConnectors = new AutosarObjectChoiceSubcollection<FlexrayCommunicationConnector, IEcuInstance_Connector>(this);
                return _flexrayCommunicationConnectors;
            }
        }


        // linCommunicationConnector (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<LinCommunicationConnector> LinCommunicationConnectors
        {
            get
            {
                if (_linCommunicationConnectors == null)
                    _linCommunicationConnectors = new AutosarObjectChoiceSubcollection<LinCommunicationConnector, IEcuInstance_Connector>(this);
                return _linCommunicationConnectors;
            }
        }


        // ttcanCommunicationConnector (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<TtcanCommunicationConnector> TtcanCommunicationConnectors
        {
            get
            {
                if (_ttcanCommunicationConnectors == null)
                    _ttcanCommunicationConnectors = new AutosarObjectChoiceSubcollection<TtcanCommunicationConnector, IEcuInstance_Connector>(this);
                return _ttcanCommunicationConnectors;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Hides the base string indexer so lookup and replacement work on the connector interface
        /// by short name.
        /// </summary>
        public new IEcuInstance_Connector this[string shortName]
        {
            get
            {
                // Walks the non-generic enumerator, so every stored item is visited whatever its
                // concrete connector type.
                System.Collections.IEnumerator itlr = ((System.Collections.IEnumerable)this).GetEnumerator();
                while (itlr.MoveNext())
                {
                    IEcuInstance_Connector temp = itlr.Current as IEcuInstance_Connector;
                    // A null entry in the collection would make this comparison throw, since the
                    // cast result is used without a check.
                    if (temp.ShortName == shortName)
                        return temp;
                }
                // Null means no connector carries that short name; the getter never creates one.
                return null;
            }
            // Assigning replaces the first item with a matching short name, assigning null removes
            // it, and an unmatched non-null value is appended.
            set
            {
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            // The replacement keeps the old position, so the order that is written
                            // out does not change.
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                            this.RemoveAt(i);
                        // Only the first match is touched; any later duplicates with the same
                        // short name stay in place.
                        return;
                    }
                }
                // Assigning null for a name that is not present leaves the collection unchanged.
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Every insertion path sets the parent after adding, so items always point back to this
        /// collection.
        /// </summary>
        public void Add(IEcuInstance_Connector item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The short name is set after the item is added and parented, so the object already
        /// belongs here when its name is assigned.
        /// </summary>
        public TT AddNew<TT>(string shortName) where TT : IEcuInstance_Connector, new()
        {
            TT newObject = new TT();
            base.Add(newObject);
            newObject.ParentElement = this;
            newObject.ShortName = shortName;
            return newObject;
        }

        public void Insert(int index, IEcuInstance_Connector item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit implementation routes the interface call to the base Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
}
