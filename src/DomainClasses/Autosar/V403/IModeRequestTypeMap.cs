/*
 * Ties an implementation data type to a mode declaration group through two get-only references.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IModeRequestTypeMap : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable
    {
        /// <summary>
        /// Neither reference can be swapped through this interface; edit the returned reference
        /// objects instead.
        /// </summary>
        torneTec.DomainClasses.Autosar.V403.ImplementationDataTypeObjectRef ImplementationDataTypeRef
        {
            get;
        }

        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupObjectRef ModeGroupRef
        {
            get;
        }
    }
}
