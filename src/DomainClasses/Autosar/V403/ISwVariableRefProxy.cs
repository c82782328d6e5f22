using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwVariableRefProxy
    /// </summary>
    public interface ISwVariableRefProxy : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwVariableRefProxy AutosarVariable
        /// </summary>
        AutosarVariableRef AutosarVariable
        {
            // Only the variable reference can be assigned. The instance reference is getter-only.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwVariableRefProxy McDataInstanceVarRef
        /// </summary>
        McDataInstanceObjectRef McDataInstanceVarRef
        {
            // This reference has no setter. Edit the returned reference object.
            get;
        }

    }
}
