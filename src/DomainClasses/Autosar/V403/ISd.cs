using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// Gid and the value are stored as plain text.
    /// </summary>
    public interface ISd : IAutosarObject
    {
        /// <summary>
        /// Property Gid.  
        /// </summary>
		string Gid { get; set; } 
        /// <summary>
        /// The text value of the element.
        /// </summary>
        string Value { get; set; }

    }
}
