using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwValueCont
    /// </summary>
    public interface ISwValueCont : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwValueCont UnitRef
        /// </summary>
        UnitObjectRef UnitRef
        {
            // The unit reference has no setter. Edit the returned reference object.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwValueCont UnitDisplayName
        /// </summary>
        SingleLanguageUnitNames UnitDisplayName
        {
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwValueCont SwArraysize
        /// </summary>
        ValueList SwArraysize
        {
            // The array size and the values are separate objects. Nothing here checks that the
            // value count matches the size.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwValueCont SwValuesPhys
        /// </summary>
        SwValues SwValuesPhys
        {
            // The physical values object is replaced as a whole on assignment.
            get;
            set;
        }

        /// <summary>RuleBasedValues (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        IRuleBasedValueSpecification RuleBasedValues { get { return null; } }
    }
}
