using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of swAddrMethod:
    /// Specifies the name of an addressing method that applies for one or more
    /// AUTOSAR variables/parameters locations that are intended to reside in
    /// separate memory sections.  Each such space may be mapped to a
    /// MemorySection, where all variables of a common space are mapped to one
    /// or more MemorySections for the respective space
    /// </summary>
    public partial interface ISwAddrMethod : IPackageableElement, IIdentifiable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute memoryAllocationKeywordPolicy
        /// </summary>
        MemoryAllocationKeywordPolicyType MemoryAllocationKeywordPolicy { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute memoryAllocationKeywordPolicy.
        /// This is needed, since the property memoryAllocationKeywordPolicy has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasMemoryAllocationKeywordPolicy { get; set; }

        /// <summary>
        /// Getter for attribute options
        /// </summary>
        System.Collections.Generic.IList<string> Options { get; }

        /// <summary>
        /// Getter/Setter for attribute sectionInitializationPolicy
        /// </summary>
        string SectionInitializationPolicy { get; set; }

        /// <summary>
        /// Getter/Setter for attribute sectionType
        /// </summary>
        MemorySectionType SectionType { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute sectionType.
        /// This is needed, since the property sectionType has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasSectionType { get; set; }
    }

}
