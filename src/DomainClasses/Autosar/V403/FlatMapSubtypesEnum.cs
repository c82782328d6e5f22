using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
   	/// <summary>
    /// Describes the subtypes of FlatMap.
    /// </summary>
	public enum FlatMapSubtypesEnum
	{
		///<summary>
	    ///Represents the subtype 'FLAT_MAP'.
	    ///</summary>
		FLAT_MAP

	}
}
