/*
 * Slave identity settings on top of LIN controller content. ConfiguredNad, FunctionId, SupplierId
 * and VariantId are all strings, with a settable LinErrorResponse beside them.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinSlaveContent : ILinCommunicationControllerContent 
	{
		#region Attribute Variables

		string ConfiguredNad {get;set;}

		string FunctionId {get;set;}

		LinErrorResponse LinErrorResponse {get;set;}

		string SupplierId {get;set;}

		string VariantId {get;set;}
		#endregion attributes
	}

}
