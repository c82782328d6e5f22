using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwCalprmAxisSet
    /// </summary>
    public interface ISwCalprmAxisSet : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwCalprmAxisSet SwCalprmAxis
        /// </summary>
        ISwCalprmAxisCollection SwCalprmAxis
        {
            // The axes are held in sequence order. Insert positions are taken as given.
            get;
        }

    }
}
