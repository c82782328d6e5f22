/*
 * Pairs a BswEntityRef with a SwcRunnableRef. Both references are get-only here, so only
 * VariationPoint can be replaced.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcBswRunnableMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		BswModuleEntityObjectRef BswEntityRef { get; }
		RunnableEntityObjectRef SwcRunnableRef { get; }
		VariationPoint VariationPoint { get; set; }
	}
}
