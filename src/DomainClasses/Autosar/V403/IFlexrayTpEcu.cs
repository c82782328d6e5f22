using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpEcu
	
	// End of user code
	public interface IFlexrayTpEcu : IAutosarObject
	{
		double CycleTimeMainFunction {get; set;}
		/// <summary>
		/// Set together with CycleTimeMainFunction, since a double cannot be left empty.
		/// </summary>
		bool HasCycleTimeMainFunction {get; set;}
		/// <summary>
		/// The reference names the ECU instance and does not own it.
		/// </summary>
		EcuInstanceObjectRef EcuInstanceRef{get;}
		string FullDuplexEnabled {get; set;}
		VariationPoint VariationPoint{get; set;}
	}
}
