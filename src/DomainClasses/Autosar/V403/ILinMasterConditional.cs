/*
 * Extends the LIN master timing content with a settable VariationPoint, which gives a conditional
 * form of those settings.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinMasterConditional : ILinMasterContent 
	{
		#region Attribute Variables

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
