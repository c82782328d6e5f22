/*
 * Declares a value specification whose content is a single settable string. Everything else comes
 * from IValueSpecification and the common object interfaces.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITextValueSpecification : IValueSpecification, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        string Value
        {
            get;
            set;
        }

     
        #endregion

    }

}
