using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Base of all events (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IAbstractEvent : IIdentifiable
	{
		/// <summary>ActivationReasonRepresentationRef (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		IAutosarObjectRef ActivationReasonRepresentationRef { get { return null; } }
	}

	/// <summary>
	/// Event at the initialization of a component (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IInitEvent : IRteEvent
	{
	}

	/// <summary>
	/// Event at each execution of an OS task (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IOsTaskExecutionEvent : IRteEvent
	{
	}

	/// <summary>
	/// Event at a hard error of a transformer (AUTOSAR 4.2 and later).
	/// </summary>
	public interface ITransformerHardErrorEvent : IRteEvent
	{
		POperationInAtomicSwcInstanceRef OperationIref { get; }
	}

	/// <summary>
	/// Reason why an executable entity was activated (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IExecutableEntityActivationReason : IIdentifiable
	{
		string BitPosition { get; }
		IIdentifier Symbol { get; }
	}

	/// <summary>
	/// Collection of activation reasons.
	/// </summary>
	public interface IExecutableEntityActivationReasonCollection : IAutosarObjectCollection<IExecutableEntityActivationReason>
	{
		IExecutableEntityActivationReason AddNew();
	}

	/// <summary>
	/// An executable entity whose variable accesses can carry activation reasons.
	/// </summary>
	public interface IVariableAccessActivationReasonSource : IAutosarObject, IRunnableEntity
	{
	}

	/// <summary>
	/// Port that provides an interface (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IAbstractProvidedPortPrototype : IPortPrototype
	{
		PortInterfaceObjectRef ProvidedInterfaceTref { get; }
	}

	/// <summary>
	/// Provided communication specifications of a port.
	/// </summary>
	public interface IAbstractProvidedPortPrototype_ProvidedComSpecsCollection : IAutosarObjectCollection<IPPortPrototype_ProvidedComSpec>
	{
		IFieldSenderComSpec AddNewFieldSenderComSpec();
		ModeSwitchSenderComSpec AddNewModeSwitchSenderComSpec();
		NonqueuedSenderComSpec AddNewNonqueuedSenderComSpec();
		NvProvideComSpec AddNewNvProvideComSpec();
		QueuedSenderComSpec AddNewQueuedSenderComSpec();
		ServerComSpec AddNewServerComSpec();
	}

	/// <summary>
	/// Required communication specifications of a port.
	/// </summary>
	public interface IAbstractRequiredPortPrototype_RequiredComSpecsCollection : IAutosarObjectCollection<IRPortPrototype_RequiredComSpec>
	{
		ClientComSpec AddNewClientComSpec();
		ModeSwitchReceiverComSpec AddNewModeSwitchReceiverComSpec();
		NonqueuedReceiverComSpec AddNewNonqueuedReceiverComSpec();
		NvRequireComSpec AddNewNvRequireComSpec();
		ParameterRequireComSpec AddNewParameterRequireComSpec();
		IPersistencyDataRequiredComSpec AddNewPersistencyDataRequiredComSpec();
		QueuedReceiverComSpec AddNewQueuedReceiverComSpec();
	}

	/// <summary>
	/// Port that both provides and requires an interface (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IPrPortPrototype : IAbstractProvidedPortPrototype
	{
		IAbstractProvidedPortPrototype_ProvidedComSpecsCollection ProvidedComSpecs { get; }
		PortInterfaceObjectRef ProvidedRequiredInterfaceTref { get; }
		IAbstractRequiredPortPrototype_RequiredComSpecsCollection RequiredComSpecs { get; }
	}

	/// <summary>
	/// Transmission properties of a sender (AUTOSAR 4.1 and later).
	/// </summary>
	public interface ITransmissionComSpecProps : IAutosarObject
	{
		string DataUpdatePeriod { get; set; }
		bool HasDataUpdatePeriod { get; set; }
		string MinimumSendInterval { get; set; }
		bool HasMinimumSendInterval { get; set; }
		TransmissionModeDefinitionEnum TransmissionMode { get; set; }
		bool HasTransmissionMode { get; set; }
	}

	/// <summary>
	/// Reception properties of a receiver (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IReceptionComSpecProps : IAutosarObject
	{
		string DataUpdatePeriod { get; set; }
		bool HasDataUpdatePeriod { get; set; }
		string Timeout { get; set; }
		bool HasTimeout { get; set; }
	}

	/// <summary>
	/// Network representation of one leaf element of a composite data type (AUTOSAR 4.1 and later).
	/// </summary>
	public interface ICompositeNetworkRepresentation : IAutosarObject
	{
		ApplicationCompositeElementInPortInterfaceInstanceRef LeafElementIref { get; }
		SwDataDefProps NetworkRepresentation { get; }
	}

	/// <summary>
	/// Collection of composite network representations.
	/// </summary>
	public interface ICompositeNetworkRepresentationCollection : IAutosarObjectCollection<ICompositeNetworkRepresentation>
	{
		ICompositeNetworkRepresentation AddNew();
	}

	/// <summary>
	/// End-to-end protection settings of a port (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IEndToEndTransformationComSpecProps : IDescribable
	{
		string DisableEndToEndCheck { get; set; }
		string DisableEndToEndStateMachine { get; set; }
		string MaxDeltaCounter { get; set; }
		string MaxErrorStateInit { get; set; }
		string MaxErrorStateInvalid { get; set; }
		string MaxErrorStateValid { get; set; }
		string MaxNoNewOrRepeatedData { get; set; }
		string MinOkStateInit { get; set; }
		string MinOkStateInvalid { get; set; }
		string MinOkStateValid { get; set; }
		string SyncCounterInit { get; set; }
		string WindowSize { get; set; }
	}

	/// <summary>
	/// User-defined transformer settings of a port (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IUserDefinedTransformationComSpecProps : IDescribable
	{
	}

	/// <summary>
	/// Transformer settings of a client port.
	/// </summary>
	public interface IClientComSpec_TransformationComSpecPropssCollection : IAutosarObjectCollection<IDescribable>
	{
		IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps();
		IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps();
	}

	/// <summary>
	/// Transformer settings of a server port.
	/// </summary>
	public interface IServerComSpec_TransformationComSpecPropssCollection : IAutosarObjectCollection<IDescribable>
	{
		IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps();
		IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps();
	}

	/// <summary>
	/// Transformer settings of a receiver port.
	/// </summary>
	public interface IReceiverComSpec_TransformationComSpecPropssCollection : IAutosarObjectCollection<IDescribable>
	{
		IEndToEndTransformationComSpecProps AddNewEndToEndTransformationComSpecProps();
		IUserDefinedTransformationComSpecProps AddNewUserDefinedTransformationComSpecProps();
	}

	/// <summary>
	/// A transition between two modes of a mode declaration group (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IModeTransition : IIdentifiable
	{
		ModeDeclarationObjectRef EnteredModeRef { get; }
		ModeDeclarationObjectRef ExitedModeRef { get; }
	}

	/// <summary>
	/// Collection of mode transitions.
	/// </summary>
	public interface IModeTransitionCollection : IAutosarObjectCollection<IModeTransition>
	{
		IModeTransition AddNew();
	}

	/// <summary>
	/// What a mode manager or user does on a mode error (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IModeErrorBehavior : IAutosarObject
	{
		ModeDeclarationObjectRef DefaultModeRef { get; }
		ModeErrorReactionPolicyEnum ErrorReactionPolicy { get; set; }
		bool HasErrorReactionPolicy { get; set; }
	}

	/// <summary>
	/// Order in which exclusive areas are entered (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IExclusiveAreaNestingOrder : IIdentifiable
	{
		IExclusiveAreaObjectRefCollection ExclusiveAreaRefs { get; }
	}

	/// <summary>
	/// Collection of exclusive area nesting orders.
	/// </summary>
	public interface IExclusiveAreaNestingOrderCollection : IAutosarObjectCollection<IExclusiveAreaNestingOrder>
	{
		IExclusiveAreaNestingOrder AddNew();
	}

	/// <summary>
	/// Reference to an exclusive area nesting order.
	/// </summary>
	public interface IExclusiveAreaNestingOrderObjectRef : IAutosarObjectRef
	{
		IExclusiveAreaNestingOrder Target { get; set; }
	}

	/// <summary>
	/// Reference to an exclusive area, valid under a variation condition (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IExclusiveAreaRefConditional : IAutosarObject
	{
		IExclusiveAreaObjectRef ExclusiveAreaRef { get; }
	}

	/// <summary>
	/// How an exclusive area of a component is used (AUTOSAR 4.1 and later).
	/// </summary>
	public interface ISwcExclusiveAreaPolicy : IAutosarObject
	{
		ApiPrincipleEnum ApiPrinciple { get; set; }
		bool HasApiPrinciple { get; set; }
		IExclusiveAreaObjectRef ExclusiveAreaRef { get; }
	}

	/// <summary>
	/// Whether the communication buffers of a port are locked (AUTOSAR 4.2 and later).
	/// </summary>
	public interface ICommunicationBufferLocking : IAutosarObject
	{
		bool HasSupportBufferLocking { get; }
		SupportBufferLockingEnum SupportBufferLocking { get; }
	}

	/// <summary>
	/// Connector that routes a port of a composition to another port of it (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IPassThroughSwConnector : ISwConnector
	{
		PPortPrototypeObjectRef ProvidedOuterPortRef { get; }
		RPortPrototypeObjectRef RequiredOuterPortRef { get; }
	}

	/// <summary>
	/// Rule-based value of a composite data type (AUTOSAR 4.2 and later).
	/// </summary>
	public interface ICompositeRuleBasedValueSpecification : IValueSpecification
	{
		IAutosarObjectCollection<ICompositeRuleBasedValueSpecification_Argument> Arguments { get; }
		IIdentifier Rule { get; }
	}

	/// <summary>
	/// An argument of a composite rule-based value.
	/// </summary>
	public interface ICompositeRuleBasedValueSpecification_Argument : IAutosarObject
	{
	}

	/// <summary>
	/// Rule-based value of an application data type (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IApplicationRuleBasedValueSpecification : IValueSpecification
	{
		string Category { get; }
		ISwValueCont SwValueCont { get; }
	}

	/// <summary>
	/// Rule-based numerical value (AUTOSAR 4.2 and later).
	/// </summary>
	public interface INumericalRuleBasedValueSpecification : IValueSpecification
	{
		IRuleBasedValueSpecification RuleBasedValues { get; }
	}

	/// <summary>
	/// Arguments of a value rule (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IRuleArguments : IAutosarObject
	{
		IAutosarObjectCollection<IAutosarObject> ChoiceItems { get; }
	}

	/// <summary>
	/// A value that is either a number or a text (VTF, AUTOSAR 4.2 and later).
	/// </summary>
	public interface INumericalOrText : IAutosarObject
	{
	}

	/// <summary>
	/// Value that is not available (AUTOSAR 4.2 and later).
	/// </summary>
	public interface INotAvailableValueSpecification : IValueSpecification
	{
		string DefaultPattern { get; }
	}

	/// <summary>
	/// Base of the implementation data types (AUTOSAR 4.3 and later).
	/// </summary>
	public interface IAbstractImplementationDataType : IAutosarDataType
	{
	}

	/// <summary>
	/// Reference to an implementation data type of any kind.
	/// </summary>
	public interface IAbstractImplementationDataTypeObjectRef : IAutosarObjectRef
	{
		IAbstractImplementationDataType Target { get; set; }
		IStdCppImplementationDataType TargetAsStdCppImplementationDataType { get; }
	}

	/// <summary>
	/// Reference to a system constant inside a value (SYSC).
	/// </summary>
	public interface ISwSystemconstSyscObjectRef : IAutosarObjectRef, IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Reference to a system constant inside a text (SYSC-STRING).
	/// </summary>
	public interface ISwSystemconstSyscStringObjectRef : IAutosarObjectRef, IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Reference to a unit group.
	/// </summary>
	public interface IUnitGroupObjectRef : IAutosarObjectRef
	{
	}

	/// <summary>
	/// An identifier item.
	/// </summary>
	public interface IIdentifier : IAutosarObject
	{
		string Value { get; set; }
	}

	/// <summary>
	/// Collection of symbol properties.
	/// </summary>
	public interface ISymbolPropsCollection : IAutosarObjectCollection<ISymbolProps>
	{
	}

	/// <summary>
	/// The root component prototype of a system (AUTOSAR 4.1 and later).
	/// </summary>
	public interface IRootSwComponentPrototype : IIdentifiable
	{
		SwComponentTypeObjectRef ApplicationTypeTref { get; }
	}

	/// <summary>
	/// Maps the data types of a port interface (AUTOSAR 4.3 and later).
	/// </summary>
	public interface IPortInterfaceToDataTypeMapping : IIdentifiable
	{
		IDataTypeMappingSetObjectRefCollection DataTypeMappingSetRefs { get; }
		PortInterfaceObjectRef PortInterfaceRef { get; }
	}

	/// <summary>
	/// Item of the mixed content of a boolean value: text or a system constant reference.
	/// </summary>
	public interface IBooleanValueVariationPoint_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a positive integer value: text or a system constant reference.
	/// </summary>
	public interface IPositiveIntegerValueVariationPoint_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a integer value: text or a system constant reference.
	/// </summary>
	public interface IIntegerValueVariationPoint_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a numerical value: text or a system constant reference.
	/// </summary>
	public interface INumericalValueVariationPoint_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a float value: text or a system constant reference.
	/// </summary>
	public interface IFloatValueVariationPoint_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a time value: text or a system constant reference.
	/// </summary>
	public interface ITimeValueValueVariationPoint_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a unlimited integer value: text or a system constant reference.
	/// </summary>
	public interface IUnlimitedIntegerValueVariationPoint_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a unit name: text or a system constant reference.
	/// </summary>
	public interface ISingleLanguageUnitNames_MixedContentItem : IConditionByFormula_MixedContentItem
	{
	}

	/// <summary>
	/// Item of the mixed content of a condition formula: text or a system constant reference.
	/// </summary>
	public interface IConditionByFormula_MixedContentItem : IAutosarObject
	{
	}

	/// <summary>
	/// Values given by a rule and its arguments (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IRuleBasedValueSpecification : IAutosarObject
	{
		IAutosarObjectCollection<IRuleArguments> Argumentss { get; }
		IIdentifier Rule { get; }
	}

	/// <summary>
	/// Properties of a port prototype (AUTOSAR 4.3 and later).
	/// </summary>
	public interface IPortPrototypeProps : IAutosarObject
	{
		IRPortPrototypeProps RPortPrototypeProps { get; }
	}

	/// <summary>
	/// Properties of a required port prototype (AUTOSAR 4.3 and later).
	/// </summary>
	public interface IRPortPrototypeProps : IAutosarObject
	{
		SearchIntentionEnum SearchIntention { get; set; }
		bool HasSearchIntention { get; set; }
	}

	/// <summary>
	/// A time value that may depend on system constants (AUTOSAR 4.1 and later).
	/// </summary>
	public interface ITimeValueValueVariationPoint : IAutosarObject
	{
		MixedContentItemsCollection<ITimeValueValueVariationPoint_MixedContentItem> MixedContentItems { get; }
	}

	/// <summary>
	/// Reference to a persistency data element.
	/// </summary>
	public interface IPersistencyDataElementObjectRef : IAutosarObjectRef
	{
		IPersistencyDataElement Target { get; set; }
	}

	/// <summary>
	/// The identification of a mode access point (AUTOSAR 4.2 and later).
	/// </summary>
	public interface IModeAccessPointIdent : IIdentifiable
	{
		RteApiReturnValueProvisionEnum ReturnValueProvision { get; set; }
		bool HasReturnValueProvision { get; set; }
	}
}
