/*
 * Pairs a read-only LIN FrameRef with an Index that is typed as a string rather than a number.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinOrderedConfigurableFrame : IAutosarObject 
	{
		#region Attribute Variables

		LinFrameObjectRef FrameRef {get;}

		string Index {get;set;}
		#endregion attributes
	}

}
