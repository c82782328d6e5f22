using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwComponentDocumentation
    /// </summary>
    public interface ISwComponentDocumentation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation SwFeatureDef
        /// </summary>
        Chapter SwFeatureDef
        {
            // Each chapter slot is a single optional object that is replaced as a whole when
            // assigned.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation SwFeatureDesc
        /// </summary>
        Chapter SwFeatureDesc
        {
            // This is one chapter slot, like the others.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation SwTestDesc
        /// </summary>
        Chapter SwTestDesc
        {
            // This is one chapter slot, like the others.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation SwCalibrationNotes
        /// </summary>
        Chapter SwCalibrationNotes
        {
            // This is one chapter slot, like the others.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation SwMaintenanceNotes
        /// </summary>
        Chapter SwMaintenanceNotes
        {
            // This is one chapter slot, like the others.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation SwDiagnosticsNotes
        /// </summary>
        Chapter SwDiagnosticsNotes
        {
            // This is one chapter slot, like the others.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation SwCarbDoc
        /// </summary>
        Chapter SwCarbDoc
        {
            // This is one chapter slot, like the others.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation Chapters
        /// </summary>
        IChapterCollection Chapters
        {
            // Extra chapters go into this getter-only collection, separate from the named slots
            // above.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwComponentDocumentation VariationPoint
        /// </summary>
        VariationPoint VariationPoint
        {
            // Assigning replaces the variation point that decides whether this documentation
            // applies.
            get;
            set;
        }

    }
}
