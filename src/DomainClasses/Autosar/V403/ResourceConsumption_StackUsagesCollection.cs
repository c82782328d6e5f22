namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Defines a collection of ResourceConsumption_StackUsage objects.
	/// </summary>
	public class ResourceConsumption_StackUsagesCollection: AutosarObjectCollection<IResourceConsumption_StackUsage>, IResourceConsumption_StackUsagesCollection, ISortableCollection
	{
		#region Private data members

		/// <summary>
		/// These fields stay null until the matching property is first read, then hold one shared
		/// view each.
		/// </summary>
		private IAutosarObjectCollection<MeasuredStackUsage> _measuredStackUsages;
		private IAutosarObjectCollection<RoughEstimateStackUsage> _roughEstimateStackUsages;
		private IAutosarObjectCollection<WorstCaseStackUsage> _worstCaseStackUsages;

		#endregion // Private data members


		#region Constructors and final initializer

		/// <summary>
		/// Constructor.
		/// </summary>
		public ResourceConsumption_StackUsagesCollection()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public ResourceConsumption_StackUsagesCollection(IAutosarObjectBase parent): base(parent)
		{
		}

		#endregion // Constructors and final initializer


		#region Public properties

		/// <summary>
		/// Gets a reference to the MeasuredStackUsage sub-collection object containing all
		/// MeasuredStackUsage objects contained in this ResourceConsumption_StackUsagesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<MeasuredStackUsage> MeasuredStackUsages
		{
			get
			{
				if (_measuredStackUsages == null)
				{
					// The view is backed by this collection, so adding or removing through it
					// changes this list.
					_measuredStackUsages = new AutosarObjectChoiceSubcollection<MeasuredStackUsage, IResourceConsumption_StackUsage>(this);
				}

				return _measuredStackUsages;
			}
		}


		/// <summary>
		/// Gets a reference to the RoughEstimateStackUsage sub-collection object containing all
		/// RoughEstimateStackUsage objects contained in this ResourceConsumption_StackUsagesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<RoughEstimateStackUsage> RoughEstimateStackUsages
		{
			get
			{
				if (_roughEstimateStackUsages == null)
				{
					_roughEstimateStackUsages = new AutosarObjectChoiceSubcollection<RoughEstimateStackUsage, IResourceConsumption_StackUsage>(this);
				}

				return _roughEstimateStackUsages;
			}
		}


		/// <summary>
		/// Gets a reference to the WorstCaseStackUsage sub-collection object containing all
		/// WorstCaseStackUsage objects contained in this ResourceConsumption_StackUsagesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<WorstCaseStackUsage> WorstCaseStackUsages
		{
			get
			{
				if (_worstCaseStackUsages == null)
				{
					_worstCaseStackUsages = new AutosarObjectChoiceSubcollection<WorstCaseStackUsage, IResourceConsumption_StackUsage>(this);
				}

				return _worstCaseStackUsages;
			}
		}


		/// <summary>
		/// Gets or sets the ResourceConsumption_StackUsage with the specified ShortName.
		/// </summary>
		/// <param name="shortName">The name of the ResourceConsumption_StackUsage to access.</param>
		/// <returns>The matching ResourceConsumption_StackUsage, or null if not found.</returns>
		public IResourceConsumption_StackUsage this[string shortName]
		{
			get
			{
				// Case-sensitive scan; the first item with the name is returned, or null if none.
				IEnumerator enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IResourceConsumption_StackUsage item = (IResourceConsumption_StackUsage)enumerator.Current;
					if (item.ShortName == shortName)
					{
						return item;
					}
				}

				return null;
			}
			set
			{
				for (int i = 0; i < Count; i++)
				{
					// Only the first matching item is affected; any duplicates later in the list
					// stay.
					if (this[i].ShortName == shortName)
					{
						if (value != null)
						{
							this[i] = value;
							value.ParentElement = this;
						}
						else
						{
							// Null removes the match; if no item has the name, a null assignment
							// changes nothing.
							RemoveAt(i);
						}

						// Return so that the append path below runs only when no item had the
						// name.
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

		#endregion // Public properties


		#region Public methods

		/// <summary>
		/// Adds an item to the ResourceConsumption_StackUsagesCollection.
		/// </summary>
		/// <param name="item">The object to be added to the ResourceConsumption_StackUsagesCollection.</param>
		public void Add(IResourceConsumption_StackUsage item)
		{
			Add((IAutosarObjectBase)item);
			// The parent link is set after the base add succeeds.
			item.ParentElement = this;
		}


		/// <summary>
		/// Creates a new ResourceConsumption_StackUsage and adds it to the collection.
		/// </summary>
		/// <typeparam name="TT">The type of the ResourceConsumption_StackUsage to be created.</typeparam>
		/// <param name="shortName">The short name for the new object that is being created.</param>
		/// <returns>Returns the new object that has been created.</returns>
		public TT AddNew<TT>(string shortName) where TT: IResourceConsumption_StackUsage, new()
		{
			TT newObject = new TT();
			Add(newObject);
			newObject.ParentElement = this;
			// The name is set after the add, so the new item is briefly in the collection without
			// a name.
			newObject.ShortName = shortName;

			return newObject;
		}


		/// <summary>
		/// Inserts an item into the ResourceConsumption_StackUsagesCollection at the specified 
		/// position.
		/// </summary>
		/// <param name="index">The index at which the object is to be inserted.</param>
		/// <param name="item">The object to be inserted into the ResourceConsumption_StackUsagesCollection.</param>
		public void Insert(int index, IResourceConsumption_StackUsage item)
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
			// Sorting by short name keeps XML output order stable across runs.
			Sort();
		}

		#endregion // Explicit interface implementations
	}
}
