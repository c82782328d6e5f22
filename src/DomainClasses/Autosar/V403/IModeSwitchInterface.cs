/*
 * Port interface that carries one mode declaration group prototype, either assigned through the
 * ModeGroup setter or produced by CreateModeGroup.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeSwitchInterface : IPortInterface, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototype ModeGroup
        {
            get;
            set;
        }
        /// <summary>
        /// Returns a fresh ModeDeclarationGroupPrototype built by the implementation; the setter
        /// above is the other way to supply one.
        /// </summary>
        ModeDeclarationGroupPrototype CreateModeGroup();
    }
}
