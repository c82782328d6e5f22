using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwRecordLayoutGroup
    /// </summary>
    public interface ISwRecordLayoutGroup : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup ShortLabel
        /// </summary>
        string ShortLabel
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup Category
        /// </summary>
        string Category
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup Desc
        /// </summary>
        MultiLanguageOverviewParagraph Desc
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup SwRecordLayoutGroupAxis
        /// </summary>
        string SwRecordLayoutGroupAxis
        {
            // The axis, index, range bounds, step and component are all strings. No numeric check
            // or ordering of From, To and Step is made here.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup SwRecordLayoutGroupIndex
        /// </summary>
        string SwRecordLayoutGroupIndex
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup SwGenericAxisParamTypeRef
        /// </summary>
        SwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
        {
            // The type reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup SwRecordLayoutGroupFrom
        /// </summary>
        string SwRecordLayoutGroupFrom
        {
            // The range bounds are text. Nothing here enforces From at or below To.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup SwRecordLayoutGroupTo
        /// </summary>
        string SwRecordLayoutGroupTo
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup SwRecordLayoutGroupStep
        /// </summary>
        string SwRecordLayoutGroupStep
        {
            // The step is text. A zero or negative value is not rejected here.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutGroup SwRecordLayoutComponent
        /// </summary>
        string SwRecordLayoutComponent
        {
            get;
            set;
        }

        ISwRecordLayoutGroup_ChoiceItemsCollection ChoiceItems { get; }
        /// <summary>UseResourceOnce (AUTOSAR 4.1 and later; a 4.0.3 element has none.)</summary>
        string UseResourceOnce { get { return null; } }
    }
}
