/*
 * Declares an operation argument prototype with a direction and a server argument implementation
 * policy. Each is an enum paired with a settable Has flag.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArgumentDataPrototype : IAutosarDataPrototype, IDataPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        ArgumentDirectionEnum Direction
        {
            get;
            set;
        }
        /// <summary>
        /// Because an enum cannot be null, HasDirection separates an unset direction from the
        /// enum's default value, which reading Direction alone cannot do.
        /// HasServerArgumentImplPolicy plays the same part for its enum.
        /// </summary>
        bool HasDirection
        {
            get;
            set;
        }
        ServerArgumentImplPolicyEnum ServerArgumentImplPolicy
        {
            get;
            set;
        }
        bool HasServerArgumentImplPolicy
        {
            get;
            set;
        }
    }
}
