using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of sdgCaption:
    /// This is a multi language Caption which consists of a headline and
    /// further descriptive text.
    /// </summary>
    public partial interface ISdgCaption : IMultilanguageReferrable, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition Desc
        /// Associated "predicate": complexDoc
        /// </summary>
        MultiLanguageOverviewParagraph Desc { get; set; }
    }

}
