/*
 * Instance reference into a BSW module description, built from a context mode group reference and
 * a target mode reference.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeInBswModuleDescriptionInstanceRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Both references are get-only, so the context and the target are edited through the
        /// returned reference objects.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeObjectRef ContextModeDeclarationGroupRef
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.ModeDeclarationObjectRef TargetModeRef
        {
            get;
        }
    }
}
