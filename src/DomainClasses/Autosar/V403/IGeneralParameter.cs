using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IGeneralParameter
	
	// End of user code
	public interface IGeneralParameter : IIdentifiable
	{
		/// <summary>
		/// Characteristics are owned by the parameter.
		/// </summary>
		IPrmCharCollection PrmChars{get;}
	}
}
