/*
 * Identifiable LIN schedule table with a ResumePosition and a RunMode, each with a companion Has
 * flag, a read-only TableEntrys collection of mixed entry classes, and a VariationPoint.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface ILinScheduleTable : IIdentifiable 
	{
		#region Attribute Variables

		ResumePosition ResumePosition {get;set;}

		bool HasResumePosition {get;set;}

		RunMode RunMode {get;set;}

		bool HasRunMode {get;set;}

		ILinScheduleTable_TableEntrysCollection TableEntrys {get;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
