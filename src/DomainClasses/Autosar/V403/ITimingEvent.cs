using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Periodic RTE event.
    /// </summary>
    public interface  ITimingEvent : IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		double Period
		{
			get;
			set;
		}

		
		/// <summary>
		/// Distinguishes a missing period from 0.0.
		/// </summary>
		bool HasPeriod
		{
			get;
			set;
		}

     
        #endregion

    }

}
