/*
 * Declares a time value as a double with a separate HasValue flag, plus a settable tolerance
 * object of type ITimeRangeType_Tolerance.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimeRangeType : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		ITimeRangeType_Tolerance Tolerance
		{
			get;
			set;
		}

			
		double Value
		{
			get;
			set;
		}

		
		bool HasValue
		{
			get;
			set;
		}

     
        #endregion

    }

}
