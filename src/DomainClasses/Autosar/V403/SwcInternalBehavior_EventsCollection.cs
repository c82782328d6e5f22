namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;
    
    /// <summary>
    /// Strongly typed collection of ISwcInternalBehavior_Event objects.
    /// </summary>
    public partial class SwcInternalBehavior_EventsCollection : AutosarObjectCollection<ISwcInternalBehavior_Event>, ISwcInternalBehavior_EventsCollection
    {
        #region Constructors
    
        /// <summary>
        /// Initializes a new SwcInternalBehavior_EventsCollection without a parent.
        /// </summary>
        public SwcInternalBehavior_EventsCollection() : base()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the SwcInternalBehavior_EventsCollection class.
        /// </summary>
        /// <param name="parent">The <see cref="IAutosarObjectBase"/> object the created 
        /// instance of the SwcInternalBehavior_EventsCollection will belong to.</param>
        public SwcInternalBehavior_EventsCollection(IAutosarObjectBase parent) : base(parent)
        {           
        }
        #endregion
        
        /// <summary>
        /// Each typed view over this collection is created on first access and cached, so repeated
        /// reads of the property return the same subcollection object.
        /// </summary>
        private IAutosarObjectCollection<AsynchronousServerCallReturnsEvent> _asynchronousServerCallReturnsEvents;
        
        /// <summary>
        /// Returns all AsynchronousServerCallReturnsEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<AsynchronousServerCallReturnsEvent> AsynchronousServerCallReturnsEvents
        {
            get
            {
                if (this._asynchronousServerCallReturnsEvents == null)
                {
                    // The subcollection is built over this collection rather than holding its own
                    // list, so adding to or reading from it is expected to work on the same
                    // underlying choice of event kinds.
                    this._asynchronousServerCallReturnsEvents = new AutosarObjectChoiceSubcollection<AsynchronousServerCallReturnsEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._asynchronousServerCallReturnsEvents;
            }
        }

        private IAutosarObjectCollection<BackgroundEvent> _backgroundEvents;
        
        /// <summary>
        /// Returns all BackgroundEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<BackgroundEvent> BackgroundEvents
        {
            get
            {
                if (this._backgroundEvents == null)
                {
                    // Like the other typed views, this one is built only when first asked for, so
                    // a collection that never touches BackgroundEvents never allocates it.
                    this._backgroundEvents = new AutosarObjectChoiceSubcollection<BackgroundEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._backgroundEvents;
            }
        }

        private IAutosarObjectCollection<DataReceiveErrorEvent> _dataReceiveErrorEvents;
        
        /// <summary>
        /// Returns all DataReceiveErrorEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<DataReceiveErrorEvent> DataReceiveErrorEvents
        {
            get
            {
                if (this._dataReceiveErrorEvents == null)
                {
                    this._dataReceiveErrorEvents = new AutosarObjectChoiceSubcollection<DataReceiveErrorEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._dataReceiveErrorEvents;
            }
        }

        private IAutosarObjectCollection<DataReceivedEvent> _dataReceivedEvents;
        
        /// <summary>
        /// Returns all DataReceivedEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<DataReceivedEvent> DataReceivedEvents
        {
            get
            {
                if (this._dataReceivedEvents == null)
                {
                    this._dataReceivedEvents = new AutosarObjectChoiceSubcollection<DataReceivedEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._dataReceivedEvents;
            }
        }

        private IAutosarObjectCollection<DataSendCompletedEvent> _dataSendCompletedEvents;
        
        /// <summary>
        /// Returns all DataSendCompletedEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<DataSendCompletedEvent> DataSendCompletedEvents
        {
            get
            {
                if (this._dataSendCompletedEvents == null)
                {
                    this._dataSendCompletedEvents = new AutosarObjectChoiceSubcollection<DataSendCompletedEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._dataSendCompletedEvents;
            }
        }

        private IAutosarObjectCollection<DataWriteCompletedEvent> _dataWriteCompletedEvents;
        
        /// <summary>
        /// Returns all DataWriteCompletedEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<DataWriteCompletedEvent> DataWriteCompletedEvents
        {
            get
            {
                if (this._dataWriteCompletedEvents == null)
                {
                    this._dataWriteCompletedEvents = new AutosarObjectChoiceSubcollection<DataWriteCompletedEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._dataWriteCompletedEvents;
            }
        }

        private IAutosarObjectCollection<ExternalTriggerOccurredEvent> _externalTriggerOccurredEvents;
        
        /// <summary>
        /// Returns all ExternalTriggerOccurredEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<ExternalTriggerOccurredEvent> ExternalTriggerOccurredEvents
        {
            get
            {
                if (this._externalTriggerOccurredEvents == null)
                {
                    this._externalTriggerOccurredEvents = new AutosarObjectChoiceSubcollection<ExternalTriggerOccurredEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._externalTriggerOccurredEvents;
            }
        }

        private IAutosarObjectCollection<InternalTriggerOccurredEvent> _internalTriggerOccurredEvents;
        
        /// <summary>
        /// Returns all InternalTriggerOccurredEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<InternalTriggerOccurredEvent> InternalTriggerOccurredEvents
        {
            get
            {
                if (this._internalTriggerOccurredEvents == null)
                {
                    this._internalTriggerOccurredEvents = new AutosarObjectChoiceSubcollection<InternalTriggerOccurredEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._internalTriggerOccurredEvents;
            }
        }

        private IAutosarObjectCollection<ModeSwitchedAckEvent> _modeSwitchedAckEvents;
        
        /// <summary>
        /// Returns all ModeSwitchedAckEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<ModeSwitchedAckEvent> ModeSwitchedAckEvents
        {
            get
            {
                if (this._modeSwitchedAckEvents == null)
                {
                    this._modeSwitchedAckEvents = new AutosarObjectChoiceSubcollection<ModeSwitchedAckEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._modeSwitchedAckEvents;
            }
        }

        private IAutosarObjectCollection<OperationInvokedEvent> _operationInvokedEvents;
        
        /// <summary>
        /// Returns all OperationInvokedEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<OperationInvokedEvent> OperationInvokedEvents
        {
            get
            {
                if (this._operationInvokedEvents == null)
                {
                    this._operationInvokedEvents = new AutosarObjectChoiceSubcollection<OperationInvokedEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._operationInvokedEvents;
            }
        }

        private IAutosarObjectCollection<SwcModeSwitchEvent> _swcModeSwitchEvents;
        
        /// <summary>
        /// Returns all SwcModeSwitchEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<SwcModeSwitchEvent> SwcModeSwitchEvents
        {
            get
            {
                if (this._swcModeSwitchEvents == null)
                {
                    this._swcModeSwitchEvents = new AutosarObjectChoiceSubcollection<SwcModeSwitchEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._swcModeSwitchEvents;
            }
        }

        /// <summary>
        /// TimingEvents follows the same lazy pattern as the other event kinds; adding a new event
        /// kind means adding one more cached field and getter like these.
        /// </summary>
        private IAutosarObjectCollection<TimingEvent> _timingEvents;
        
        /// <summary>
        /// Returns all TimingEvent objects that are present in this SwcInternalBehavior_EventsCollection.
        /// </summary>
        public IAutosarObjectCollection<TimingEvent> TimingEvents
        {
            get
            {
                if (this._timingEvents == null)
                {
                    this._timingEvents = new AutosarObjectChoiceSubcollection<TimingEvent, ISwcInternalBehavior_Event>(this);
                }
                
                return this._timingEvents;
            }
        }

        /// <summary>
        /// Gets or sets the child with the specified key value.
        /// </summary>
        /// <param name="shortName">The value of the child to be located.</param>
        /// <value>
        /// If the specified key value exists in the collection, the element with 
        /// the specified key value; Otherwise, null. If a value is assigned that 
        /// is different from null it is added to the collection. If there is 
        /// already an element with the same key in the collection for the value 
        /// passed, it gets overwritten; If the value passed is null, the element 
        /// with the specified key value will removed from the collection.
        /// </value>
        public new ISwcInternalBehavior_Event this[string shortName]
        {
            get
            {
                // The lookup is a linear scan that returns the first element whose ShortName
                // matches; if two elements share a name, the later one is never found here.
                foreach (ISwcInternalBehavior_Event item in this)
                {
                    // ShortName is compared with ordinal string equality, so differing case counts
                    // as a different key, and a null key matches an element whose ShortName is
                    // null.
                    if (item.ShortName == shortName)
                    {
                        return item;
                    }
                }
    
                // No match gives null rather than an exception, so callers must check the result.
                return null;
            }
    
            set
            {
                // Only the first element with a matching ShortName is replaced or removed; the
                // return below stops the scan, so any duplicates further on are left as they are.
                for (int i = 0; i < this.Count; i++)
                {
                    if (this[i].ShortName == shortName)
                    {
                        // already in list
                        if (value != null)
                        {
                            // The new value takes the old element's position, so document order
                            // stays the same when an entry is replaced.
                            this[i] = value;
                            // ParentElement is set after the store, so the replaced element keeps
                            // its old ParentElement pointing at this collection.
                            value.ParentElement = this;
                        }
                        else
                        {
                            // remove from list
                            this.RemoveAt(i);
                        }
    
                        // Returning here keeps the fall-through add from also appending the value
                        // once a match has been handled.
                        return;          
                    }
                }
    
                // not already in list
                if (value != null)
                {
                    // With no match, a non-null value is appended at the end; assigning null for a
                    // name that is absent does nothing.
                    base.Add(value);
                    value.ParentElement = this;
                }
            }
        }

        /// <summary>
        /// Adds an object to the end of the collection. The method also sets 
        /// the <i>ParentElement</i> property of the given value object to this collection.
        /// </summary>
        /// <param name="item">The <see cref="ISwcInternalBehavior_Event"/> object to be 
        /// added to the end of the collection.</param>
        public void Add(ISwcInternalBehavior_Event item)
        {
            base.Add(item);
            // The parent link is set after the base add, so a null item fails only when
            // ParentElement is touched, after base.Add has already run with it.
            item.ParentElement = this;
        }

        /// <summary>
        /// Creates a new object of the given type (class has to have default ctr 
        /// and be subclass of ISwcInternalBehavior_Event) and adds it to the end of the 
        /// collection.
        /// </summary>
        /// <param name="shortName">The <see cref="IReferrable.ShortName"/> of the new ISwcInternalBehavior_Event object to be added to 
        /// the end of the collection.</param>
        /// <typeparam name="TT">The type of object that has to be of type 
        /// <see cref="ISwcInternalBehavior_Event"/>, has to have a public ctr with no parameters 
        /// and the object has to have a documented <b>AUTOSAR</b> XML schema element  
        /// name.</typeparam>
        /// <returns>An object of type TT that implements 
        /// <see cref="ISwcInternalBehavior_Event"/>.</returns>
        public TT AddNew<TT>(string shortName) where TT: ISwcInternalBehavior_Event, new()
        {
            // TT needs a public parameterless constructor because of the new() constraint, so
            // event types without one cannot be created this way.
            TT value = new TT();
            base.Add(value);
            // The parent is linked before ShortName is set, so the object is already in the
            // collection and has its parent while its name is being assigned.
            value.ParentElement = this;

            // The name is not checked for uniqueness, so AddNew can create a second element with a
            // ShortName that is already taken.
            value.ShortName = shortName;

            return value;
        }

        /// <summary>
        /// Inserts an object into the collection at the specified index. The 
        /// method also sets the <i>ParentElement</i> property of the given value object to 
        /// this collection.
        /// </summary>
        /// <param name="index">The zero-based index at which value should be 
        /// inserted.</param>
        /// <param name="item">The <see cref="ISwcInternalBehavior_Event"/> object to 
        /// insert.</param>
        public void Insert(int index, ISwcInternalBehavior_Event item)
        {
            // The index follows the base list rules, so 0 puts the item first and Count puts it
            // last.
            base.Insert(index, item);
            item.ParentElement = this;
        }

        #region AddNew by kind

        /// <summary>
        /// Adds a new <see cref="AsynchronousServerCallReturnsEvent" />; its short name is set when one is given.
        /// </summary>
        public AsynchronousServerCallReturnsEvent AddNewAsynchronousServerCallReturnsEvent(string shortName = null)
        {
            return AddNewItem<AsynchronousServerCallReturnsEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="BackgroundEvent" />; its short name is set when one is given.
        /// </summary>
        public BackgroundEvent AddNewBackgroundEvent(string shortName = null)
        {
            return AddNewItem<BackgroundEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="DataReceiveErrorEvent" />; its short name is set when one is given.
        /// </summary>
        public DataReceiveErrorEvent AddNewDataReceiveErrorEvent(string shortName = null)
        {
            return AddNewItem<DataReceiveErrorEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="DataReceivedEvent" />; its short name is set when one is given.
        /// </summary>
        public DataReceivedEvent AddNewDataReceivedEvent(string shortName = null)
        {
            return AddNewItem<DataReceivedEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="DataSendCompletedEvent" />; its short name is set when one is given.
        /// </summary>
        public DataSendCompletedEvent AddNewDataSendCompletedEvent(string shortName = null)
        {
            return AddNewItem<DataSendCompletedEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="DataWriteCompletedEvent" />; its short name is set when one is given.
        /// </summary>
        public DataWriteCompletedEvent AddNewDataWriteCompletedEvent(string shortName = null)
        {
            return AddNewItem<DataWriteCompletedEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="InitEvent" />; its short name is set when one is given.
        /// </summary>
        public IInitEvent AddNewInitEvent(string shortName = null)
        {
            return AddNewItem<InitEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="InternalTriggerOccurredEvent" />; its short name is set when one is given.
        /// </summary>
        public InternalTriggerOccurredEvent AddNewInternalTriggerOccurredEvent(string shortName = null)
        {
            return AddNewItem<InternalTriggerOccurredEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="ModeSwitchedAckEvent" />; its short name is set when one is given.
        /// </summary>
        public ModeSwitchedAckEvent AddNewModeSwitchedAckEvent(string shortName = null)
        {
            return AddNewItem<ModeSwitchedAckEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="OperationInvokedEvent" />; its short name is set when one is given.
        /// </summary>
        public OperationInvokedEvent AddNewOperationInvokedEvent(string shortName = null)
        {
            return AddNewItem<OperationInvokedEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="OsTaskExecutionEvent" />; its short name is set when one is given.
        /// </summary>
        public IOsTaskExecutionEvent AddNewOsTaskExecutionEvent(string shortName = null)
        {
            return AddNewItem<OsTaskExecutionEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="SwcModeSwitchEvent" />; its short name is set when one is given.
        /// </summary>
        public SwcModeSwitchEvent AddNewSwcModeSwitchEvent(string shortName = null)
        {
            return AddNewItem<SwcModeSwitchEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="TimingEvent" />; its short name is set when one is given.
        /// </summary>
        public TimingEvent AddNewTimingEvent(string shortName = null)
        {
            return AddNewItem<TimingEvent>(shortName);
        }

        /// <summary>
        /// Adds a new <see cref="TransformerHardErrorEvent" />; its short name is set when one is given.
        /// </summary>
        public ITransformerHardErrorEvent AddNewTransformerHardErrorEvent(string shortName = null)
        {
            return AddNewItem<TransformerHardErrorEvent>(shortName);
        }

        /// <summary>
        /// Creates an item, adds it and sets its short name when one is given.
        /// </summary>
        private TT AddNewItem<TT>(string shortName) where TT : IIdentifiable, ISwcInternalBehavior_Event, new()
        {
            TT item = new TT();
            Add(item);
            if (shortName != null)
            {
                item.ShortName = shortName;
            }
            return item;
        }

        #endregion
    }
}
