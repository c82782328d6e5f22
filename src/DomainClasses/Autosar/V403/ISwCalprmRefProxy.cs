using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwCalprmRefProxy
    /// </summary>
    public interface ISwCalprmRefProxy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwCalprmRefProxy ArParameter
        /// </summary>
        AutosarParameterRef ArParameter
        {
            // Only one of the two reference forms in this proxy can be assigned through this
            // interface. The other is getter-only.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwCalprmRefProxy McDataInstanceRef
        /// </summary>
        McDataInstanceObjectRef McDataInstanceRef
        {
            // This reference has no setter. Edit it through the returned object.
            get;
        }

    }
}
