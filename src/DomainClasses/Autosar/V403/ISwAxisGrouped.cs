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

    }
}
