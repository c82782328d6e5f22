using torneTec.DomainClasses;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// An AUTOSAR version specific collection implementation.
	/// </summary>
	public class RPortPrototype_RequiredComSpecsCollection : AutosarObjectCollection<IRPortPrototype_RequiredComSpec>, IRPortPrototype_RequiredComSpecsCollection
	{
		#region Private fields
		
		// container for derived subcollection
		private IAutosarObjectCollection<ClientComSpec> _clientComSpecs = null;
		// container for derived subcollection
		private IAutosarObjectCollection<ModeSwitchReceiverComSpec> _modeSwitchReceiverComSpecs = null;
		// container for derived subcollection
		private IAutosarObjectCollection<NonqueuedReceiverComSpec> _nonqueuedReceiverComSpecs = null;
		// container for derived subcollection
		private IAutosarObjectCollection<NvRequireComSpec> _nvRequireComSpecs = null;
		// container for derived subcollection
		private IAutosarObjectCollection<ParameterRequireComSpec> _parameterRequireComSpecs = null;
		// container for derived subcollection
		private IAutosarObjectCollection<QueuedReceiverComSpec> _queuedReceiverComSpecs = null;
		#endregion

		#region Constructor

		/// <summary>
		/// Initializes a new instance of the <see cref="RPortPrototype_RequiredComSpecsCollection"/> class.
		/// </summary>
		public RPortPrototype_RequiredComSpecsCollection()
			: base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RPortPrototype_RequiredComSpecsCollection"/> class with a specified parent.
		/// </summary>
		/// <param name="parent">Parent object.</param>
		public RPortPrototype_RequiredComSpecsCollection(IAutosarObjectBase parent)
			: base(parent)
		{
		}
		#endregion

		#region Public properties - Subcollections

		/// <summary>
		/// Gets the subcollection of objects of type <see cref="ClientComSpec"/>.
		/// </summary>
		public IAutosarObjectCollection<ClientComSpec> ClientComSpecs
		{
			get
			{
				// The subcollection is built on first access and then cached, so every later call
				// returns the same instance bound to this collection.
				if (_clientComSpecs == null)
				{
					// A choice subcollection is created with this collection as its owner, so it
					// presents the ClientComSpec items of this one list rather than a separate
					// store.
					_clientComSpecs = new AutosarObjectChoiceSubcollection<ClientComSpec, IRPortPrototype_RequiredComSpec>(this);
				}
				return _clientComSpecs;
			}
		}
		/// <summary>
		/// Gets the subcollection of objects of type <see cref="ModeSwitchReceiverComSpec"/>.
		/// </summary>
		public IAutosarObjectCollection<ModeSwitchReceiverComSpec> ModeSwitchReceiverComSpecs
		{
			get
			{
				if (_modeSwitchReceiverComSpecs == null)
				{
					_modeSwitchReceiverComSpecs = new AutosarObjectChoiceSubcollection<ModeSwitchReceiverComSpec, IRPortPrototype_RequiredComSpec>(this);
				}
				return _modeSwitchReceiverComSpecs;
			}
		}
		/// <summary>
		/// Gets the subcollection of objects of type <see cref="NonqueuedReceiverComSpec"/>.
		/// </summary>
		public IAutosarObjectCollection<NonqueuedReceiverComSpec> NonqueuedReceiverComSpecs
		{
			get
			{
				if (_nonqueuedReceiverComSpecs == null)
				{
					_nonqueuedReceiverComSpecs = new AutosarObjectChoiceSubcollection<NonqueuedReceiverComSpec, IRPortPrototype_RequiredComSpec>(this);
				}
				return _nonqueuedReceiverComSpecs;
			}
		}
		/// <summary>
		/// Gets the subcollection of objects of type <see cref="NvRequireComSpec"/>.
		/// </summary>
		public IAutosarObjectCollection<NvRequireComSpec> NvRequireComSpecs
		{
			get
			{
				if (_nvRequireComSpecs == null)
				{
					_nvRequireComSpecs = new AutosarObjectChoiceSubcollection<NvRequireComSpec, IRPortPrototype_RequiredComSpec>(this);
				}
				return _nvRequireComSpecs;
			}
		}
		/// <summary>
		/// Gets the subcollection of objects of type <see cref="ParameterRequireComSpec"/>.
		/// </summary>
		public IAutosarObjectCollection<ParameterRequireComSpec> ParameterRequireComSpecs
		{
			get
			{
				if (_parameterRequireComSpecs == null)
				{
					_parameterRequireComSpecs = new AutosarObjectChoiceSubcollection<ParameterRequireComSpec, IRPortPrototype_RequiredComSpec>(this);
				}
				return _parameterRequireComSpecs;
			}
		}
		/// <summary>
		/// Gets the subcollection of objects of type <see cref="QueuedReceiverComSpec"/>.
		/// </summary>
		public IAutosarObjectCollection<QueuedReceiverComSpec> QueuedReceiverComSpecs
		{
			get
			{
				if (_queuedReceiverComSpecs == null)
				{
					_queuedReceiverComSpecs = new AutosarObjectChoiceSubcollection<QueuedReceiverComSpec, IRPortPrototype_RequiredComSpec>(this);
				}
				return _queuedReceiverComSpecs;
			}
		}
		#endregion

		#region Public methods

		/// <summary>
		/// Adds an object to the <see cref="AutosarObjectCollection{IRPortPrototype_RequiredComSpec}"/>.
		/// </summary>
		/// <param name="item">The object to add to the <see cref="AutosarObjectCollection{IRPortPrototype_RequiredComSpec}"/>.</param>
		public void Add(IRPortPrototype_RequiredComSpec item)
		{
			// The item is stored before its parent is set, so if the base Add throws, the item
			// keeps its previous ParentElement.
			base.Add(item);
			// Ownership is tied to the collection itself, not to the port that holds the
			// collection.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new object and adds it to <see cref="AutosarObjectCollection{IRPortPrototype_RequiredComSpec}"/>.
		/// </summary>
		public TT AddNew<TT>() where TT : IRPortPrototype_RequiredComSpec, new()
		{
			TT item;
			// For a reference-type TT, default(TT) is null, so new TT() is always taken. For a
			// value-type TT, the zero-initialized default is used as it is, and the ParentElement
			// assignment below acts on a copy rather than on the stored item.
			if (default(TT) != null)
				item = default(TT);
			else
				item = new TT();
			// The item is added first and its parent set afterwards, the same order as in Add.
			base.Add(item);
			item.ParentElement = this;
			return item;
		}

		/// <summary>
		/// Inserts an object into the <see cref="AutosarObjectCollection{IRPortPrototype_RequiredComSpec}"/>
		/// at the specified position.
		/// </summary>
		/// <param name="index">Zero-based position index.</param>
		/// <param name="item">The object to add to the <see cref="AutosarObjectCollection{IRPortPrototype_RequiredComSpec}"/>.</param>
		public void Insert(int index, IRPortPrototype_RequiredComSpec item)
		{
			// Insert follows the same order as Add, and the parent is set only after the base
			// insert succeeds.
			base.Insert(index, item);
			item.ParentElement = this;
		}
		#endregion

		#region AddNew by kind

		/// <summary>
		/// Adds a new <see cref="ClientComSpec" />.
		/// </summary>
		public ClientComSpec AddNewClientComSpec()
		{
			return AddNew<ClientComSpec>();
		}

		/// <summary>
		/// Adds a new <see cref="ModeSwitchReceiverComSpec" />.
		/// </summary>
		public ModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec()
		{
			return AddNew<ModeSwitchReceiverComSpec>();
		}

		/// <summary>
		/// Adds a new <see cref="NonqueuedReceiverComSpec" />.
		/// </summary>
		public NonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec()
		{
			return AddNew<NonqueuedReceiverComSpec>();
		}

		/// <summary>
		/// Adds a new <see cref="NvRequireComSpec" />.
		/// </summary>
		public NvRequireComSpec AddNewNvRequireComSpec()
		{
			return AddNew<NvRequireComSpec>();
		}

		/// <summary>
		/// Adds a new <see cref="ParameterRequireComSpec" />.
		/// </summary>
		public ParameterRequireComSpec AddNewParameterRequireComSpec()
		{
			return AddNew<ParameterRequireComSpec>();
		}

		/// <summary>
		/// Adds a new <see cref="PersistencyDataRequiredComSpec" />.
		/// </summary>
		public IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec()
		{
			return AddNew<PersistencyDataRequiredComSpec>();
		}

		/// <summary>
		/// Adds a new <see cref="QueuedReceiverComSpec" />.
		/// </summary>
		public QueuedReceiverComSpec AddNewQueuedReceiverComSpec()
		{
			return AddNew<QueuedReceiverComSpec>();
		}


		#endregion
	}
}
