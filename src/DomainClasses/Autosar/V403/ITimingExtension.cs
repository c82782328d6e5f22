/*
 * Declares a packageable timing extension that holds three collections, for descriptions,
 * guarantees and requirements. None of them has a setter, so callers add to these collections
 * rather than replace them.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
    public interface  ITimingExtension : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
    {
        #region Public Properties
        ITimingExtension_TimingDescriptionsCollection TimingDescriptions
        {
            get;
        }

        ITimingExtension_TimingGuaranteesCollection TimingGuarantees
        {
            get;
        }

        ITimingExtension_TimingRequirementsCollection TimingRequirements
        {
            get;
        }

     
        #endregion

    }

}
