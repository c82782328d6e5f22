/*
 * Measured stack usage on top of IStackUsage. It carries the same four string members as
 * IMeasuredHeapUsage: three consumption figures and a test pattern.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface IMeasuredStackUsage : IStackUsage 
	{
		#region Attribute Variables

		string AverageMemoryConsumption {get;set;}

		string MaximumMemoryConsumption {get;set;}

		string MinimumMemoryConsumption {get;set;}

		string TestPattern {get;set;}
		#endregion attributes
	}

}
