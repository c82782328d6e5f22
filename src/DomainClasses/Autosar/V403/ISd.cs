using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// Gid is the only member and is stored as plain text.
    /// </summary>
    public interface ISd : IAutosarObject
    {
        /// <summary>
        /// Property Gid.  
        /// </summary>
		string Gid { get; set; } 

    }
}
