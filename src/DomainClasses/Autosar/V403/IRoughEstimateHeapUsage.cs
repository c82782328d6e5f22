/*
 * A heap usage kind that adds one settable MemoryConsumption value, stored as a string.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRoughEstimateHeapUsage : IHeapUsage
    {
        /// <summary>
        /// Property MemoryConsumption.  
        /// </summary>
		string MemoryConsumption { get; set; } 


    }
}
