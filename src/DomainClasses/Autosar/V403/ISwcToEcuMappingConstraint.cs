/*
 * Ties one settable ComponentIref to a collection of EcuInstanceRefs under a
 * SwcToEcuMappingConstraintType enum. That enum comes with a separately settable
 * HasSwcToEcuMappingConstraintType bool.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcToEcuMappingConstraint : IMappingConstraint, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ComponentInSystemInstanceRef ComponentIref { get; set; }
		IEcuInstanceObjectRefCollection EcuInstanceRefs { get; }
		SwcToEcuMappingConstraintType SwcToEcuMappingConstraintType { get; set; }
		bool HasSwcToEcuMappingConstraintType { get; set; }
	}
}
