namespace torneTec.DomainClasses.Autosar.V403 {
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    /// <summary>
    /// This class describes the stack usage of an executable entity in the worst case. Possible references to executable entities are inherited from StackUsage.
    /// </summary>
    public interface IWorstCaseStackUsage : IStackUsage, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, System.IComparable {
        
        /// <summary>
        /// MemoryConsumption in Bytes
        ///
        /// This element contains a positive floating point number describing the memory consumed through execution of the referenced runnable entity.
        /// </summary>
        string MemoryConsumption { get; set; }
    }
}
