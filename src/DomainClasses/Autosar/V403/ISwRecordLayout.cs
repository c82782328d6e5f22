/*
 * Declares the SwRecordLayout wrapper contract: a packageable, identifiable element that holds one
 * SwRecordLayoutGroup, which can be assigned directly or obtained from the factory method.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwRecordLayout
    /// </summary>
    public interface ISwRecordLayout : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwRecordLayout SwRecordLayoutGroup
        /// </summary>
        SwRecordLayoutGroup SwRecordLayoutGroup
        {
            get;
            set;
        }

        /// <summary>
        /// Offers a factory in place of assigning SwRecordLayoutGroup through its setter; how the
        /// result relates to that property is left to the implementing class.
        /// </summary>
        SwRecordLayoutGroup CreateSwRecordLayoutGroup();
    }
}
