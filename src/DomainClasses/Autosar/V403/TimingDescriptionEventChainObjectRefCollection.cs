using torneTec.DomainClasses.Autosar.Foundation;using ITimingDescriptionEventChainObjectRefCollection=torneTec.DomainClasses.Autosar.V403.ITimingDescriptionEventChainObjectRefCollection;using TimingDescriptionEventChainObjectRefCollection=torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventChainObjectRefCollection;using TimingDescriptionEventChainObjectRef=torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventChainObjectRef;namespace torneTec.DomainClasses.Autosar.V403{
	/// <summary>
	/// Diese Klasse repraesentiert eine Collection aus TIMING-DESCRIPTION-EVENT-CHAIN-REFs. 
	/// </summary>
	public class TimingDescriptionEventChainObjectRefCollection : AutosarObjectCollection<TimingDescriptionEventChainObjectRef>, ITimingDescriptionEventChainObjectRefCollection {
		#region Constructors
		public TimingDescriptionEventChainObjectRefCollection() : base() {}
		/// <summary>
		/// The parent passed here becomes the owner that added items are linked to.
		/// </summary>
		public TimingDescriptionEventChainObjectRefCollection(IAutosarObjectBase parent) : base(parent) {}
		#endregion
		#region Collection specific methods/operators
			/// <summary>
			/// Adds a <see cref="TimingDescriptionEventChainObjectRef">TimingDescriptionEventChainObjectRef</see> class instance to the collection.
			/// </summary>
			/// <param name="item"><see cref="TimingDescriptionEventChainObjectRef">TimingDescriptionEventChainObjectRef</see> class instance to be added to the collection.</param>
			public void Add(TimingDescriptionEventChainObjectRef item) {
				base.Add(item);
				// The item is reparented to the collection rather than the owning chain, even if a
				// parent was given at construction.
				item.ParentElement = this;
			}
			/// <summary>
			/// Adds a new <see cref="TimingDescriptionEventChainObjectRef">TimingDescriptionEventChainObjectRef</see> class instance to the collection.
			/// </summary>
			public TimingDescriptionEventChainObjectRef AddNew() {
				// Created without a parent and linked to the collection right after being added.
				TimingDescriptionEventChainObjectRef newObject = new TimingDescriptionEventChainObjectRef();
				base.Add(newObject);
				newObject.ParentElement = this;
				return newObject;
			}
			/// <summary>
			/// Inserts a <see cref="TimingDescriptionEventChainObjectRef">TimingDescriptionEventChainObjectRef</see> class instance to the collection.
			/// </summary>
			public void Insert(int index, TimingDescriptionEventChainObjectRef item) {
				// The index range follows the base collection's Insert; the parent is set only
				// after the insert succeeds.
				base.Insert(index, item);
				item.ParentElement = this;
			}
		#endregion
	}
}
