/*
 * Typed list of CalibrationParameterValue entries whose Add, AddNew and Insert also make the
 * collection itself each item's ParentElement.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    [Serializable]
    public class CalibrationParameterValueCollection: AutosarObjectCollection<CalibrationParameterValue>
            , ICalibrationParameterValueCollection
    {
        #region Constructors
        public CalibrationParameterValueCollection()
            : base()
        {
        }
        public CalibrationParameterValueCollection(IAutosarObjectBase parent)
            : base(parent)
        {
        }
        #endregion
        #region Add/Insert Methods
        /// <summary>
        /// These hide the base methods with new rather than overriding. A call through a variable
        /// typed as AutosarObjectCollection&lt;CalibrationParameterValue&gt; therefore runs
        /// base.Add and skips this ParentElement assignment.
        /// </summary>
        public  new void Add(CalibrationParameterValue item)
        {
            base.Add(item);
            item.ParentElement = this;
        }
        public new CalibrationParameterValue AddNew()
        {
            CalibrationParameterValue item = new CalibrationParameterValue();
            base.Add(item);
            item.ParentElement = this;
            return item;
        }
        public  new void Insert(int index, CalibrationParameterValue item)
        {
            base.Insert(index, item);
            item.ParentElement = this;
        }
        #endregion
    }
}
