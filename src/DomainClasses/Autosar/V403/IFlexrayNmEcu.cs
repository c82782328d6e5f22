using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayNmEcu
	
	// End of user code
	public interface IFlexrayNmEcu : IAutosarObject
	{
		/// <summary>
		/// These are stored as text and are not parsed here.
		/// </summary>
		string NmHwVoteEnabled {get; set;}
		string NmMainFunctionAcrossFrCycle {get; set;}
		string NmRepeatMessageBitEnable {get; set;}
	}
}
