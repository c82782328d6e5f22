using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayPhysicalChannel
	
	// End of user code
	public interface IFlexrayPhysicalChannel : IPhysicalChannel
	{
		FlexrayChannelName ChannelName {get; set;}
		/// <summary>
		/// ChannelName is an enum, so this flag is the only way to tell an unset name from its
		/// first value.
		/// </summary>
		bool HasChannelName {get; set;}
	}
}
