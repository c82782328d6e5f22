/*
 * Holds a lower and an upper CAN identifier as settable strings, so this interface itself checks
 * neither their numeric form nor their order.
 */
using System.Xml.Serialization; 
using System.Collections; using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IRxIdentifierRange : IAutosarObject
    {
		/// <summary>
        /// Property LowerCanId.  
        /// </summary>
		string LowerCanId { get; set; } 

		/// <summary>
        /// Property UpperCanId.  
        /// </summary>
		string UpperCanId { get; set; } 

    }
}
