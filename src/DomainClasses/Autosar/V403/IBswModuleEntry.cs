/*
 * Declares a packageable blueprint for a module entry point. It holds a service id, role,
 * reentrancy and synchronicity settings, call type, execution context, implementation policy,
 * return type and arguments.
 */
namespace torneTec.DomainClasses.Autosar.V403 {
    public interface IBswModuleEntry : IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        string ServiceId { get; set; }
        string Role { get; set; }
        /// <summary>
        /// IsReentrant and IsSynchronous are typed as string, not bool, so the contract places no
        /// limit on their text.
        /// </summary>
        string IsReentrant { get; set; }
        string IsSynchronous { get; set; }
        /// <summary>
        /// Each of these three enum properties has its own Has bool declared beside it and set
        /// separately.
        /// </summary>
        BswCallType CallType { get; set; }
        bool HasCallType { get; set; }
        BswExecutionContext ExecutionContext { get; set; }
        bool HasExecutionContext { get; set; }
        SwServiceImplPolicyEnum SwServiceImplPolicy { get; set; }
        bool HasSwServiceImplPolicy { get; set; }
        SwServiceArg ReturnType { get; set; }
        ISwServiceArgCollection Arguments { get; }
    }
}
