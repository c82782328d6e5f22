/*
 * Instance reference that locates a variable data prototype inside a system through a root
 * composition, a collection of component prototype references, a port and the target prototype,
 * all exposed as read-only references.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    using torneTec.DomainClasses.Autosar.Foundation;

    public interface IVariableDataPrototypeInSystemInstanceRef : IAutosarObject
    {
        ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; } // Read-Only Property
        RootSwCompositionPrototypeObjectRef ContextCompositionRef { get; } // Read-Only Property
        PortPrototypeObjectRef ContextPortRef { get; } // Read-Only Property
        VariableDataPrototypeObjectRef TargetDataPrototypeRef { get; } // Read-Only Property
    }
}
