/*
 * Extends the sender-receiver annotation contract with one settable SignalAge value of type
 * MultidimensionalTime.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation; 


namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IReceiverAnnotation : ISenderReceiverAnnotation
    {        
        /// <summary>
        /// Property SignalAge.  
        /// </summary>
		MultidimensionalTime SignalAge { get; set; } 

    }
}
