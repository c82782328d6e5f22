/*
 * Read-only instance reference made of four parts: a port prototype ref, a root variable data
 * prototype ref, a collection of context data prototype refs and a target data prototype ref; none
 * has a setter.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IVariableInAtomicSwcTypeInstanceRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        PortPrototypeObjectRef PortPrototypeRef { get; }
        
        VariableDataPrototypeObjectRef RootVariableDataPrototypeRef { get; }
        
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }
        
        DataPrototypeObjectRef TargetDataPrototypeRef { get; }
    }
}
