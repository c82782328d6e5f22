using System;
using System.Collections.Generic;

using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    // AUTOSAR 4.1.1 
    public class EcuInstance_CommControllersCollection : AutosarObjectCollection<IEcuInstance_CommController>, IEcuInstance_CommControllersCollection, IAutosarObjectCollection<IEcuInstance_CommController>, ISortableCollection
    {
        /// <summary>
        /// Each controller kind has its own cached typed view; LIN uses separate master and slave
        /// views instead of a single LIN controller view.
        /// </summary>
        private IAutosarObjectCollection<CanCommunicationController> _canCommunicationControllers;
        private IAutosarObjectCollection<EthernetCommunicationController> _ethernetCommunicationControllers;
        private IAutosarObjectCollection<FlexrayCommunicationController> _flexrayCommunicationControllers;
        private IAutosarObjectCollection<LinMaster> _linMasters;
        private IAutosarObjectCollection<LinSlave> _linSlaves;
        private IAutosarObjectCollection<TtcanCommunicationController> _ttcanCommunicationControllers;


        #region Constructors
        public EcuInstance_CommControllersCollection()
            : base()
        {
        }

        public EcuInstance_CommControllersCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion

        #region Properties
        // canCommunicationController (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<CanCommunicationController> CanCommunicationControllers
        {
            get
            {
                // Created once and reused; the view filters this shared collection instead of
                // holding its own copy of the controllers.
                if (_canCommunicationControllers == null)
                    _canCommunicationControllers = new AutosarObjectChoiceSubcollection<CanCommunicationController, IEcuInstance_CommController>(this);
                return _canCommunicationControllers;
            }
        }


        // ethernetCommunicationController (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<EthernetCommunicationController> EthernetCommunicationControllers
        {
            get
            {
                if (_ethernetCommunicationControllers == null)
                    _ethernetCommunicationControllers = new AutosarObjectChoiceSubcollection<EthernetCommunicationController, IEcuInstance_CommController>(this);
                return _ethernetCommunicationControllers;
            }
        }


        // flexrayCommunicationController (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<FlexrayCommunicationController> FlexrayCommunicationControllers
        {
            get
            {
                if (_flexrayCommunicationControllers == null)
                    _flexrayCommunicationControllers = new AutosarObjectChoiceSubcollection<FlexrayCommunicationController, IEcuInstance_CommController>(this);
                return _flexrayCommunicationControllers;
            }
        }


        // linMaster (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<LinMaster> LinMasters
        {
            get
            {
                // LIN masters and LIN slaves share the one underlying list, so items of both roles
                // sit side by side in insertion order.
                if (_linMasters == null)
                    _linMasters = new AutosarObjectChoiceSubcollection<LinMaster, IEcuInstance_CommController>(this);
                return _linMasters;
            }
        }


        // linSlave (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<LinSlave> LinSlaves
        {
            get
            {
                if (_linSlaves == null)
                    _linSlaves = new AutosarObjectChoiceSubcollection<LinSlave, IEcuInstance_CommController>(this);
                return _linSlaves;
            }
        }


        // ttcanCommunicationController (Composition derived from Element and ChoiceContainer)
        // Virtual derivation with derived name is only supported if C# properties implement an interface.
        // For each of the following CSharp fields an interfaces could be generated
        // to enable the property virtualization
        public IAutosarObjectCollection<TtcanCommunicationController> TtcanCommunicationControllers
        {
            get
            {
                if (_ttcanCommunicationControllers == null)
                    _ttcanCommunicationControllers = new AutosarObjectChoiceSubcollection<TtcanCommunicationController, IEcuInstance_CommController>(this);
                return _ttcanCommunicationControllers;
            }
        }

        #endregion

        #region Methods
        /// <summary>
        /// Hides the base string indexer so controllers can be found and replaced by short name
        /// through the controller interface.
        /// </summary>
        public new IEcuInstance_CommController this[string shortName]
        {
            get
            {
                // The non-generic enumerator visits every stored controller whatever its concrete
                // subtype.
                System.Collections.IEnumerator itlr = ((System.Collections.IEnumerable)this).GetEnumerator();
                while (itlr.MoveNext())
                {
                    IEcuInstance_CommController temp = itlr.Current as IEcuInstance_CommController;
                    // The cast result is used without a null check, so a null entry would throw
                    // here.
                    if (temp.ShortName == shortName)
                        return temp;
                }
                return null;
            }
            set
            {
                // A match replaces the controller in place, or removes it when the value is null;
                // with no match a non-null value is appended.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                            this.RemoveAt(i);
                        // Stops at the first match, so duplicate short names after it are left as
                        // they are.
                        return;
                    }
                }
                // A null value with no matching name changes nothing.
                if (value != null)
                {
                    this.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        public void Add(IEcuInstance_CommController item)
        {
            base.Add(item);
            item.ParentElement = this;
        }

        /// <summary>
        /// The controller is added and parented first, then named, and the typed instance is
        /// returned.
        /// </summary>
        public TT AddNew<TT>(string shortName) where TT : IEcuInstance_CommController, new()
        {
            TT newObject = new TT();
            base.Add(newObject);
            newObject.ParentElement = this;
            newObject.ShortName = shortName;
            return newObject;
        }

        public void Insert(int index, IEcuInstance_CommController item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the base Sort.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }
        #endregion
    }
}
