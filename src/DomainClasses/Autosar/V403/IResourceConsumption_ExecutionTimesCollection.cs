/*
 * Holds a resource consumption's execution times as IResourceConsumption_ExecutionTime items. It
 * adds typed collection properties for the analyzed, measured, rough-estimate and simulated kinds,
 * plus lookup by short name.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IResourceConsumption_ExecutionTimesCollection.  
	/// </summary>



    public interface IResourceConsumption_ExecutionTimesCollection : IAutosarObjectCollection<IResourceConsumption_ExecutionTime>
    {

        new void Add(IResourceConsumption_ExecutionTime item);

        /// <summary>
        /// TT must implement IResourceConsumption_ExecutionTime and have a public parameterless
        /// constructor. A short name is passed in addition to the type argument.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT: IResourceConsumption_ExecutionTime, new();
        

        new void Insert(int index, IResourceConsumption_ExecutionTime item);

        
        IAutosarObjectCollection<AnalyzedExecutionTime> AnalyzedExecutionTimes { get; }
        
        IAutosarObjectCollection<MeasuredExecutionTime> MeasuredExecutionTimes { get; }
        
        IAutosarObjectCollection<RoughEstimateOfExecutionTime> RoughEstimateOfExecutionTimes { get; }
        
        IAutosarObjectCollection<SimulatedExecutionTime> SimulatedExecutionTimes { get; }
        
        /// <summary>
        /// Indexer keyed by short name, both readable and writable.
        /// </summary>
        IResourceConsumption_ExecutionTime this[string shortName] { get; set; } 
    }

}
