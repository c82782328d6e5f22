/*
 * Keeps the ordered entries of a LIN schedule table, which may be of nine kinds that all share the
 * ILinScheduleTable_TableEntry interface, in one collection. Each per-kind property passes this
 * same collection to an AutosarObjectChoiceSubcollection for one kind. That view is created on
 * first access and reused afterwards. Add, AddNew and Insert each make the collection itself the
 * entry's ParentElement. This overrides any parent passed to the entry's constructor, such as the
 * table used in LinScheduleTable.ReadFromXml.
 */
using System;
using System.ComponentModel.Design;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// A collection of ILinScheduleTable_TableEntry, with access by index.
	/// </summary>
	public class LinScheduleTable_TableEntrysCollection 
		: AutosarObjectCollection<ILinScheduleTable_TableEntry>, ILinScheduleTable_TableEntrysCollection
	{
		/// <summary>
		/// Each typed view stays null until its property is first read; none is created by the
		/// constructors.
		/// </summary>
		private IAutosarObjectCollection<ApplicationEntry> _applicationEntrys;

		private IAutosarObjectCollection<AssignFrameId> _assignFrameIds;

		private IAutosarObjectCollection<AssignFrameIdRange> _assignFrameIdRanges;

		private IAutosarObjectCollection<AssignNad> _assignNads;

		private IAutosarObjectCollection<ConditionalChangeNad> _conditionalChangeNads;

		private IAutosarObjectCollection<DataDumpEntry> _dataDumpEntrys;

		private IAutosarObjectCollection<FreeFormat> _freeFormats;

		private IAutosarObjectCollection<SaveConfigurationEntry> _saveConfigurationEntrys;

		private IAutosarObjectCollection<UnassignFrameId> _unassignFrameIds;

		/// <summary>
		/// Creates an empty collection.
		/// </summary>
		public LinScheduleTable_TableEntrysCollection()
		{
		}

		/// <summary>
		/// Creates an empty collection with a given parent.
		/// </summary>
		/// <param name="parent">The collection's parent element.</param>
		public LinScheduleTable_TableEntrysCollection(IAutosarObjectBase parent) : base(parent)
		{
		}
		
		public IAutosarObjectCollection<ApplicationEntry> ApplicationEntrys
		{
			get
			{
				if (_applicationEntrys == null)
				{
					// The view receives this collection as its argument, and later reads return
					// the same view instance.
					_applicationEntrys = new AutosarObjectChoiceSubcollection<ApplicationEntry,ILinScheduleTable_TableEntry>(this);
				}
				return _applicationEntrys;
			}
		}

		public IAutosarObjectCollection<AssignFrameId> AssignFrameIds
		{
			get
			{
				if (_assignFrameIds == null)
				{
					_assignFrameIds = new AutosarObjectChoiceSubcollection<AssignFrameId,ILinScheduleTable_TableEntry>(this);
				}
				return _assignFrameIds;
			}
		}

		public IAutosarObjectCollection<AssignFrameIdRange> AssignFrameIdRanges
		{
			get
			{
				if (_assignFrameIdRanges == null)
				{
					_assignFrameIdRanges = new AutosarObjectChoiceSubcollection<AssignFrameIdRange,ILinScheduleTable_TableEntry>(this);
				}
				return _assignFrameIdRanges;
			}
		}

		public IAutosarObjectCollection<AssignNad> AssignNads
		{
			get
			{
				if (_assignNads == null)
				{
					_assignNads = new AutosarObjectChoiceSubcollection<AssignNad,ILinScheduleTable_TableEntry>(this);
				}
				return _assignNads;
			}
		}

		public IAutosarObjectCollection<ConditionalChangeNad> ConditionalChangeNads
		{
			get
			{
				if (_conditionalChangeNads == null)
				{
					_conditionalChangeNads = new AutosarObjectChoiceSubcollection<ConditionalChangeNad,ILinScheduleTable_TableEntry>(this);
				}
				return _conditionalChangeNads;
			}
		}

		public IAutosarObjectCollection<DataDumpEntry> DataDumpEntrys
		{
			get
			{
				if (_dataDumpEntrys == null)
				{
					_dataDumpEntrys = new AutosarObjectChoiceSubcollection<DataDumpEntry,ILinScheduleTable_TableEntry>(this);
				}
				return _dataDumpEntrys;
			}
		}

		public IAutosarObjectCollection<FreeFormat> FreeFormats
		{
			get
			{
				if (_freeFormats == null)
				{
					_freeFormats = new AutosarObjectChoiceSubcollection<FreeFormat,ILinScheduleTable_TableEntry>(this);
				}
				return _freeFormats;
			}
		}

		public IAutosarObjectCollection<SaveConfigurationEntry> SaveConfigurationEntrys
		{
			get
			{
				if (_saveConfigurationEntrys == null)
				{
					_saveConfigurationEntrys = new AutosarObjectChoiceSubcollection<SaveConfigurationEntry,ILinScheduleTable_TableEntry>(this);
				}
				return _saveConfigurationEntrys;
			}
		}

		public IAutosarObjectCollection<UnassignFrameId> UnassignFrameIds
		{
			get
			{
				if (_unassignFrameIds == null)
				{
					_unassignFrameIds = new AutosarObjectChoiceSubcollection<UnassignFrameId,ILinScheduleTable_TableEntry>(this);
				}
				return _unassignFrameIds;
			}
		}

		/// <summary>
		/// Adds a new ILinScheduleTable_TableEntry at the end of the collection.
		/// </summary>
		/// <param name="item">An ILinScheduleTable_TableEntry.</param>
		public new void Add(ILinScheduleTable_TableEntry item)
		{
			base.Add(item);
			// The parent is set after the entry is stored, so it points at this collection and not
			// at the table that owns it.
			item.ParentElement = this;
		}

		/// <summary>
		/// Creates a new ILinScheduleTable_TableEntry and adds it to the end of the collection.
		/// </summary>
		/// <returns>The new ILinScheduleTable_TableEntry.</returns>
		public TT AddNew<TT>() where TT : ILinScheduleTable_TableEntry, new()
		{
			TT _item;
			// For a class TT, default(TT) is null, so the else branch creates a new instance
			// through the parameterless constructor that the new() constraint requires.
			if (default(TT) != null)
			{
				TT _ILinScheduleTable_TableEntry = default(TT);
				_item = _ILinScheduleTable_TableEntry;
			}
			else
			{
				_item = Activator.CreateInstance<TT>();
			}
			// The new entry goes at the end with this collection as parent, and its content is
			// still empty for the caller to fill.
			base.Add(_item);
			_item.ParentElement = this;
			return _item;
		}

		/// <summary>
		/// Inserts an ILinScheduleTable_TableEntry at a given position into the collection.
		/// </summary>
		/// <param name="index">The index of the position where the item sould be inserted.</param>
		/// <param name="item">The ILinScheduleTable_TableEntry to be inserted.</param>
		public new void Insert(int index, ILinScheduleTable_TableEntry item)
		{
			base.Insert(index, item);
			// As in Add, the entry is re-parented to this collection after it is placed, replacing
			// any parent it was created with.
			item.ParentElement = this;
		}
	}
}
