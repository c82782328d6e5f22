using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar.Foundation; 


namespace torneTec.DomainClasses.Autosar.V403
{    
    /// <summary>
    /// Valign is an enum paired with HasValign because the enum cannot be null; Rowsep is a string,
    /// and Entrys is read-only and edited in place.
    /// </summary>
    public interface IRow : IAutosarObject
    {        
       
       



        
	
	/// <summary>
        /// Property Rowsep.  
        /// </summary>
		string Rowsep { get; set; } 

	
       

        
	
	/// <summary>
        /// Property Valign.  
        /// 
        /// </summary>
		 ValignEnum Valign { get; set; }
		
	    //Gets or sets a value indicating whether [Valign is with value].
        /// <summary>
        /// Property HasValign.  
        /// </summary>
		bool HasValign { get; set; } 

		
     
       
		/// <summary>
        /// Property Entrys.  
        /// </summary>
		
        IEntryCollection Entrys { get; } 


       



        
	
	/// <summary>
        /// Property VariationPoint.  
        /// </summary>
		VariationPoint VariationPoint { get; set; } 

	

    }


}
