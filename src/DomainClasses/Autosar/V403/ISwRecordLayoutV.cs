using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwRecordLayoutV
    /// </summary>
    public interface ISwRecordLayoutV : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV ShortLabel
        /// </summary>
        string ShortLabel
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV Category
        /// </summary>
        string Category
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV Desc
        /// </summary>
        MultiLanguageOverviewParagraph Desc
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV BaseTypeRef
        /// </summary>
        SwBaseTypeObjectRef BaseTypeRef
        {
            // The base type reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV SwRecordLayoutVAxis
        /// </summary>
        string SwRecordLayoutVAxis
        {
            // The axis, prop, index and fixed value are strings that are stored as given.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV SwRecordLayoutVProp
        /// </summary>
        string SwRecordLayoutVProp
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV SwRecordLayoutVIndex
        /// </summary>
        string SwRecordLayoutVIndex
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV SwGenericAxisParamTypeRef
        /// </summary>
        SwGenericAxisParamTypeObjectRef SwGenericAxisParamTypeRef
        {
            // The type reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwRecordLayoutV SwRecordLayoutVFixValue
        /// </summary>
        string SwRecordLayoutVFixValue
        {
            // The fixed value is text and is not parsed here.
            get;
            set;
        }

    }
}
