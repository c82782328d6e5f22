using torneTec.DomainClasses.Autosar.Foundation;
using System.Xml.Serialization;


namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// Delay is a double and cannot be null, so HasDelay marks whether it was given;
    /// PositionInTable is a string, not an integer.
    /// </summary>
    public interface IScheduleTableEntry : IAutosarObject
    {
        /// <summary>
        /// Property Introduction.  
        /// </summary>
		DocumentationBlock Introduction { get; set; } 

		/// <summary>
        /// Property  Delay.  
        /// 
        /// </summary>
		 double Delay { get; set; }
		
	    //Gets or sets a value indicating whether [Delay is with value].
        /// <summary>
        /// Property HasDelay.  
        /// </summary>
		bool HasDelay { get; set; } 

		
     
		/// <summary>
        /// Property PositionInTable.  
        /// </summary>
		string PositionInTable { get; set; } 


    }
}
