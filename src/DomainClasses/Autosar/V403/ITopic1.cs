/*
 * Declares a documentation topic that is identifiable, paginateable and selectable for document
 * views. It has a settable help entry string and a settable variation point.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITopic1 : IIdentifiable, IMultilanguageReferrable, IPaginateable, IDocumentViewSelectable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		string HelpEntry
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
