using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IHwAttributeDef
	
	// End of user code
	public interface IHwAttributeDef : IIdentifiable
	{
		IHwAttributeLiteralDefCollection HwAttributeLiterals{get;}
		/// <summary>
		/// The flag is stored as text, not as a bool.
		/// </summary>
		string IsRequired {get; set;}
		UnitObjectRef UnitRef{get;}
	}
}
