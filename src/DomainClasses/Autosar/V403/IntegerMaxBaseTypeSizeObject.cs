/*
 * Adds nothing to IntegerObject beyond constructors; it implements the two base type choice item
 * interfaces.
 */
using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Implements the Autosar meta class IntegerMaxBaseTypeSizeObject.
	/// </summary>
	public class IntegerMaxBaseTypeSizeObject : IntegerObject, IBaseTypeDirectDefinition_ChoiceItem, IBaseType_ChoiceItem
	{

		public IntegerMaxBaseTypeSizeObject() {}
		public IntegerMaxBaseTypeSizeObject(IAutosarObjectBase parent) : base(parent) {}
	}
}	
