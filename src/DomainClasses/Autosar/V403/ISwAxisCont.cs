using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Definition of swAxisCont:
    /// Contains all axis values of an axis in physical format.
    /// This includes the axis unit, displayName and conversion method.
    /// </summary>
    public partial interface ISwAxisCont : IAutosarObject, IComparable
    {
        /// <summary>
        /// Getter/Setter for attribute category
        /// </summary>
        CalprmAxisCategoryEnum Category { get; set; }

        /// <summary>
        /// A convenience Getter/Setter for detecting whether there is no valid enum value in the attribute category.
        /// This is needed, since the property category has no additional value representing null.
        /// </summary>
        /// <remarks>
        /// If cleared the default value is returned.
        /// </remarks>
        bool HasCategory { get; set; }

        /// <summary>
        /// Getter/Setter for attribute unitRef
        /// Associated "predicate": unit
        /// </summary>
        UnitObjectRef UnitRef { get; }

        /// <summary>
        /// Getter/Setter for attribute unitDisplayName
        /// </summary>
        SingleLanguageUnitNames UnitDisplayName { get; set; }

        /// <summary>
        /// Getter/Setter for attribute swAxisIndex
        /// </summary>
        string SwAxisIndex { get; set; }

        /// <summary>
        /// Getter/Setter for composition SwArraysize
        /// Associated "predicate": arraySize
        /// </summary>
        ValueList SwArraysize { get; set; }

        /// <summary>
        /// Getter/Setter for composition SwValuesPhys
        /// Associated "predicate": valuesPhys
        /// </summary>
        SwValues SwValuesPhys { get; set; }
    }

}
