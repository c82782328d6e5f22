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

		/// <summary>Whether Offset is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		bool HasOffset { get { return false; } }
		/// <summary>Offset (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		string Offset { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("ITimingEvent.Offset is not set."); } }
    }

}
