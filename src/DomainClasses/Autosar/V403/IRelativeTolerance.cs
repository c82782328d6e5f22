/*
 * Declares an AUTOSAR object carrying one settable Relative value, stored as a string.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRelativeTolerance : IAutosarObject
    {        
        /// <summary>
        /// Property Relative.  
        /// </summary>
		string Relative { get; set; } 

    }
}
