using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface IMcParameterElementGroup : IAutosarObject 
	{
		#region Attribute Variables

		/// <summary>
		/// ShortLabel is plain text and is not used as a lookup key, since the group collection has
		/// no name indexer.
		/// </summary>
		string ShortLabel {get;set;}

		/// <summary>
		/// The parameter "Calibration RAM Cell" for a "Calibration RAM Block".
		/// </summary>			
		VariableDataPrototypeObjectRef RamLocationRef {get;}

		/// <summary>
		/// RomLocationRef points to a parameter prototype, while RamLocationRef points to a
		/// variable prototype.
		/// </summary>
		ParameterDataPrototypeObjectRef RomLocationRef {get;}
		#endregion attributes
	}

}
