/*
 * Gathers system-level mappings into get-only collections: data mappings, ECU resource mappings,
 * mapping constraints, PNC mappings, resource estimations, signal path constraints, implementation
 * mappings and component-to-ECU mappings. Only VariationPoint can be replaced.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISystemMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ISystemMapping_DataMappingsCollection DataMappings { get; }
		IEcuMappingCollection EcuResourceMappings { get; }
		ISystemMapping_MappingConstraintsCollection MappingConstraints { get; }
		IPncMappingCollection PncMappings { get; }
		IEcuResourceEstimationCollection ResourceEstimations { get; }
		ISystemMapping_SignalPathConstraintsCollection SignalPathConstraints { get; }
		/// <summary>
		/// SwImplMappings holds SwcToImplMapping items and SwMappings holds SwcToEcuMapping items,
		/// so the property names differ from their item types.
		/// </summary>
		ISwcToImplMappingCollection SwImplMappings { get; }
		ISwcToEcuMappingCollection SwMappings { get; }
		VariationPoint VariationPoint { get; set; }
	}
}
