/*
 * Identifiable LIN slave whose only added member is a read-only collection of LinSlaveConditional
 * variants.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinSlave : IIdentifiable 
	{
		#region Attribute Variables

		ILinSlaveConditionalCollection LinSlaveVariants {get;}
		#endregion attributes
	}

}
