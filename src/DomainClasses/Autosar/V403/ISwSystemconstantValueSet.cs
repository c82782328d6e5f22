/*
 * Declares the SwSystemconstantValueSet wrapper contract: a packageable, identifiable element with
 * a get-only collection of SwSystemconstValue entries, so callers change its contents through the
 * collection's Add, AddNew or Insert instead of replacing the collection.
 */
using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwSystemconstantValueSet
    /// </summary>
    public interface ISwSystemconstantValueSet : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwSystemconstantValueSet SwSystemconstantValues
        /// </summary>
        ISwSystemconstValueCollection SwSystemconstantValues
        {
            get;
        }

    }
}
