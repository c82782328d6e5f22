using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of subElementMapping:
    /// If the data types to be mapped are composite the specific subelements
    /// have to be mapped by means of this aggregation of subElementMapping
    /// </summary>
    public partial interface ISubElementMapping : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for composition FirstElements
        /// Associated "predicate": firstElements
        /// </summary>
        ISubElementMapping_FirstElementsCollection FirstElements { get; }

        /// <summary>
        /// Getter/Setter for composition SecondElements
        /// Associated "predicate": secondElements
        /// </summary>
        ISubElementMapping_SecondElementsCollection SecondElements { get; }

        /// <summary>
        /// Getter/Setter for composition TextTableMappings
        /// Associated "predicate": textTableMappings
        /// </summary>
        ITextTableMappingCollection TextTableMappings { get; }
    }

}
