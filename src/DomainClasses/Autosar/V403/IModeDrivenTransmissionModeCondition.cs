/*
 * Holds a collection of references to the mode declarations that make up one transmission mode
 * condition.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeDrivenTransmissionModeCondition : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Get-only: entries are added or removed through the returned collection, not by replacing
        /// it.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.IModeDeclarationObjectRefCollection ModeDeclarationRefs
        {
            get;
        }
    }
}
