/*
 * Declares a pair of numerical values, each a NumericalValueVariationPoint. Both are settable, and
 * the interface has no rule linking one to the other.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITextTableValuePair : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        		NumericalValueVariationPoint FirstValue
		{
			get;
			set;
		}

		        		NumericalValueVariationPoint SecondValue
		{
			get;
			set;
		}

     
        #endregion

    }

}
