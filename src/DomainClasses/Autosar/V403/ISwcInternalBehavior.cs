/*
 * Exposes the parts of an internal behavior as collections: variables, parameters, runnables,
 * events, service dependencies, port API options and included type and mode sets. Each collection
 * is get-only, so callers edit its contents rather than replace it. Only
 * HandleTerminationAndRestart, its Has flag, SupportsMultipleInstantiation and VariationPoint are
 * settable.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	public interface ISwcInternalBehavior : IInternalBehavior, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// ArTypedPerInstanceMemorys, ExplicitInterRunnableVariables and
		/// ImplicitInterRunnableVariables share one collection type, so nothing in the types stops
		/// an item going into the wrong one.
		/// </summary>
		IVariableDataPrototypeCollection ArTypedPerInstanceMemorys { get; }
		ISwcInternalBehavior_EventsCollection Events { get; }
		IVariableDataPrototypeCollection ExplicitInterRunnableVariables { get; }
		/// <summary>
		/// Being a non-nullable enum, HandleTerminationAndRestart always holds some value.
		/// HasHandleTerminationAndRestart is a separate bool that the interface lets callers set on
		/// its own.
		/// </summary>
		HandleTerminationAndRestartEnum HandleTerminationAndRestart { get; set; }
		bool HasHandleTerminationAndRestart { get; set; }
		IVariableDataPrototypeCollection ImplicitInterRunnableVariables { get; }
		IIncludedDataTypeSetCollection IncludedDataTypeSets { get; }
		IIncludedModeDeclarationGroupSetCollection IncludedModeDeclarationGroupSets { get; }
		IInstantiationDataDefPropsCollection InstantiationDataDefPropss { get; }
		IPerInstanceMemoryCollection PerInstanceMemorys { get; }
		/// <summary>
		/// PerInstanceParameters and SharedParameters are both IParameterDataPrototypeCollection,
		/// so the same mix-up risk applies to them.
		/// </summary>
		IParameterDataPrototypeCollection PerInstanceParameters { get; }
		IPortApiOptionCollection PortApiOptions { get; }
		IRunnableEntityCollection Runnables { get; }
		ISwcServiceDependencyCollection ServiceDependencys { get; }
		IParameterDataPrototypeCollection SharedParameters { get; }
		/// <summary>
		/// SupportsMultipleInstantiation is typed as string, not bool, so this interface places no
		/// restriction on its text.
		/// </summary>
		string SupportsMultipleInstantiation { get; set; }
		IVariationPointProxyCollection VariationPointProxys { get; }
		VariationPoint VariationPoint { get; set; }
		/// <summary>
		/// Unlike the interface-typed collections above, ExclusiveAreaNestingOrders is a concrete
		/// collection class, and ExclusiveAreaPolicys is a NotInSchemaCollection.
		/// </summary>
		ExclusiveAreaNestingOrderCollection ExclusiveAreaNestingOrders { get; }
		NotInSchemaCollection<ISwcExclusiveAreaPolicy> ExclusiveAreaPolicys { get; }
	}
}
