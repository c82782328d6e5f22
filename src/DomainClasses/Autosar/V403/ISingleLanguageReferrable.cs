using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of singleLanguageReferrable:
    /// This meta-class represents the ability to provide a language specific
    /// long name.
    /// </summary>
    public partial interface ISingleLanguageReferrable : IReferrable, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition longName1
        /// Associated "predicate": longName
        /// </summary>
        SingleLanguageLongName LongName1 { get; set; }
    }

}
