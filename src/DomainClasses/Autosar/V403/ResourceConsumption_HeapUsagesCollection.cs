namespace torneTec.DomainClasses.Autosar.V403
{
	using System;
	using System.Collections;
	using System.Collections.Generic;

	using torneTec.DomainClasses.Autosar.Foundation;


	/// <summary>
	/// Defines a collection of ResourceConsumption_HeapUsage objects.
	/// </summary>
	public class ResourceConsumption_HeapUsagesCollection: AutosarObjectCollection<IResourceConsumption_HeapUsage>, IResourceConsumption_HeapUsagesCollection, ISortableCollection
	{
		#region Private data members

		/// <summary>
		/// Each sub-collection field is created on first access and then reused for the life of
		/// this collection.
		/// </summary>
		private IAutosarObjectCollection<MeasuredHeapUsage> _measuredHeapUsages;
		private IAutosarObjectCollection<RoughEstimateHeapUsage> _roughEstimateHeapUsages;
		private IAutosarObjectCollection<WorstCaseHeapUsage> _worstCaseHeapUsages;

		#endregion // Private data members


		#region Constructors and final initializer

		/// <summary>
		/// Constructor.
		/// </summary>
		public ResourceConsumption_HeapUsagesCollection()
		{
		}


		/// <summary>
		/// Constructor.
		/// </summary>
		/// <param name="parent">The parent object of this object.</param>
		public ResourceConsumption_HeapUsagesCollection(IAutosarObjectBase parent): base(parent)
		{
		}

		#endregion // Constructors and final initializer


		#region Public properties

		/// <summary>
		/// Gets a reference to the MeasuredHeapUsage sub-collection object containing all
		/// MeasuredHeapUsage objects contained in this ResourceConsumption_HeapUsagesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<MeasuredHeapUsage> MeasuredHeapUsages
		{
			get
			{
				if (_measuredHeapUsages == null)
				{
					// The view shares this collection's items, so adding through it adds here as
					// well.
					_measuredHeapUsages = new AutosarObjectChoiceSubcollection<MeasuredHeapUsage, IResourceConsumption_HeapUsage>(this);
				}

				return _measuredHeapUsages;
			}
		}


		/// <summary>
		/// Gets a reference to the RoughEstimateHeapUsage sub-collection object containing all
		/// RoughEstimateHeapUsage objects contained in this ResourceConsumption_HeapUsagesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<RoughEstimateHeapUsage> RoughEstimateHeapUsages
		{
			get
			{
				if (_roughEstimateHeapUsages == null)
				{
					_roughEstimateHeapUsages = new AutosarObjectChoiceSubcollection<RoughEstimateHeapUsage, IResourceConsumption_HeapUsage>(this);
				}

				return _roughEstimateHeapUsages;
			}
		}


		/// <summary>
		/// Gets a reference to the WorstCaseHeapUsage sub-collection object containing all
		/// WorstCaseHeapUsage objects contained in this ResourceConsumption_HeapUsagesCollection
		/// collection.
		/// </summary>
		public IAutosarObjectCollection<WorstCaseHeapUsage> WorstCaseHeapUsages
		{
			get
			{
				if (_worstCaseHeapUsages == null)
				{
					_worstCaseHeapUsages = new AutosarObjectChoiceSubcollection<WorstCaseHeapUsage, IResourceConsumption_HeapUsage>(this);
				}

				return _worstCaseHeapUsages;
			}
		}


		/// <summary>
		/// Gets or sets the ResourceConsumption_HeapUsage with the specified ShortName.
		/// </summary>
		/// <param name="shortName">The name of the ResourceConsumption_HeapUsage to access.</param>
		/// <returns>The matching ResourceConsumption_HeapUsage, or null if not found.</returns>
		public IResourceConsumption_HeapUsage this[string shortName]
		{
			get
			{
				// First match in collection order is returned; null when nothing matches.
				IEnumerator enumerator = GetEnumerator();
				while (enumerator.MoveNext())
				{
					IResourceConsumption_HeapUsage item = (IResourceConsumption_HeapUsage)enumerator.Current;
					if (item.ShortName == shortName)
					{
						return item;
					}
				}

				return null;
			}
			set
			{
				// Only the first matching entry is replaced or removed, even if the name appears
				// more than once.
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
							// A null value removes the match; a null value for a missing name
							// leaves the collection as it was.
							RemoveAt(i);
						}

						// Stopping here keeps the fallback append from creating a duplicate name.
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
		/// Adds an item to the ResourceConsumption_HeapUsagesCollection.
		/// </summary>
		/// <param name="item">The object to be added to the ResourceConsumption_HeapUsagesCollection.</param>
		public void Add(IResourceConsumption_HeapUsage item)
		{
			Add((IAutosarObjectBase)item);
			// ParentElement is assigned after the base add, so the item is in the list before its
			// parent points here.
			item.ParentElement = this;
		}


		/// <summary>
		/// Creates a new ResourceConsumption_HeapUsage and adds it to the collection.
		/// </summary>
		/// <typeparam name="TT">The type of the ResourceConsumption_HeapUsage to be created.</typeparam>
		/// <param name="shortName">The short name for the new object that is being created.</param>
		/// <returns>Returns the new object that has been created.</returns>
		public TT AddNew<TT>(string shortName) where TT: IResourceConsumption_HeapUsage, new()
		{
			TT newObject = new TT();
			Add(newObject);
			newObject.ParentElement = this;
			// The name is assigned after insertion, so the item already sits in the collection
			// when it gets its name.
			newObject.ShortName = shortName;

			return newObject;
		}


		/// <summary>
		/// Inserts an item into the ResourceConsumption_HeapUsagesCollection at the specified 
		/// position.
		/// </summary>
		/// <param name="index">The index at which the object is to be inserted.</param>
		/// <param name="item">The object to be inserted into the ResourceConsumption_HeapUsagesCollection.</param>
		public void Insert(int index, IResourceConsumption_HeapUsage item)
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
			// Sorting by short name gives a fixed item order in the written XML.
			Sort();
		}

		#endregion // Explicit interface implementations
	}
}
