using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwBitRepresentation
    /// </summary>
    public interface ISwBitRepresentation : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwBitRepresentation BitPosition
        /// </summary>
        string BitPosition
        {
            // The bit position and the bit count are both held as strings, so nothing here checks
            // that they are numeric or that they fit the base type.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwBitRepresentation NumberOfBits
        /// </summary>
        string NumberOfBits
        {
            // The value is a string in the same way as the bit position.
            get;
            set;
        }

    }
}
