using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403 {
	/// <summary>
	/// Interface IRootSwCompositionPrototype.  
	/// </summary>
	public interface IRootSwCompositionPrototype : IIdentifiable, IAutosarReferrableObject {
		#region Public Properties

		
        /// <summary>
        /// Property CalibrationParameterValueSetRefs.  
        /// </summary>
		
        ICalibrationParameterValueSetObjectRefCollection CalibrationParameterValueSetRefs { get; } 
		

		/// <summary>
        /// Property FlatMapRef.  
        /// </summary>
		FlatMapObjectRef FlatMapRef { get; } 

		/// <summary>
        /// Property SoftwareCompositionTref.  
        /// </summary>
		CompositionSwComponentTypeObjectRef SoftwareCompositionTref { get; } 

		/// <summary>
        /// Property VariationPoint.  
        /// </summary>
		VariationPoint VariationPoint { get; set; } 

		#endregion //properties
	}
}
