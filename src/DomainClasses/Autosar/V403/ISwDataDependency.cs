using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwDataDependency
    /// </summary>
    public interface ISwDataDependency : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwDataDependency SwDataDependencyFormula
        /// </summary>
        CompuGenericMath SwDataDependencyFormula
        {
            // The formula and its arguments are separate objects, and each is replaced on its own.
            get;
            set;
        }
        /// <summary>
        ///  AUTOSAR SwDataDependency SwDataDependencyArgs
        /// </summary>
        SwDataDependencyArgs SwDataDependencyArgs
        {
            // The arguments object is assigned independently of the formula. Nothing here keeps
            // the two consistent.
            get;
            set;
        }

    }
}
