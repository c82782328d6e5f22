/*
 * Declares an expression object that is not identifiable by short name. It holds a settable
 * formula and two get-only collections, one of argument instances and one of variable instances.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITdEventOccurrenceExpression : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        IAutosarOperationArgumentInstanceCollection Arguments
        {
            get;
        }

        		TdEventOccurrenceExpressionFormula Formula
		{
			get;
			set;
		}

		
	    IAutosarVariableInstanceCollection Variables
	    {
            get;
	    }

     
        #endregion

    }

}
