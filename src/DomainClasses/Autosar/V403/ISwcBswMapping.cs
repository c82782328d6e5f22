using System;
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    ///  interface of the Autosar wrapper class SwcBswMapping
    /// </summary>
    public interface ISwcBswMapping : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable
    {
        /// <summary>
        ///  AUTOSAR SwcBswMapping BswBehaviorRef
        /// </summary>
        BswInternalBehaviorObjectRef BswBehaviorRef
        {
            // The behavior references have no setters. Edit the returned reference objects.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwcBswMapping RunnableMappings
        /// </summary>
        ISwcBswRunnableMappingCollection RunnableMappings
        {
            // Runnable mappings are changed only through the returned collection.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwcBswMapping SwcBehaviorRef
        /// </summary>
        SwcInternalBehaviorObjectRef SwcBehaviorRef
        {
            // The behavior references have no setters. Edit the returned reference objects.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwcBswMapping SynchronizedModeGroups
        /// </summary>
        ISwcBswSynchronizedModeGroupPrototypeCollection SynchronizedModeGroups
        {
            // Synchronized mode groups are held in a getter-only collection.
            get;
        }
        /// <summary>
        ///  AUTOSAR SwcBswMapping SynchronizedTriggers
        /// </summary>
        ISwcBswSynchronizedTriggerCollection SynchronizedTriggers
        {
            // Synchronized triggers are held in a getter-only collection.
            get;
        }

    }
}
