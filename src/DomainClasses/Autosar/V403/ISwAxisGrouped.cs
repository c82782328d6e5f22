using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwAxisGrouped
    /// </summary>
    public interface ISwAxisGrouped : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwAxisGrouped SharedAxisTypeRef
        /// </summary>
        ApplicationPrimitiveDataTypeObjectRef SharedAxisTypeRef
        {
            // This interface offers no setter for the shared type reference. Edit the returned
            // reference object itself.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwAxisGrouped SwAxisIndex
        /// </summary>
        string SwAxisIndex
        {
            // The index is kept as a string, so whatever text is assigned here is not converted to
            // a number by this interface.
            get;
            set;
        }

        AutosarParameterRef CreateArParameter();
        AutosarParameterRef ArParameter { get; set; }
        /// <summary>Whether MaxGradient is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        bool HasMaxGradient { get { return false; } }
        /// <summary>MaxGradient (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        string MaxGradient { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("ISwAxisGrouped.MaxGradient is not set."); } }
        /// <summary>Whether Monotony is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        bool HasMonotony { get { return false; } }
        /// <summary>Monotony (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
        MonotonyEnum Monotony { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("ISwAxisGrouped.Monotony is not set."); } }
    }
}
