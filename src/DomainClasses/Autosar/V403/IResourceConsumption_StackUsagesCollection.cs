/*
 * Holds stack usages as IResourceConsumption_StackUsage items. It adds typed collection properties
 * for the measured, rough-estimate and worst-case kinds and a readable, writable short-name
 * indexer.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IResourceConsumption_StackUsagesCollection.  
	/// </summary>



    public interface IResourceConsumption_StackUsagesCollection : IAutosarObjectCollection<IResourceConsumption_StackUsage>
    {

        new void Add(IResourceConsumption_StackUsage item);

        /// <summary>
        /// TT must implement IResourceConsumption_StackUsage and have a public parameterless
        /// constructor. A short name is passed as well.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT: IResourceConsumption_StackUsage, new();
        

        new void Insert(int index, IResourceConsumption_StackUsage item);

        
        IAutosarObjectCollection<MeasuredStackUsage> MeasuredStackUsages { get; }
        
        IAutosarObjectCollection<RoughEstimateStackUsage> RoughEstimateStackUsages { get; }
        
        IAutosarObjectCollection<WorstCaseStackUsage> WorstCaseStackUsages { get; }
        
        IResourceConsumption_StackUsage this[string shortName] { get; set; } 
    }

}
