/*
 * Declares an instance reference into an implementation data type, made of a port prototype ref, a
 * root variable data prototype ref, a collection of context element refs and a target element ref.
 * All four members are getter-only, so callers fill in the returned reference objects instead of
 * assigning new ones.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    public interface IArVariableInImplementationDataInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        PortPrototypeObjectRef PortPrototypeRef
        {
            get;
        }
        VariableDataPrototypeObjectRef RootVariableDataPrototypeRef
        {
            get;
        }
        IImplementationDataTypeElementObjectRefCollection ContextDataPrototypeRefs
        {
            get;
        }
        ImplementationDataTypeElementObjectRef TargetDataPrototypeRef
        {
            get;
        }
    }
}
