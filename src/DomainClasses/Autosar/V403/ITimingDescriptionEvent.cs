/*
 * Extends ITimingDescription with a settable occurrence expression typed as the concrete
 * TdEventOccurrenceExpression class. Every TdEvent interface here inherits this property.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingDescriptionEvent : ITimingDescription, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		TdEventOccurrenceExpression OccurrenceExpression
		{
			get;
			set;
		}

     
        #endregion

    }

}
