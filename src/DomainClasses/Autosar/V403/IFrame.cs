using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFrame
	
	// End of user code
	public interface IFrame : IPackageableElement
	{
		/// <summary>
		/// The length is kept as text and is not compared against the mapped PDUs.
		/// </summary>
		string FrameLength {get; set;}
		IPduToFrameMappingCollection PduToFrameMappings{get;}
	}
}
