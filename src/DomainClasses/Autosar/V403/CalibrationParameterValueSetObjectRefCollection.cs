using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Collection of value set references that keeps each item's ParentElement pointing at this
	/// collection.
	/// </summary>
	public class CalibrationParameterValueSetObjectRefCollection: AutosarObjectCollection<CalibrationParameterValueSetObjectRef>, ICalibrationParameterValueSetObjectRefCollection
	{
        /// <summary>
        /// Initializes a new instance of the CalibrationParameterValueSetObjectRefCollection class.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to null.
        /// </summary>
        public CalibrationParameterValueSetObjectRefCollection()
        {
        }

        /// <summary>
        /// Initializes a new instance of the CalibrationParameterValueSetObjectRefCollection class and specifies the parent object.
        /// To make this instance accessible in the underlying object model, the ParentElement property is set to the owner.
        /// </summary>
        /// <param name="parent">The parent object.</param>
        public CalibrationParameterValueSetObjectRefCollection(IAutosarObjectBase parent)
            : base(parent)
		{
        }

        /// <summary>
        /// Appends an item of type CalibrationParameterValueSetObjectRef to the collection. 
        /// The ParentElement property of this item is set to the owner.
        /// </summary>
        /// <param name="item">Item of type CalibrationParameterValueSetObjectRef to be added.</param>
        public void Add(CalibrationParameterValueSetObjectRef item)
        {
            // The item is added before the parent is set; a null item is added and then throws on
            // the assignment.
            base.Add(item);
            // Every item's parent is this collection, not the owner passed to the constructor.
            item.ParentElement = this;
        }

        /// <summary>
        /// Appends a new item of type CalibrationParameterValueSetObjectRef to the collection. 
        /// The ParentElement property of this item is set to the owner.
        /// </summary>
        /// <returns>New item of type CalibrationParameterValueSetObjectRef.</returns>
        public CalibrationParameterValueSetObjectRef AddNew()
        {
            // Created without a parent, since the parent is assigned right after adding.
            CalibrationParameterValueSetObjectRef item = new CalibrationParameterValueSetObjectRef();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }

        /// <summary>
        /// Inserts an element into the collection at the specified position and sets its owner.
        /// The ParentElement property is set to the owner.
        /// </summary>
        /// <param name="index">The position within this collection where the item will be inserted.</param>
        /// <param name="item">The item to be inserted into the collection.</param>
        public void Insert(int index, CalibrationParameterValueSetObjectRef item)
        {
            // Insert follows the same rule as Add, so items placed by index also get this
            // collection as parent.
            base.Insert(index, item);
            item.ParentElement = this;
        }
    }
}
