/*
 * Defines a packageable element that records an approval status and two get-only reference lists:
 * the collectable elements evaluated and the predefined variants evaluated.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IEvaluatedVariantSet : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Free text; nothing here restricts which values are allowed.
        /// </summary>
        string ApprovalStatus
        {
            get;
            set;
        }

        ICollectableElementObjectRefCollection EvaluatedElementRefs
        {
            get;
        }

        IPredefinedVariantObjectRefCollection EvaluatedVariantRefs
        {
            get;
        }
    }
}
