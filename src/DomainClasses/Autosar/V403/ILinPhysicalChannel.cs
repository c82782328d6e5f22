/*
 * Identifiable LIN physical channel whose only added member is a read-only
 * ILinScheduleTableCollection holding its schedule tables.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinPhysicalChannel : IPhysicalChannel, IIdentifiable 
	{
		#region Attribute Variables

		ILinScheduleTableCollection ScheduleTables {get;}
		#endregion attributes
	}

}
