/*
 * An AUTOSAR object whose single own member is a settable Symbol string.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRunnableEntityArgument : IAutosarObject
    {
        /// <summary>
        /// Property Symbol.  
        /// </summary>
		string Symbol { get; set; } 

    }
}
