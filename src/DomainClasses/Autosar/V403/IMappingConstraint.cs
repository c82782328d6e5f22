/*
 * Mapping constraint that can be used wherever ISystemMapping_MappingConstraint is expected. It
 * adds a DocumentationBlock introduction and a VariationPoint.
 */
using System;
using System.Xml.Serialization;
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	// Interfaces

	public interface IMappingConstraint : IAutosarObject, ISystemMapping_MappingConstraint
	{
		#region Attribute Variables

		DocumentationBlock Introduction {get;set;}

		VariationPoint VariationPoint {get;set;}
		#endregion attributes
	}

}
