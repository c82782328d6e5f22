using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;


namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// Base for receiver com specs. The two enum properties are value types and cannot be null, so
    /// each has a Has flag recording whether a value is present; an unset enum still reads as its
    /// default. Both data references are read-only, and the remaining settings are assignable.
    /// </summary>
    public interface IReceiverComSpec : IAutosarObject
    {
        /// <summary>
        /// Property DataElementRef.  
        /// </summary>
		VariableDataPrototypeObjectRef DataElementRef { get; } 

		/// <summary>
        /// Property ExternalReplacementRef.  
        /// </summary>
		AutosarDataPrototypeObjectRef ExternalReplacementRef { get; } 

		/// <summary>
        /// Property HandleOutOfRange.  
        /// 
        /// </summary>
		 HandleOutOfRangeEnum HandleOutOfRange { get; set; }
		
	    //Gets or sets a value indicating whether [HandleOutOfRange is with value].
        /// <summary>
        /// Property HasHandleOutOfRange.  
        /// </summary>
		bool HasHandleOutOfRange { get; set; } 

		
     
		/// <summary>
        /// Property HandleOutOfRangeStatus.  
        /// 
        /// </summary>
		 HandleOutOfRangeStatusEnum HandleOutOfRangeStatus { get; set; }
		
	    //Gets or sets a value indicating whether [HandleOutOfRangeStatus is with value].
        /// <summary>
        /// Property HasHandleOutOfRangeStatus.  
        /// </summary>
		bool HasHandleOutOfRangeStatus { get; set; } 

		
     
       
		/// <summary>
        /// Property MaxDeltaCounterInit.  
        /// </summary>
		PositiveIntegerValueVariationPoint MaxDeltaCounterInit { get; set; } 


       
		/// <summary>
        /// Property NetworkRepresentation.  
        /// </summary>
		SwDataDefProps NetworkRepresentation { get; set; } 
		

		/// <summary>
        /// Property UsesEndToEndProtection.  
        /// </summary>
		BooleanValueVariationPoint UsesEndToEndProtection { get; set; } 

    }
}
