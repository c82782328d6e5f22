/*
 * Holds heap usages as IResourceConsumption_HeapUsage items. It adds typed collection properties
 * for the measured, rough-estimate and worst-case kinds and a readable, writable short-name
 * indexer.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IResourceConsumption_HeapUsagesCollection.  
	/// </summary>



    public interface IResourceConsumption_HeapUsagesCollection : IAutosarObjectCollection<IResourceConsumption_HeapUsage>
    {

        new void Add(IResourceConsumption_HeapUsage item);

        /// <summary>
        /// TT must implement IResourceConsumption_HeapUsage and have a public parameterless
        /// constructor. A short name is also passed.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT: IResourceConsumption_HeapUsage, new();
        

        new void Insert(int index, IResourceConsumption_HeapUsage item);

        
        IAutosarObjectCollection<MeasuredHeapUsage> MeasuredHeapUsages { get; }
        
        IAutosarObjectCollection<RoughEstimateHeapUsage> RoughEstimateHeapUsages { get; }
        
        IAutosarObjectCollection<WorstCaseHeapUsage> WorstCaseHeapUsages { get; }
        
        IResourceConsumption_HeapUsage this[string shortName] { get; set; } 
    }

}
