using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwPointerTargetProps
    /// </summary>
    public interface ISwPointerTargetProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwPointerTargetProps TargetCategory
        /// </summary>
        string TargetCategory
        {
            // The target category is free text and is not checked against SwDataDefProps.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwPointerTargetProps SwDataDefProps
        /// </summary>
        SwDataDefProps SwDataDefProps
        {
            // The nested SwDataDefProps describes the target, not the pointer itself.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwPointerTargetProps FunctionPointerSignatureRef
        /// </summary>
        BswModuleEntryObjectRef FunctionPointerSignatureRef
        {
            // The signature reference has no setter. Edit the returned reference object.
            get;
        }

    }
}
