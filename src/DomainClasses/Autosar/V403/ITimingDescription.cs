/*
 * Declares the base contract for timing descriptions, which are identifiable objects carrying a
 * settable variation point. The event and event-chain interfaces extend it.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingDescription : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		VariationPoint VariationPoint
		{
			get;
			set;
		}

     
        #endregion

    }

}
