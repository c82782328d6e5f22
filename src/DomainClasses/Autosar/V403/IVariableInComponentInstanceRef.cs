/*
 * Read-only instance reference with five parts: context component refs, a context port prototype
 * ref, a root variable data prototype ref, context data prototype refs and a target ref named
 * TargetDataProtoypeRef; none has a setter.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    public interface IVariableInComponentInstanceRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
        
        PortPrototypeObjectRef ContextPortPrototypeRef { get; }
        
        VariableDataPrototypeObjectRef RootVariableDataPrototypeRef { get; }
        
        IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }
        
        DataPrototypeObjectRef TargetDataProtoypeRef { get; }
    }
}
