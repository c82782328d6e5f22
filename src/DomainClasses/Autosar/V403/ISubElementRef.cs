using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of subElementRef:
    /// This meta-class provides the ability to define an alias name for a
    /// DataPrototype based on its context.
    /// </summary>
    public partial interface ISubElementRef : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
