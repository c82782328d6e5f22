namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Defines a collection of ResourceConsumption_ExecutionTime objects.
	/// </summary>
	public class ResourceConsumption_ExecutionTimesCollection: AutosarObjectCollection<IResourceConsumption_ExecutionTime>, IResourceConsumption_ExecutionTimesCollection, ISortableCollection
	{
		#region Private data members

		/// <summary>
		/// Each field stays null until its property getter first runs, so a collection never asked
		/// for a typed view never allocates one.
		/// </summary>
		private IAutosarObjectCollection<AnalyzedExecutionTime> _analyzedExecutionTimes;
		private IAutosarObjectCollection<MeasuredExecutionTime> _measuredExecutionTimes;
		private IAutosarObjectCollection<RoughEstimateOfExecutionTime> _roughEstimateOfExecutionTimes;
		private IAutosarObjectCollection<SimulatedExecutionTime> _simulatedExecutionTimes;

		#endregion // Private data members


		#region Constructors and final initializer

		/// <summary>
		/// Constructor.
		/// </summary>
		public ResourceConsumption_ExecutionTimesCollection()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public ResourceConsumption_ExecutionTimesCollection(IAutosarObjectBase parent): base(parent)
		{
		}

		#endregion // Constructors and final initializer


		#region Public properties

		/// <summary>
		/// Gets a reference to the AnalyzedExecutionTime sub-collection object containing all
		/// AnalyzedExecutionTime objects contained in this ResourceConsumption_ExecutionTimesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<AnalyzedExecutionTime> AnalyzedExecutionTimes
		{
			get
			{
				if (_analyzedExecutionTimes == null)
				{
					// The sub-collection is built over this collection, so it is a filtered view
					// of one list of mixed kinds, not a separate store.
					_analyzedExecutionTimes = new AutosarObjectChoiceSubcollection<AnalyzedExecutionTime, IResourceConsumption_ExecutionTime>(this);
				}

				return _analyzedExecutionTimes;
			}
		}


		/// <summary>
		/// Gets a reference to the MeasuredExecutionTime sub-collection object containing all
		/// MeasuredExecutionTime objects contained in this ResourceConsumption_ExecutionTimesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<MeasuredExecutionTime> MeasuredExecutionTimes
		{
			get
			{
				if (_measuredExecutionTimes == null)
				{
					_measuredExecutionTimes = new AutosarObjectChoiceSubcollection<MeasuredExecutionTime, IResourceConsumption_ExecutionTime>(this);
				}

				return _measuredExecutionTimes;
			}
		}


		/// <summary>
		/// Gets a reference to the RoughEstimateOfExecutionTime sub-collection object containing all
		/// RoughEstimateOfExecutionTime objects contained in this ResourceConsumption_ExecutionTimesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<RoughEstimateOfExecutionTime> RoughEstimateOfExecutionTimes
		{
			get
			{
				if (_roughEstimateOfExecutionTimes == null)
				{
					_roughEstimateOfExecutionTimes = new AutosarObjectChoiceSubcollection<RoughEstimateOfExecutionTime, IResourceConsumption_ExecutionTime>(this);
				}

				return _roughEstimateOfExecutionTimes;
			}
		}


		/// <summary>
		/// Gets a reference to the SimulatedExecutionTime sub-collection object containing all
		/// SimulatedExecutionTime objects contained in this ResourceConsumption_ExecutionTimesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<SimulatedExecutionTime> SimulatedExecutionTimes
		{
			get
			{
				if (_simulatedExecutionTimes == null)
				{
					_simulatedExecutionTimes = new AutosarObjectChoiceSubcollection<SimulatedExecutionTime, IResourceConsumption_ExecutionTime>(this);
				}

				return _simulatedExecutionTimes;
			}
		}


		/// <summary>
		/// Gets or sets the ResourceConsumption_ExecutionTime with the specified ShortName.
		/// </summary>
		/// <param name="shortName">The name of the ResourceConsumption_ExecutionTime to access.</param>
		/// <returns>The matching ResourceConsumption_ExecutionTime, or null if not found.</returns>
		public IResourceConsumption_ExecutionTime this[string shortName]
		{
			get
			{
				// Linear scan in collection order; when several items share a short name, the
				// first one wins.
				IEnumerator enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IResourceConsumption_ExecutionTime item = (IResourceConsumption_ExecutionTime)enumerator.Current;
					// Plain string equality, so the match is case-sensitive and a null shortName
					// matches only items whose ShortName is null.
					if (item.ShortName == shortName)
					{
						return item;
					}
				}

				return null;
			}
			set
			{
				// Only the first item with a matching short name is replaced or removed; later
				// duplicates stay untouched.
				for (int i = 0; i < Count; i++)
				{
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							// Replacing keeps the item's position, so the XML order is kept unless
							// Sort is called.
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							// Assigning null removes the match; assigning null to a name that is
							// not present does nothing.
							RemoveAt(i);
						}

						// Returning here keeps the append below from adding a second item under
						// the same name.
						return;
					}
				}

				if (value != null)
				{
					// Add already sets ParentElement, so the next line repeats the assignment.
					Add(value);
					value.ParentElement = this;
				}
			}
		}

		#endregion // Public properties


		#region Public methods

		/// <summary>
		/// Adds an item to the ResourceConsumption_ExecutionTimesCollection.
		/// </summary>
		/// <param name="item">The object to be added to the ResourceConsumption_ExecutionTimesCollection.</param>
		public void Add(IResourceConsumption_ExecutionTime item)
		{
			Add((IAutosarObjectBase)item);
			// The parent link is set after the base add, so a failing base add leaves the item's
			// parent unchanged.
			item.ParentElement = this;
		}


		/// <summary>
		/// Creates a new ResourceConsumption_ExecutionTime and adds it to the collection.
		/// </summary>
		/// <typeparam name="TT">The type of the ResourceConsumption_ExecutionTime to be created.</typeparam>
		/// <param name="shortName">The short name for the new object that is being created.</param>
		/// <returns>Returns the new object that has been created.</returns>
		public TT AddNew<TT>(string shortName) where TT: IResourceConsumption_ExecutionTime, new()
		{
			// TT has to have a public parameterless constructor, so concrete types can be created
			// through this method.
			TT newObject = new TT();
			Add(newObject);
			newObject.ParentElement = this;
			// The short name is set only after the item is in the collection, so code reacting to
			// the add sees it unnamed.
			newObject.ShortName = shortName;

			return newObject;
		}


		/// <summary>
		/// Inserts an item into the ResourceConsumption_ExecutionTimesCollection at the specified 
		/// position.
		/// </summary>
		/// <param name="index">The index at which the object is to be inserted.</param>
		/// <param name="item">The object to be inserted into the ResourceConsumption_ExecutionTimesCollection.</param>
		public void Insert(int index, IResourceConsumption_ExecutionTime item)
		{
			Insert(index, (IAutosarObjectBase)item);
			item.ParentElement = this;
		}

		#endregion // Public methods


		#region Explicit interface implementations

		/// <summary>
		/// Sorts the items in the collection according to the children's short names to achieve a
		/// defined sequence (item order in XML files).
		/// </summary>
		void ISortableCollection.Sort()
		{
			// Sorting by short name fixes the element order in written XML, so output does not
			// depend on insertion order.
			Sort();
		}

		#endregion // Explicit interface implementations
	}
}
