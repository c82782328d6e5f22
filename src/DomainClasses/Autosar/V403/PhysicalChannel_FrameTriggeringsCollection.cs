using System;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;
using System.Collections.Generic;

namespace torneTec.DomainClasses.Autosar.V403
{
    // Class PhysicalChannel_FrameTriggeringsCollection
    /// <summary>
    /// Collection class to handle 0..* aggregation 'FrameTriggerings' 
    /// in role 'PhysicalChannelNetworkView'.
    /// </summary>
    public class PhysicalChannel_FrameTriggeringsCollection : AutosarObjectCollection<IPhysicalChannel_FrameTriggering>, IPhysicalChannel_FrameTriggeringsCollection
    {
        #region Construction

        /// <summary>
        /// One list of frame triggerings of all bus types, with typed views per bus exposed as
        /// subcollections of this list.
        /// </summary>
        public PhysicalChannel_FrameTriggeringsCollection() : base() {}

        public PhysicalChannel_FrameTriggeringsCollection(IAutosarObjectBase parent) : base(parent) {}

        #endregion Construction

        #region Properties

        // Collection 'CanFrameTriggerings'

        private IAutosarObjectCollection<CanFrameTriggering> _canFrameTriggerings;

        public IAutosarObjectCollection<CanFrameTriggering> CanFrameTriggerings
        {
            get
            {
                // Each typed view is created once, on first read, and is built over this
                // collection.
                if (_canFrameTriggerings == null)
                    _canFrameTriggerings = new AutosarObjectChoiceSubcollection<CanFrameTriggering, IPhysicalChannel_FrameTriggering>(this);

                return _canFrameTriggerings;
            }
        }

        // Collection 'EthernetFrameTriggerings'

        private IAutosarObjectCollection<EthernetFrameTriggering> _ethernetFrameTriggerings;

        public IAutosarObjectCollection<EthernetFrameTriggering> EthernetFrameTriggerings
        {
            get
            {
                if (_ethernetFrameTriggerings == null)
                    _ethernetFrameTriggerings = new AutosarObjectChoiceSubcollection<EthernetFrameTriggering, IPhysicalChannel_FrameTriggering>(this);

                return _ethernetFrameTriggerings;
            }
        }

        // Collection 'FlexrayFrameTriggerings'

        private IAutosarObjectCollection<FlexrayFrameTriggering> _flexrayFrameTriggerings;

        public IAutosarObjectCollection<FlexrayFrameTriggering> FlexrayFrameTriggerings
        {
            get
            {
                if (_flexrayFrameTriggerings == null)
                    _flexrayFrameTriggerings = new AutosarObjectChoiceSubcollection<FlexrayFrameTriggering, IPhysicalChannel_FrameTriggering>(this);

                return _flexrayFrameTriggerings;
            }
        }

        // Collection 'LinFrameTriggerings'

        private IAutosarObjectCollection<LinFrameTriggering> _linFrameTriggerings;

        public IAutosarObjectCollection<LinFrameTriggering> LinFrameTriggerings
        {
            get
            {
                if (_linFrameTriggerings == null)
                    _linFrameTriggerings = new AutosarObjectChoiceSubcollection<LinFrameTriggering, IPhysicalChannel_FrameTriggering>(this);

                return _linFrameTriggerings;
            }
        }

        #endregion Properties

        /// <summary>
        /// String property used as index into collection. Sets or gets a requested collection
        /// item.
        /// </summary>       
        /// <param name="shortName">The ShortName for collection item to set or get.</param> 
        /// <returns>The collection item with requested ShortName.</returns>
        public IPhysicalChannel_FrameTriggering this[string shortName]
        {
            get
            {
                IEnumerator enumerator = GetEnumerator();
                while (enumerator.MoveNext())
                {
                    IPhysicalChannel_FrameTriggering referrable = (IPhysicalChannel_FrameTriggering)enumerator.Current;
                    // Returns the first item whose ShortName matches, or null; with duplicate
                    // names the later ones are unreachable here.
                    if (referrable.ShortName == shortName)
                        return referrable;
                }
                return null;
            }
            set
            {
                // The setter replaces the first match, removes it when value is null, and appends
                // when nothing matches; a null with no match does nothing.
                for (int i = 0; i < Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        if (value != null)
                        {
                            this[i] = value;
                            value.ParentElement = this;
                        }
                        else
                        {
                            RemoveAt(i);
                        }
                        return;
                    }
                }
                if (value != null)
                {
                    Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds a new IPhysicalChannel_FrameTriggering object to the collection.
        /// </summary>       
        /// <param name="item">IPhysicalChannel_FrameTriggering object to be added.</param>
        public void Add(IPhysicalChannel_FrameTriggering item)
        {
            Add((IAutosarObjectBase)item);
            item.ParentElement = this;
        }
        
        /// <summary>
        /// Adds a newly created IPhysicalChannel_FrameTriggering object to the collection.
        /// </summary>       
        /// <param name="shortName">ShortName of referrable object in collection.</param>
        /// <returns>Newly created IPhysicalChannel_FrameTriggering object</returns>
        public TT AddNew<TT>(string shortName) where TT : IPhysicalChannel_FrameTriggering, new()
        {
            TT referrable;
            // For a value type default(TT) is non-null and that default instance is added; for a
            // class a new instance is created.
            if (default(TT) != null)
                referrable = default(TT);
            else
                referrable = new TT();

            // The item is added before its ShortName is set, so it goes into the list with
            // whatever ShortName it had at creation.
            Add(referrable);
            referrable.ParentElement = this;
            referrable.ShortName = shortName;
            return referrable;
        }

        /// <summary>
        /// Inserts an IPhysicalChannel_FrameTriggering object at a given index.
        /// </summary>       
        /// <param name="index">Given index in list.</param>
        /// <param name="item">IPhysicalChannel_FrameTriggering object to be inserted.</param>
        public void Insert(int index, IPhysicalChannel_FrameTriggering item)
        {
            Insert(index, (IAutosarObjectBase)item);
            item.ParentElement = this;
        }
    }
}
