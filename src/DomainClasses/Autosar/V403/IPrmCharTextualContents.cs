/*
 * Declares an AUTOSAR object whose only own member is a settable Text string.
 */
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{    
    public interface IPrmCharTextualContents : IAutosarObject
    {
        /// <summary>
        /// Property Text.  
        /// </summary>
		string Text { get; set; } 
    }      
}
