using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class IntegerBaseTypeSizeObject.
	/// </summary>
	public class IntegerBaseTypeSizeObject : IntegerObject, IBaseTypeDirectDefinition_ChoiceItem, IBaseType_ChoiceItem
	{

		public IntegerBaseTypeSizeObject() {}
		public IntegerBaseTypeSizeObject(IAutosarObjectBase parent) : base(parent) {}
	}
}	
