/*
 * Measured execution time on top of IExecutionTime. It holds maximum, minimum and nominal values,
 * each a settable MultidimensionalTime.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface IMeasuredExecutionTime : IExecutionTime 
	{
		#region Attribute Variables

		MultidimensionalTime MaximumExecutionTime {get;set;}

		MultidimensionalTime MinimumExecutionTime {get;set;}

		MultidimensionalTime NominalExecutionTime {get;set;}
		#endregion attributes
	}

}
