using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwCalprmAxis
    /// </summary>
    public interface ISwCalprmAxis : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwCalprmAxis SwAxisIndex
        /// </summary>
        string SwAxisIndex
        {
            // The axis index is text. Nothing here checks its range against the number of axes.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwCalprmAxis Category
        /// </summary>
        CalprmAxisCategoryEnum Category
        {
            // An enum always has a value, so read HasCategory to tell an explicit category from
            // the default.
            get;
            set;
        }
        /// <summary>
        ///  the value that represents whether the Category property is set or not
        /// </summary>
        bool HasCategory
        {
            // The flag records whether Category counts as set. Whether setting Category also
            // updates this flag is not defined here.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwCalprmAxis SwCalibrationAccess
        /// </summary>
        SwCalibrationAccessEnum SwCalibrationAccess
        {
            // As with Category, the enum value alone cannot tell unset from the default. Use
            // HasSwCalibrationAccess.
            get;
            set;
        }
        /// <summary>
        ///  the value that represents whether the SwCalibrationAccess property is set or not
        /// </summary>
        bool HasSwCalibrationAccess
        {
            // This is the presence flag for SwCalibrationAccess.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwCalprmAxis DisplayFormat
        /// </summary>
        string DisplayFormat
        {
            // The display format is free text that is stored as given.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwCalprmAxis BaseTypeRef
        /// </summary>
        SwBaseTypeObjectRef BaseTypeRef
        {
            // The base type reference is getter-only. Edit the returned reference object.
            get;
        }

        SwAxisGrouped CreateChoiceItemAsSwAxisGrouped();
        SwAxisIndividual CreateChoiceItemAsSwAxisIndividual();
        ISwCalprmAxis_ChoiceItem ChoiceItem { get; }
    }
}
