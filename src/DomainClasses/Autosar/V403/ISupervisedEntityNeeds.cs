using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of supervisedEntityNeeds:
    /// This meta-class provides limits as to when an aliveness indication is
    /// expected.
    /// </summary>
    public partial interface ISupervisedEntityNeeds : IIdentifiable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute activateAtStart
        /// </summary>
        string ActivateAtStart { get; set; }

        /// <summary>
        /// Getter/Setter for attribute enableDeactivation
        /// </summary>
        string EnableDeactivation { get; set; }

        /// <summary>
        /// Getter/Setter for attribute expectedAliveCycle
        /// </summary>
        double ExpectedAliveCycle { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute expectedAliveCycle.
        /// This is needed, since the property expectedAliveCycle has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasExpectedAliveCycle { get; set; }

        /// <summary>
        /// Getter/Setter for attribute maxAliveCycle
        /// </summary>
        double MaxAliveCycle { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute maxAliveCycle.
        /// This is needed, since the property maxAliveCycle has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasMaxAliveCycle { get; set; }

        /// <summary>
        /// Getter/Setter for attribute minAliveCycle
        /// </summary>
        double MinAliveCycle { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute minAliveCycle.
        /// This is needed, since the property minAliveCycle has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasMinAliveCycle { get; set; }

        /// <summary>
        /// Getter/Setter for attribute toleratedFailedCycles
        /// </summary>
        string ToleratedFailedCycles { get; set; }
    }

}
