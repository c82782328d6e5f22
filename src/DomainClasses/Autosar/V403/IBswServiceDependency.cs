using System.Xml.Serialization;

using torneTec.DomainClasses.Autosar ;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces ---------------------------------------------

	/// <summary>
	/// This defines the service dependency for an entity
	/// according to chapter 8.3.6 of the AUTOSAR BSW Template.
	/// </summary>
	public interface IBswServiceDependency : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject
	{
		/// <summary>
		/// This element describes details of the data access to a Data in the assigned data structure.
		/// </summary>
		IRoleBasedDataAssignmentCollection AssignedDatas { get; }

		/// <summary>
		/// This element describes details of the BswModuleEntry port assigned to a role.
		/// </summary>
		IRoleBasedBswModuleEntryAssignmentCollection AssignedEntryRoles { get; }

		/// <summary>
		/// This element describes the service need for the entity.
		/// </summary>
		IBswServiceDependency_ServiceNeed ServiceNeeds { get; set; }

		/// <summary>
		/// Variation possibility for VariationPoints evaluation at build time.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
	}
}
