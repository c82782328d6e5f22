/*
 * An execution time kind that adds a settable AdditionalInformation string and a settable
 * EstimatedExecutionTime of type MultidimensionalTime.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRoughEstimateOfExecutionTime : IExecutionTime
    {
        /// <summary>
        /// Property AdditionalInformation.  
        /// </summary>
		string AdditionalInformation { get; set; } 

		/// <summary>
        /// Property EstimatedExecutionTime.  
        /// </summary>
		MultidimensionalTime EstimatedExecutionTime { get; set; } 
       
    }
}
