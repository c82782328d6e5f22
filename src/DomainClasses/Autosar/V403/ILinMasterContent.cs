/*
 * Adds TimeBase and TimeBaseJitter to LIN controller content. Each is a double, which cannot be
 * null, and each is paired with its own Has flag.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinMasterContent : ILinCommunicationControllerContent 
	{
		#region Attribute Variables

		double TimeBase {get;set;}

		bool HasTimeBase {get;set;}

		double TimeBaseJitter {get;set;}

		bool HasTimeBaseJitter {get;set;}
		#endregion attributes
	}

}
