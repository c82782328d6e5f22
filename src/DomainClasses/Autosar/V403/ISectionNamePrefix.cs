using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of sectionNamePrefix:
    /// It sets the prefix of memory section names in the generated code
    /// based on the references to software addressing method and target.
    /// This prefix replaces a % placeholder in the name of the memory
    /// section as defined by means of swAddrMethod.
    /// For generators that do not support addressing method based
    /// configuration, there is an alternative default mode  available.
    /// In that case a SectionNamePrefix object is present for every CDD that
    /// can be generated using the same prefix that is used at the beginning
    /// of variable names.  This object is present also if a CDD makes use of
    /// the generator support only for traditional prefixes.
    /// </summary>
    public partial interface ISectionNamePrefix : IImplementationProps, IReferrable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
