using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwDataDefProps
    /// </summary>
    public interface ISwDataDefProps : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwDataDefProps SwDataDefPropsVariants
        /// </summary>
        ISwDataDefPropsConditionalCollection SwDataDefPropsVariants
        {
            // The properties sit in conditional variants, each carrying its own variation point,
            // and there is no single flat set.
            get;
        }

    }
}
