/*
 * Identifiable logic address whose only added member is an Address held as a string.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILogicAddress : IIdentifiable 
	{
		#region Attribute Variables

		string Address {get;set;}
		#endregion attributes
	}

}
