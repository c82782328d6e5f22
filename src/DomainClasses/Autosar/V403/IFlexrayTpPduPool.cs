using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayTpPduPool
	
	// End of user code
	public interface IFlexrayTpPduPool : IIdentifiable
	{
		/// <summary>
		/// The pool lists references to NPdus and does not own the PDUs.
		/// </summary>
		INPduObjectRefCollection NPduRefs{get;}
		VariationPoint VariationPoint{get; set;}
	}
}
