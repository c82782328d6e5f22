using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwAxisIndividual
    /// </summary>
    public interface ISwAxisIndividual : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwAxisIndividual InputVariableTypeRef
        /// </summary>
        ApplicationPrimitiveDataTypeObjectRef InputVariableTypeRef
        {
            // The reference members of this axis are getter-only. Edit the returned objects rather
            // than replacing them.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual SwVariableRefs
        /// </summary>
        ISwAxisIndividual_SwVariableRefsCollection SwVariableRefs
        {
            // This is a choice collection: each entry is one of several reference kinds, and the
            // kinds are also exposed as separate typed sub-collections.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual CompuMethodRef
        /// </summary>
        CompuMethodObjectRef CompuMethodRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual UnitRef
        /// </summary>
        UnitObjectRef UnitRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual SwMaxAxisPoints
        /// </summary>
        IntegerValueVariationPoint SwMaxAxisPoints
        {
            // The maximum and minimum point counts are independent variation-point objects. This
            // interface does not check that the minimum stays at or below the maximum.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual SwMinAxisPoints
        /// </summary>
        IntegerValueVariationPoint SwMinAxisPoints
        {
            // Assigning replaces the whole variation-point object, the same as for the maximum.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual DataConstrRef
        /// </summary>
        DataConstrObjectRef DataConstrRef
        {
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisIndividual SwAxisGeneric
        /// </summary>
        SwAxisGeneric SwAxisGeneric
        {
            // This setter takes the concrete SwAxisGeneric class, not its interface, so a caller
            // needs an instance of that class.
            get;
            set;
        }

        /// <summary>Whether MaxGradient is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        bool HasMaxGradient { get { return false; } }
        /// <summary>MaxGradient (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        string MaxGradient { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("ISwAxisIndividual.MaxGradient is not set."); } }
        /// <summary>Whether Monotony is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        bool HasMonotony { get { return false; } }
        /// <summary>Monotony (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        MonotonyEnum Monotony { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("ISwAxisIndividual.Monotony is not set."); } }
        SwAxisGeneric CreateSwAxisGeneric();
        IntegerValueVariationPoint CreateSwMaxAxisPoints();
        IntegerValueVariationPoint CreateSwMinAxisPoints();
    }
}
