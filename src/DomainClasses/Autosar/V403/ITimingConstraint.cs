/*
 * Declares the base contract for timing constraints, which are identifiable and traceable objects
 * that carry a settable variation point.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingConstraint : IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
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
