/*
 * General annotation extended with a get-only reference to the mode group it annotates.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModePortAnnotation : IGeneralAnnotation, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeObjectRef ModeGroupRef
        {
            get;
        }
    }
}
