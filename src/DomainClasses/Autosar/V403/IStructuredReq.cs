using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of structuredReq:
    /// Represents an ECU RE Specification in a GENERIC way.
    /// </summary>
    public partial interface IStructuredReq : ITraceReferrable, IPaginateable, IDocumentViewSelectable, ITraceable, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute date
        /// </summary>
        string Date { get; set; }

        /// <summary>
        /// Getter/Setter for attribute issuedBy
        /// </summary>
        string IssuedBy { get; set; }

        /// <summary>
        /// Getter/Setter for attribute structReqType
        /// </summary>
        string Type { get; set; }

        /// <summary>
        /// Getter/Setter for attribute importance
        /// </summary>
        string Importance { get; set; }

        /// <summary>
        /// Getter/Setter for attribute description
        /// </summary>
        DocumentationBlock Description { get; set; }

        /// <summary>
        /// Getter/Setter for attribute rationale
        /// </summary>
        DocumentationBlock Rationale { get; set; }

        /// <summary>
        /// Getter/Setter for attribute dependencies
        /// </summary>
        DocumentationBlock Dependencies { get; set; }

        /// <summary>
        /// Getter/Setter for attribute useCase
        /// </summary>
        DocumentationBlock UseCase { get; set; }

        /// <summary>
        /// Getter/Setter for attribute conflicts
        /// </summary>
        DocumentationBlock Conflicts { get; set; }

        /// <summary>
        /// Getter/Setter for attribute supportingMaterial
        /// </summary>
        DocumentationBlock SupportingMaterial { get; set; }

        /// <summary>
        /// Getter/Setter for attribute remark
        /// </summary>
        DocumentationBlock Remark { get; set; }

        /// <summary>
        /// Getter/Setter for attribute variationPoint
        /// </summary>
        VariationPoint VariationPoint { get; set; }
    }

}
