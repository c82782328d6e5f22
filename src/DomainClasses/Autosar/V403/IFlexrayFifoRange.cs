using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayFifoRange
	
	// End of user code
	public interface IFlexrayFifoRange : IAutosarObject
	{
		/// <summary>
		/// Both bounds are strings, so nothing here checks that the minimum is not above the
		/// maximum.
		/// </summary>
		string RangeMax {get; set;}
		string RangeMin {get; set;}
	}
}
