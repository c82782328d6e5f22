/*
 * Pairs two mode declaration group prototypes through a first and a second reference.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeDeclarationGroupPrototypeMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Both reference properties are get-only, so this interface offers no way to swap in a
        /// different reference object.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeObjectRef FirstModeGroupRef
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeObjectRef SecondModeGroupRef
        {
            get;
        }
    }
}
