using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwGenericAxisParamType
    /// </summary>
    public interface ISwGenericAxisParamType : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwGenericAxisParamType DataConstrRef
        /// </summary>
        DataConstrObjectRef DataConstrRef
        {
            // The constraint reference has no setter. Edit the returned reference object.
            get;
        }

    }
}
