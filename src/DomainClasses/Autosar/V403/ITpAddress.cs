/*
 * Declares an identifiable TpAddress object whose address content is a single settable string,
 * together with a settable variation point.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITpAddress : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		string TpAddressProperty
		{
			get;
			set;
		}

		        		VariationPoint VariationPoint
		{
			get;
			set;
		}

     
        #endregion

    }

}
