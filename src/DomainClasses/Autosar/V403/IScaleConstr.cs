using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation;
 
 
 


namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// Validity is an enum paired with HasValidity because the enum cannot be null. LowerLimit and
    /// UpperLimit are set independently, so this interface does not keep them ordered.
    /// </summary>
    public interface IScaleConstr : IAutosarObject
    {
        /// <summary>
        /// Property Validity.  
        /// 
        /// </summary>
		 ScaleConstrValidityEnum Validity { get; set; }
		
	    //Gets or sets a value indicating whether [Validity is with value].
        /// <summary>
        /// Property HasValidity.  
        /// </summary>
		bool HasValidity { get; set; } 

		


		/// <summary>
        /// Property ShortLabel.  
        /// </summary>
		string ShortLabel { get; set; } 

		
       
		/// <summary>
        /// Property Desc.  
        /// </summary>
		MultiLanguageOverviewParagraph Desc { get; set; } 

     


       
		/// <summary>
        /// Property LowerLimit.  
        /// </summary>
		Limit LowerLimit { get; set; } 
		

		/// <summary>
        /// Property UpperLimit.  
        /// </summary>
		Limit UpperLimit { get; set; } 

    }


}
