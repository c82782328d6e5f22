using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwServiceArg
    /// </summary>
    public interface ISwServiceArg : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwServiceArg Direction
        /// </summary>
        ArgumentDirectionEnum Direction
        {
            // The enum cannot express "unset". Check HasDirection.
            get;
            set;
        }
        /// <summary>
        ///  the value that represents whether the Direction property is set or not
        /// </summary>
        bool HasDirection
        {
            // This is the presence flag for Direction.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwServiceArg SwArraysize
        /// </summary>
        ValueList SwArraysize
        {
            // The array size is a value list that is replaced as a whole.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwServiceArg SwDataDefProps
        /// </summary>
        SwDataDefProps SwDataDefProps
        {
            // Assigning replaces the argument's data definition properties.
            get;
            set;
        }

    }
}
