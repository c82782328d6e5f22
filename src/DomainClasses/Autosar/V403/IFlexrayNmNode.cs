using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayNmNode
	
	// End of user code
	public interface IFlexrayNmNode : INmNode
	{
		/// <summary>
		/// The instance id is a string and is not checked for uniqueness among nodes.
		/// </summary>
		string NmInstanceId {get; set;}
	}
}
