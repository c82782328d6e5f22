/*
 * Keeps a mixed list of service-need items, all typed as IBswModuleDependency_ServiceItem, and
 * gives out one typed subcollection per concrete need kind, each built over this collection the
 * first time it is requested. Adding through Add, AddNew, Insert or the name indexer sets the
 * item's ParentElement to this collection. The string indexer matches on ShortName in list order,
 * so when names repeat only the first one is seen. Sorting is reachable through
 * ISortableCollection, which forwards to the inherited Sort.
 */
using System;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
	public class BswModuleDependency_ServiceItemsCollection : AutosarObjectCollection<IBswModuleDependency_ServiceItem>, IBswModuleDependency_ServiceItemsCollection, ISortableCollection
	{
		/// <summary>
		/// Each of these twenty fields caches one typed subcollection. Each starts null, is filled
		/// by its property's getter on first read, and is then reused, so repeated reads return the
		/// same instance.
		/// </summary>
		private IAutosarObjectCollection<BswMgrNeeds> _bswMgrNeedss;
		private IAutosarObjectCollection<ComMgrUserNeeds> _comMgrUserNeedss;
		private IAutosarObjectCollection<CryptoServiceNeeds> _cryptoServiceNeedss;
		private IAutosarObjectCollection<DiagnosticCommunicationManagerNeeds> _diagnosticCommunicationManagerNeedss;
		private IAutosarObjectCollection<DiagnosticEventManagerNeeds> _diagnosticEventManagerNeedss;
		private IAutosarObjectCollection<DiagnosticEventNeeds> _diagnosticEventNeedss;
		private IAutosarObjectCollection<DiagnosticIoControlNeeds> _diagnosticIoControlNeedss;
		private IAutosarObjectCollection<DiagnosticRoutineNeeds> _diagnosticRoutineNeedss;
		private IAutosarObjectCollection<DiagnosticValueNeeds> _diagnosticValueNeedss;
		private IAutosarObjectCollection<DltUserNeeds> _dltUserNeedss;
		private IAutosarObjectCollection<EcuStateMgrUserNeeds> _ecuStateMgrUserNeedss;
		private IAutosarObjectCollection<FunctionInhibitionNeeds> _functionInhibitionNeedss;
		private IAutosarObjectCollection<NvBlockNeeds> _nvBlockNeedss;
		private IAutosarObjectCollection<ObdControlServiceNeeds> _obdControlServiceNeedss;
		private IAutosarObjectCollection<ObdInfoServiceNeeds> _obdInfoServiceNeedss;
		private IAutosarObjectCollection<ObdMonitorServiceNeeds> _obdMonitorServiceNeedss;
		private IAutosarObjectCollection<ObdPidServiceNeeds> _obdPidServiceNeedss;
		private IAutosarObjectCollection<ObdRatioServiceNeeds> _obdRatioServiceNeedss;
		private IAutosarObjectCollection<SupervisedEntityNeeds> _supervisedEntityNeedss;
		private IAutosarObjectCollection<SyncTimeBaseMgrUserNeeds> _syncTimeBaseMgrUserNeedss;

		public BswModuleDependency_ServiceItemsCollection() : base()
		{
		}

		public BswModuleDependency_ServiceItemsCollection(IAutosarObjectBase parent) : base (parent)
		{
		}

		/// <summary>
		/// Typed access to the BswMgrNeeds entries. The same lazy, cached pattern repeats for every
		/// need kind below.
		/// </summary>
		public IAutosarObjectCollection<BswMgrNeeds> BswMgrNeedss
		{
			get
			{
				// The subcollection is built on the first read only. Later reads skip construction
				// and return the object already stored in the field.
				if (_bswMgrNeedss == null)
					_bswMgrNeedss = new AutosarObjectChoiceSubcollection <BswMgrNeeds,IBswModuleDependency_ServiceItem>(this);
				return _bswMgrNeedss;
			}
		}
		
		public IAutosarObjectCollection<ComMgrUserNeeds> ComMgrUserNeedss
		{
			get
			{
				if (_comMgrUserNeedss == null)
					_comMgrUserNeedss = new AutosarObjectChoiceSubcollection <ComMgrUserNeeds,IBswModuleDependency_ServiceItem>(this);
				return _comMgrUserNeedss;
			}
		}
		
		public IAutosarObjectCollection<CryptoServiceNeeds> CryptoServiceNeedss
		{
			get
			{
				if (_cryptoServiceNeedss == null)
					_cryptoServiceNeedss = new AutosarObjectChoiceSubcollection <CryptoServiceNeeds,IBswModuleDependency_ServiceItem>(this);
				return _cryptoServiceNeedss;
			}
		}
		
		/// <summary>
		/// The generic arguments pair the concrete need type with the shared item interface that
		/// this list stores.
		/// </summary>
		public IAutosarObjectCollection<DiagnosticCommunicationManagerNeeds> DiagnosticCommunicationManagerNeedss
		{
			get
			{
				if (_diagnosticCommunicationManagerNeedss == null)
					_diagnosticCommunicationManagerNeedss = new AutosarObjectChoiceSubcollection <DiagnosticCommunicationManagerNeeds,IBswModuleDependency_ServiceItem>(this);
				return _diagnosticCommunicationManagerNeedss;
			}
		}
		
		public IAutosarObjectCollection<DiagnosticEventManagerNeeds> DiagnosticEventManagerNeedss
		{
			get
			{
				if (_diagnosticEventManagerNeedss == null)
					_diagnosticEventManagerNeedss = new AutosarObjectChoiceSubcollection <DiagnosticEventManagerNeeds,IBswModuleDependency_ServiceItem>(this);
				return _diagnosticEventManagerNeedss;
			}
		}
		
		public IAutosarObjectCollection<DiagnosticEventNeeds> DiagnosticEventNeedss
		{
			get
			{
				if (_diagnosticEventNeedss == null)
					_diagnosticEventNeedss = new AutosarObjectChoiceSubcollection <DiagnosticEventNeeds,IBswModuleDependency_ServiceItem>(this);
				return _diagnosticEventNeedss;
			}
		}
		
		public IAutosarObjectCollection<DiagnosticIoControlNeeds> DiagnosticIoControlNeedss
		{
			get
			{
				if (_diagnosticIoControlNeedss == null)
					_diagnosticIoControlNeedss = new AutosarObjectChoiceSubcollection <DiagnosticIoControlNeeds,IBswModuleDependency_ServiceItem>(this);
				return _diagnosticIoControlNeedss;
			}
		}
		
		public IAutosarObjectCollection<DiagnosticRoutineNeeds> DiagnosticRoutineNeedss
		{
			get
			{
				if (_diagnosticRoutineNeedss == null)
					_diagnosticRoutineNeedss = new AutosarObjectChoiceSubcollection <DiagnosticRoutineNeeds,IBswModuleDependency_ServiceItem>(this);
				return _diagnosticRoutineNeedss;
			}
		}
		
		public IAutosarObjectCollection<DiagnosticValueNeeds> DiagnosticValueNeedss
		{
			get
			{
				if (_diagnosticValueNeedss == null)
					_diagnosticValueNeedss = new AutosarObjectChoiceSubcollection <DiagnosticValueNeeds,IBswModuleDependency_ServiceItem>(this);
				return _diagnosticValueNeedss;
			}
		}
		
		/// <summary>
		/// The subcollection receives this collection as its constructor argument, as every other
		/// property here does.
		/// </summary>
		public IAutosarObjectCollection<DltUserNeeds> DltUserNeedss
		{
			get
			{
				if (_dltUserNeedss == null)
					_dltUserNeedss = new AutosarObjectChoiceSubcollection <DltUserNeeds,IBswModuleDependency_ServiceItem>(this);
				return _dltUserNeedss;
			}
		}
		
		public IAutosarObjectCollection<EcuStateMgrUserNeeds> EcuStateMgrUserNeedss
		{
			get
			{
				if (_ecuStateMgrUserNeedss == null)
					_ecuStateMgrUserNeedss = new AutosarObjectChoiceSubcollection <EcuStateMgrUserNeeds,IBswModuleDependency_ServiceItem>(this);
				return _ecuStateMgrUserNeedss;
			}
		}
		
		public IAutosarObjectCollection<FunctionInhibitionNeeds> FunctionInhibitionNeedss
		{
			get
			{
				if (_functionInhibitionNeedss == null)
					_functionInhibitionNeedss = new AutosarObjectChoiceSubcollection <FunctionInhibitionNeeds,IBswModuleDependency_ServiceItem>(this);
				return _functionInhibitionNeedss;
			}
		}
		
		public IAutosarObjectCollection<NvBlockNeeds> NvBlockNeedss
		{
			get
			{
				if (_nvBlockNeedss == null)
					_nvBlockNeedss = new AutosarObjectChoiceSubcollection <NvBlockNeeds,IBswModuleDependency_ServiceItem>(this);
				return _nvBlockNeedss;
			}
		}
		
		public IAutosarObjectCollection<ObdControlServiceNeeds> ObdControlServiceNeedss
		{
			get
			{
				if (_obdControlServiceNeedss == null)
					_obdControlServiceNeedss = new AutosarObjectChoiceSubcollection <ObdControlServiceNeeds,IBswModuleDependency_ServiceItem>(this);
				return _obdControlServiceNeedss;
			}
		}
		
		public IAutosarObjectCollection<ObdInfoServiceNeeds> ObdInfoServiceNeedss
		{
			get
			{
				if (_obdInfoServiceNeedss == null)
					_obdInfoServiceNeedss = new AutosarObjectChoiceSubcollection <ObdInfoServiceNeeds,IBswModuleDependency_ServiceItem>(this);
				return _obdInfoServiceNeedss;
			}
		}
		
		/// <summary>
		/// Reading this property creates its subcollection even when the list holds no item of this
		/// kind.
		/// </summary>
		public IAutosarObjectCollection<ObdMonitorServiceNeeds> ObdMonitorServiceNeedss
		{
			get
			{
				if (_obdMonitorServiceNeedss == null)
					_obdMonitorServiceNeedss = new AutosarObjectChoiceSubcollection <ObdMonitorServiceNeeds,IBswModuleDependency_ServiceItem>(this);
				return _obdMonitorServiceNeedss;
			}
		}
		
		public IAutosarObjectCollection<ObdPidServiceNeeds> ObdPidServiceNeedss
		{
			get
			{
				if (_obdPidServiceNeedss == null)
					_obdPidServiceNeedss = new AutosarObjectChoiceSubcollection <ObdPidServiceNeeds,IBswModuleDependency_ServiceItem>(this);
				return _obdPidServiceNeedss;
			}
		}
		
		public IAutosarObjectCollection<ObdRatioServiceNeeds> ObdRatioServiceNeedss
		{
			get
			{
				if (_obdRatioServiceNeedss == null)
					_obdRatioServiceNeedss = new AutosarObjectChoiceSubcollection <ObdRatioServiceNeeds,IBswModuleDependency_ServiceItem>(this);
				return _obdRatioServiceNeedss;
			}
		}
		
		public IAutosarObjectCollection<SupervisedEntityNeeds> SupervisedEntityNeedss
		{
			get
			{
				if (_supervisedEntityNeedss == null)
					_supervisedEntityNeedss = new AutosarObjectChoiceSubcollection <SupervisedEntityNeeds,IBswModuleDependency_ServiceItem>(this);
				return _supervisedEntityNeedss;
			}
		}
		
		/// <summary>
		/// This is the last of the cached subcollections. Any new need kind would need its own
		/// field and getter in the same form.
		/// </summary>
		public IAutosarObjectCollection<SyncTimeBaseMgrUserNeeds> SyncTimeBaseMgrUserNeedss
		{
			get
			{
				if (_syncTimeBaseMgrUserNeedss == null)
					_syncTimeBaseMgrUserNeedss = new AutosarObjectChoiceSubcollection <SyncTimeBaseMgrUserNeeds,IBswModuleDependency_ServiceItem>(this);
				return _syncTimeBaseMgrUserNeedss;
			}
		}
		
		public IBswModuleDependency_ServiceItem this[string shortName]
		{
			// Performs a linear scan in list order and returns the first item whose ShortName
			// equals the key, or null if none does. For example, with items named A, B, A, the
			// lookup for A yields the item at index 0.
			get
			{
				foreach (IBswModuleDependency_ServiceItem item in this)
					if (item.ShortName == shortName)
						return item;
				return null;
			}
			// Replaces or removes the first item with that name and then returns. A non-null value
			// is appended at the end only if no item matches.
			set
			{
				for (int i = 0; i < Count; i++)
					if (this[i].ShortName == shortName)
					{
						// A null value removes the match instead of storing null, so this setter
						// never puts null into the list.
						if (value != null)
						{
							// The replacement takes the old item's position. Its own ShortName is
							// not checked against the key, so it may differ from the name used to
							// set it.
							this[i] = value;
							value.ParentElement = this;
						}
						else
							RemoveAt(i);
						return;
					}
				// When no item matches, a null value is ignored. Otherwise the value is appended
				// and its parent is set.
				if (value != null)
				{
					base.Add(value);
					value.ParentElement = this;
				}
			}
		}

		/// <summary>
		/// This hides the base Add rather than overriding it, so a call through a base-class
		/// reference reaches base.Add directly and leaves ParentElement unset.
		/// </summary>
		public new void Add(IBswModuleDependency_ServiceItem item)
		{
			base.Add(item);
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates an item of the requested concrete type through its parameterless constructor,
		/// appends it, sets its parent and then its ShortName, and returns it typed as TT so
		/// callers need no cast. For example, AddNew&lt;NvBlockNeeds&gt;("X") appends one
		/// NvBlockNeeds named X.
		/// </summary>
		public TT AddNew<TT>(string shortName) where TT : IBswModuleDependency_ServiceItem, new()
		{
			TT item = new TT();
			base.Add(item);
			item.ParentElement = this;
			item.ShortName = shortName;
			return item;
		}

		/// <summary>
		/// Inserts at the given index through the base list and then sets the parent. Like Add,
		/// this hides the base member rather than overriding it.
		/// </summary>
		public new void Insert(int index, IBswModuleDependency_ServiceItem item)
		{
			base.Insert(index, item);
			item.ParentElement = this;
		}

        #region ISortableCollection Members

        /// <summary>
        /// This explicit interface implementation forwards to the inherited Sort, so code that
        /// holds only an ISortableCollection can reorder the list.
        /// </summary>
        void ISortableCollection.Sort()
        {
            Sort();
        }

        #endregion
    }
}
