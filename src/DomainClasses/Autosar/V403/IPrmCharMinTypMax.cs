using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// Min, Typ and Max are plain strings, so this interface neither parses them nor keeps them in
    /// order.
    /// </summary>
    public interface IPrmCharMinTypMax : IAutosarObject
    {    
        /// <summary>
        /// Property Min.  
        /// </summary>
		string Min { get; set; } 

		
        /// <summary>
        /// Property Typ.  
        /// </summary>
		string Typ { get; set; } 

		
        /// <summary>
        /// Property Max.  
        /// </summary>
		string Max { get; set; } 

    }
}
