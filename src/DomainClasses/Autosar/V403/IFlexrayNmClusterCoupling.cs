using torneTec.DomainClasses.Autosar.Foundation;


namespace torneTec.DomainClasses.Autosar.V403
{
	// Start of user code IFlexrayNmClusterCoupling
	
	// End of user code
	public interface IFlexrayNmClusterCoupling : IAutosarObject
	{
		/// <summary>
		/// Coupled clusters are held as references, not owned copies of the clusters.
		/// </summary>
		IFlexrayNmClusterObjectRefCollection CoupledClusterRefs{get;}
		string NmControlBitVectorEnabled {get; set;}
		string NmDataDisabled {get; set;}
		FlexrayNmScheduleVariant NmScheduleVariant {get; set;}
		/// <summary>
		/// The schedule variant is an enum with no empty state, so this flag records whether it was
		/// given.
		/// </summary>
		bool HasNmScheduleVariant {get; set;}
	}
}
