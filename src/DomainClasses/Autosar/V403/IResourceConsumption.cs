using System.Xml.Serialization; 
using torneTec.DomainClasses.Autosar.Foundation;
  
 



namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Execution times, heap usages and stack usages use collections that accept several concrete
	/// kinds and look up by short name; all five collections are get-only.
	/// </summary>
	public interface IResourceConsumption : IIdentifiable, IAutosarReferrableObject
    {
        /// <summary>
        /// Property ExecutionTimes.  
        /// </summary>
        IResourceConsumption_ExecutionTimesCollection ExecutionTimes { get; }

		/// <summary>
        /// Property HeapUsages.  
        /// </summary>
        IResourceConsumption_HeapUsagesCollection HeapUsages { get; }

		/// <summary>
        /// Property MemorySections.  
        /// </summary>
        IMemorySectionCollection MemorySections { get; }

		/// <summary>
        /// Property SectionNamePrefixs.  
        /// </summary>
        ISectionNamePrefixCollection SectionNamePrefixs { get; }

		/// <summary>
        /// Property StackUsages.  
        /// </summary>
        IResourceConsumption_StackUsagesCollection StackUsages { get; }
   
    }
}
