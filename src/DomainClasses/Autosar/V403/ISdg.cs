using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of sdg:
    /// Specification Element Group.
    /// </summary>
    public partial interface ISdg : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute gid
        /// </summary>
        string Gid { get; set; }

        /// <summary>
        /// Getter/Setter for composition SdgCaption
        /// Associated "predicate": sdgCaption
        /// </summary>
        SdgCaption SdgCaption { get; set; }

        /// <summary>
        /// Associated "predicate": sdgCaption
        /// </summary>
        SdgCaptionObjectRef SdgCaptionRef { get; }
        ISdg_ChoiceItemsCollection ChoiceItems { get; }
    }

}
