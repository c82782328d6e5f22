using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// IsDefault, IsGlobal and BaseIsThisPackage are strings rather than bools, so any text passes.
    /// GlobalElements exposes a list with no setter, so changes go through that list.
    /// </summary>
    public interface IReferenceBase : IAutosarObject
    {               
		/// <summary>
        /// Property ShortLabel.  
        /// </summary>
		string ShortLabel { get; set; } 


        /// <summary>
        /// Property IsDefault.  
        /// </summary>
		string IsDefault { get; set; } 


        /// <summary>
        /// Property IsGlobal.  
        /// </summary>
		string IsGlobal { get; set; } 


        /// <summary>
        /// Property BaseIsThisPackage.  
        /// </summary>
		string BaseIsThisPackage { get; set; } 


        /// <summary>
        /// Property GlobalElements.  
        /// 
        /// </summary>
		System.Collections.Generic.IList<ReferrableSubtypesEnum> GlobalElements { get; } 


        /// <summary>
        /// Property PackageRef.  
        /// </summary>
		ArPackageObjectRef PackageRef { get; } 


		
    }
}
