/*
 * Identifiable element that holds a single mode group mapping.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeInterfaceMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Settable, unlike the reference properties inside the mapping, so a whole mapping object
        /// can be replaced here.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeMapping ModeMapping
        {
            get;
            set;
        }
    }
}
