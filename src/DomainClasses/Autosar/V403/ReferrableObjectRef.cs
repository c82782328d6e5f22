/*
 * Models a reference to a model element as a pair of a kind tag, Dest, and the referenced object,
 * which is held in the inherited TargetAsReferrable next to the inherited TargetPath string. The
 * Target setter stores an object and sets Dest from the first test in a fixed order that the
 * object's runtime type passes. The Target getter goes the other way: it casts the stored object
 * to the type paired with the current Dest and yields null when the cast fails. Each TargetAsXxx
 * property is a typed view that both reads and writes through Target. WriteAsXml and ReadFromXml
 * carry BASE, INDEX and DEST as attributes and the path as element text, turning underscores in
 * kind names into hyphens on the way out and back on the way in.
 */
using System;
using System.Xml;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// The state that matters here is the Dest tag declared below plus the inherited stored object
	/// and path. Callers that need the tag and the object to agree should assign through Target or
	/// one of the TargetAsXxx properties, which set both. Assigning Dest on its own leaves the
	/// stored object as it was. If the object then fails the cast paired with the new tag, Target
	/// reads null even though an object is still held.
	/// </summary>
	public class ReferrableObjectRef : torneTec.DomainClasses.Autosar.Foundation.AutosarObjectRef, ISdgContents_ChoiceItem, ISdg_ChoiceItem
	{
		/// <summary>
		/// Backing store for Dest. Until something assigns it, it holds the enum's default (zero)
		/// value. That default is what WriteAsXml puts in DEST for a reference that never had a
		/// target or a kind assigned.
		/// </summary>
		private ReferrableSubtypesEnum _dest;

		/// <summary>
		/// Assigns neither a target nor a kind, so Dest starts at the field default. The tag is
		/// first given a real value by the Target setter, a TargetAsXxx setter or ReadFromXml.
		/// </summary>
		public ReferrableObjectRef()
		{
		}

		/// <summary>
		/// Hands the owning object to the base constructor and adds no setup of its own. Dest
		/// therefore starts at its default here as well, and Target reads null until a matching
		/// object and kind are in place.
		/// </summary>
		public ReferrableObjectRef(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent)
		{
		}

		/// <summary>
		/// A plain stored value with no checks: writing it does not touch the stored object, and
		/// the Target getter trusts it completely. Example: Target = someEcucModuleDef sets Dest to
		/// ECUC_MODULE_DEF. Setting Dest = CAN_FRAME afterwards makes Target return null, because
		/// the object is not a CanFrame, while the object itself is still stored.
		/// </summary>
		public ReferrableSubtypesEnum Dest
		{
			get
			{
				return this._dest;
			}
			set
			{
				this._dest = value;
			}
		}

		/// <summary>
		/// The getter compares Dest with each kind in turn. On the equal one it returns the stored
		/// object cast with 'as' to that kind's paired type, so a failed cast gives null rather
		/// than an exception. The setter works the other way round, choosing the kind from the
		/// value's runtime type. A read right after a write returns the same object whenever the
		/// chosen kind's cast accepts that object.
		/// </summary>
		public IReferrable Target
		{
			get
			{
				// Each branch is reached only by an exact Dest match, so the order of these tests
				// changes the number of comparisons but not the result. A kind near the end, such
				// as XREF_TARGET, is compared with every kind above it first.
				if (this.Dest == ReferrableSubtypesEnum.AGE_CONSTRAINT)
				{
					// Example: with Dest = AGE_CONSTRAINT and an AgeConstraint stored, the getter
					// returns that object. With any other type stored, the as-cast yields null,
					// and this branch returns that null without trying any later branch.
					return this.TargetAsReferrable as AgeConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.ALIAS_NAME_SET)
				{
					return this.TargetAsReferrable as AliasNameSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.ANALYZED_EXECUTION_TIME)
				{
					return this.TargetAsReferrable as AnalyzedExecutionTime;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE)
				{
					return this.TargetAsReferrable as ApplicationArrayDataType;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_ARRAY_ELEMENT)
				{
					return this.TargetAsReferrable as ApplicationArrayElement;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE)
				{
					// The cast here is to IApplicationCompositeElementDataPrototype, so any stored
					// object whose type is assignable to it is returned, not only objects of one
					// exact class. The same holds wherever a branch below casts to a broad type,
					// such as IAutosarDataType, IFrame or IIdentifiable.
					return this.TargetAsReferrable as IApplicationCompositeElementDataPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_ERROR)
				{
					return this.TargetAsReferrable as ApplicationError;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE)
				{
					return this.TargetAsReferrable as ApplicationPrimitiveDataType;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE)
				{
					return this.TargetAsReferrable as ApplicationRecordDataType;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_RECORD_ELEMENT)
				{
					return this.TargetAsReferrable as ApplicationRecordElement;
				}
				if (this.Dest == ReferrableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as ApplicationSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING)
				{
					return this.TargetAsReferrable as ArbitraryEventTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.ARGUMENT_DATA_PROTOTYPE)
				{
					return this.TargetAsReferrable as ArgumentDataPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.AR_PACKAGE)
				{
					return this.TargetAsReferrable as ArPackage;
				}
				if (this.Dest == ReferrableSubtypesEnum.ASSEMBLY_SW_CONNECTOR)
				{
					return this.TargetAsReferrable as AssemblySwConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT)
				{
					return this.TargetAsReferrable as AsynchronousServerCallPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT)
				{
					return this.TargetAsReferrable as AsynchronousServerCallResultPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT)
				{
					return this.TargetAsReferrable as AsynchronousServerCallReturnsEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE)
				{
					// A stored object reaches this branch only when Dest is
					// ATOMIC_SW_COMPONENT_TYPE. An ApplicationSwComponentType put in through the
					// setter is tagged APPLICATION_SW_COMPONENT_TYPE instead, because its test
					// runs first there, and it comes back through that earlier branch. Either way
					// the same object is returned.
					return this.TargetAsReferrable as IAtomicSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.ATP_BLUEPRINT)
				{
					return this.TargetAsReferrable as IAtpBlueprint;
				}
				if (this.Dest == ReferrableSubtypesEnum.AUTOSAR_DATA_PROTOTYPE)
				{
					return this.TargetAsReferrable as IAutosarDataPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.AUTOSAR_DATA_TYPE)
				{
					return this.TargetAsReferrable as IAutosarDataType;
				}
				if (this.Dest == ReferrableSubtypesEnum.AUTOSAR_OPERATION_ARGUMENT_INSTANCE)
				{
					return this.TargetAsReferrable as AutosarOperationArgumentInstance;
				}
				if (this.Dest == ReferrableSubtypesEnum.AUTOSAR_VARIABLE_INSTANCE)
				{
					return this.TargetAsReferrable as AutosarVariableInstance;
				}
				if (this.Dest == ReferrableSubtypesEnum.BACKGROUND_EVENT)
				{
					return this.TargetAsReferrable as BackgroundEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BLUEPRINT_MAPPING_SET)
				{
					return this.TargetAsReferrable as BlueprintMappingSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_BACKGROUND_EVENT)
				{
					return this.TargetAsReferrable as BswBackgroundEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_CALLED_ENTITY)
				{
					return this.TargetAsReferrable as BswCalledEntity;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_DEBUG_INFO)
				{
					return this.TargetAsReferrable as BswDebugInfo;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT)
				{
					return this.TargetAsReferrable as BswExternalTriggerOccurredEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_EVENT)
				{
					// BSW_EVENT is the kind the setter gives any value that passes the IBswEvent
					// test and none of the tests placed before it. Objects tagged that way come
					// back through this cast; the reference returned is the stored object itself,
					// only viewed as IBswEvent.
					return this.TargetAsReferrable as IBswEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_IMPLEMENTATION)
				{
					return this.TargetAsReferrable as BswImplementation;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_INTERNAL_BEHAVIOR)
				{
					return this.TargetAsReferrable as BswInternalBehavior;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT)
				{
					return this.TargetAsReferrable as BswInternalTriggeringPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT)
				{
					return this.TargetAsReferrable as BswInternalTriggerOccurredEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_INTERRUPT_ENTITY)
				{
					return this.TargetAsReferrable as BswInterruptEntity;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MGR_NEEDS)
				{
					return this.TargetAsReferrable as BswMgrNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MODE_SWITCHED_ACK_EVENT)
				{
					return this.TargetAsReferrable as BswModeSwitchedAckEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MODE_SWITCH_EVENT)
				{
					return this.TargetAsReferrable as BswModeSwitchEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MODULE_DEPENDENCY)
				{
					return this.TargetAsReferrable as BswModuleDependency;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MODULE_DESCRIPTION)
				{
					return this.TargetAsReferrable as BswModuleDescription;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MODULE_ENTITY)
				{
					// When ReadFromXml reads BSW-MODULE-ENTITY, it stores BSW_MODULE_ENTITY. This
					// branch then needs the separately held object to be assignable to
					// IBswModuleEntity, otherwise Target reads null, because the reader sets the
					// tag only and never the object.
					return this.TargetAsReferrable as IBswModuleEntity;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MODULE_ENTRY)
				{
					return this.TargetAsReferrable as BswModuleEntry;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_MODULE_TIMING)
				{
					return this.TargetAsReferrable as BswModuleTiming;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_SCHEDULABLE_ENTITY)
				{
					return this.TargetAsReferrable as BswSchedulableEntity;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_SCHEDULER_NAME_PREFIX)
				{
					return this.TargetAsReferrable as BswSchedulerNamePrefix;
				}
				if (this.Dest == ReferrableSubtypesEnum.BSW_TIMING_EVENT)
				{
					return this.TargetAsReferrable as BswTimingEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING)
				{
					return this.TargetAsReferrable as BurstPatternEventTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET)
				{
					return this.TargetAsReferrable as CalibrationParameterValueSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_CLUSTER)
				{
					return this.TargetAsReferrable as CanCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as CanCommunicationConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_COMMUNICATION_CONTROLLER)
				{
					return this.TargetAsReferrable as CanCommunicationController;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_FRAME)
				{
					return this.TargetAsReferrable as CanFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_FRAME_TRIGGERING)
				{
					return this.TargetAsReferrable as CanFrameTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_NM_CLUSTER)
				{
					return this.TargetAsReferrable as CanNmCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_NM_NODE)
				{
					return this.TargetAsReferrable as CanNmNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_PHYSICAL_CHANNEL)
				{
					return this.TargetAsReferrable as CanPhysicalChannel;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_TP_ADDRESS)
				{
					return this.TargetAsReferrable as CanTpAddress;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_TP_CHANNEL)
				{
					return this.TargetAsReferrable as CanTpChannel;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_TP_CONFIG)
				{
					return this.TargetAsReferrable as CanTpConfig;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAN_TP_NODE)
				{
					return this.TargetAsReferrable as CanTpNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.CAPTION)
				{
					return this.TargetAsReferrable as Caption;
				}
				if (this.Dest == ReferrableSubtypesEnum.CHAPTER)
				{
					return this.TargetAsReferrable as Chapter;
				}
				if (this.Dest == ReferrableSubtypesEnum.CLIENT_SERVER_INTERFACE)
				{
					return this.TargetAsReferrable as ClientServerInterface;
				}
				if (this.Dest == ReferrableSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING)
				{
					return this.TargetAsReferrable as ClientServerInterfaceMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.CLIENT_SERVER_OPERATION)
				{
					return this.TargetAsReferrable as ClientServerOperation;
				}
				if (this.Dest == ReferrableSubtypesEnum.CODE)
				{
					return this.TargetAsReferrable as Code;
				}
				if (this.Dest == ReferrableSubtypesEnum.COLLECTION)
				{
					return this.TargetAsReferrable as Collection;
				}
				if (this.Dest == ReferrableSubtypesEnum.COMM_CONNECTOR_PORT)
				{
					return this.TargetAsReferrable as ICommConnectorPort;
				}
				if (this.Dest == ReferrableSubtypesEnum.COM_MGR_USER_NEEDS)
				{
					return this.TargetAsReferrable as ComMgrUserNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as ICommunicationConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.COMPILER)
				{
					return this.TargetAsReferrable as Compiler;
				}
				if (this.Dest == ReferrableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as ComplexDeviceDriverSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as CompositionSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.COMPU_METHOD)
				{
					return this.TargetAsReferrable as CompuMethod;
				}
				if (this.Dest == ReferrableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING)
				{
					return this.TargetAsReferrable as ConcretePatternEventTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.CONSTANT_SPECIFICATION)
				{
					return this.TargetAsReferrable as ConstantSpecification;
				}
				if (this.Dest == ReferrableSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET)
				{
					return this.TargetAsReferrable as ConstantSpecificationMappingSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.CRYPTO_SERVICE_NEEDS)
				{
					return this.TargetAsReferrable as CryptoServiceNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DATA_CONSTR)
				{
					return this.TargetAsReferrable as DataConstr;
				}
				if (this.Dest == ReferrableSubtypesEnum.DATA_PROTOTYPE)
				{
					// The getter casts to IDataPrototype whenever Dest equals DATA_PROTOTYPE, with
					// no dependence on order. In the setter, by contrast, the IDataPrototype test
					// comes after ArgumentDataPrototype and IAutosarDataPrototype, so only values
					// those earlier tests turned down are ever tagged with this kind by
					// assignment.
					return this.TargetAsReferrable as IDataPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.DATA_RECEIVED_EVENT)
				{
					return this.TargetAsReferrable as DataReceivedEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.DATA_RECEIVE_ERROR_EVENT)
				{
					return this.TargetAsReferrable as DataReceiveErrorEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.DATA_SEND_COMPLETED_EVENT)
				{
					return this.TargetAsReferrable as DataSendCompletedEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.DATA_TYPE_MAPPING_SET)
				{
					return this.TargetAsReferrable as DataTypeMappingSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.DATA_WRITE_COMPLETED_EVENT)
				{
					return this.TargetAsReferrable as DataWriteCompletedEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.DCM_I_PDU)
				{
					return this.TargetAsReferrable as DcmIPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.DEF_ITEM)
				{
					return this.TargetAsReferrable as DefItem;
				}
				if (this.Dest == ReferrableSubtypesEnum.DELEGATION_SW_CONNECTOR)
				{
					return this.TargetAsReferrable as DelegationSwConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.DEPENDENCY_ON_ARTIFACT)
				{
					return this.TargetAsReferrable as DependencyOnArtifact;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAG_EVENT_DEBOUNCE_COUNTER_BASED)
				{
					return this.TargetAsReferrable as DiagEventDebounceCounterBased;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL)
				{
					return this.TargetAsReferrable as DiagEventDebounceMonitorInternal;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAG_EVENT_DEBOUNCE_TIME_BASED)
				{
					return this.TargetAsReferrable as DiagEventDebounceTimeBased;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS)
				{
					return this.TargetAsReferrable as DiagnosticCommunicationManagerNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAGNOSTIC_EVENT_MANAGER_NEEDS)
				{
					return this.TargetAsReferrable as DiagnosticEventManagerNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS)
				{
					return this.TargetAsReferrable as DiagnosticEventNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAGNOSTIC_IO_CONTROL_NEEDS)
				{
					return this.TargetAsReferrable as DiagnosticIoControlNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAGNOSTIC_ROUTINE_NEEDS)
				{
					return this.TargetAsReferrable as DiagnosticRoutineNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS)
				{
					return this.TargetAsReferrable as DiagnosticValueNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DIAGNOSTIC_CAPABILITY_ELEMENT)
				{
					return this.TargetAsReferrable as IDiagnosticCapabilityElement;
				}
				if (this.Dest == ReferrableSubtypesEnum.DLT_USER_NEEDS)
				{
					return this.TargetAsReferrable as DltUserNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.DOCUMENTATION)
				{
					return this.TargetAsReferrable as Documentation;
				}
				if (this.Dest == ReferrableSubtypesEnum.DOCUMENTATION_CONTEXT)
				{
					return this.TargetAsReferrable as DocumentationContext;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as EcuAbstractionSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF)
				{
					return this.TargetAsReferrable as EcucAddInfoParamDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF)
				{
					return this.TargetAsReferrable as EcucBooleanParamDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF)
				{
					return this.TargetAsReferrable as EcucChoiceContainerDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF)
				{
					return this.TargetAsReferrable as EcucChoiceReferenceDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_COMMON_ATTRIBUTES)
				{
					return this.TargetAsReferrable as IEcucCommonAttributes;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_CONTAINER_DEF)
				{
					return this.TargetAsReferrable as IEcucContainerDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_CONTAINER_VALUE)
				{
					return this.TargetAsReferrable as EcucContainerValue;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_DEFINITION_COLLECTION)
				{
					return this.TargetAsReferrable as EcucDefinitionCollection;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_DEFINITION_ELEMENT)
				{
					return this.TargetAsReferrable as IEcucDefinitionElement;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_ENUMERATION_LITERAL_DEF)
				{
					return this.TargetAsReferrable as EcucEnumerationLiteralDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF)
				{
					return this.TargetAsReferrable as EcucEnumerationParamDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_FLOAT_PARAM_DEF)
				{
					return this.TargetAsReferrable as EcucFloatParamDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF)
				{
					return this.TargetAsReferrable as EcucForeignReferenceDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_FUNCTION_NAME_DEF)
				{
					return this.TargetAsReferrable as EcucFunctionNameDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF)
				{
					return this.TargetAsReferrable as EcucInstanceReferenceDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_INTEGER_PARAM_DEF)
				{
					return this.TargetAsReferrable as EcucIntegerParamDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_LINKER_SYMBOL_DEF)
				{
					return this.TargetAsReferrable as EcucLinkerSymbolDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES)
				{
					return this.TargetAsReferrable as EcucModuleConfigurationValues;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_MODULE_DEF)
				{
					return this.TargetAsReferrable as EcucModuleDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF)
				{
					return this.TargetAsReferrable as EcucMultilineStringParamDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF)
				{
					return this.TargetAsReferrable as EcucParamConfContainerDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_PARAMETER_DEF)
				{
					return this.TargetAsReferrable as IEcucParameterDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_QUERY)
				{
					return this.TargetAsReferrable as EcucQuery;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_REFERENCE_DEF)
				{
					return this.TargetAsReferrable as EcucReferenceDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_STRING_PARAM_DEF)
				{
					return this.TargetAsReferrable as EcucStringParamDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF)
				{
					return this.TargetAsReferrable as EcucSymbolicNameReferenceDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECUC_VALUE_COLLECTION)
				{
					return this.TargetAsReferrable as EcucValueCollection;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECU_INSTANCE)
				{
					return this.TargetAsReferrable as EcuInstance;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECU_MAPPING)
				{
					return this.TargetAsReferrable as EcuMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECU_PARTITION)
				{
					return this.TargetAsReferrable as EcuPartition;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECU_STATE_MGR_USER_NEEDS)
				{
					return this.TargetAsReferrable as EcuStateMgrUserNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.ECU_TIMING)
				{
					return this.TargetAsReferrable as EcuTiming;
				}
				if (this.Dest == ReferrableSubtypesEnum.END_TO_END_PROTECTION)
				{
					return this.TargetAsReferrable as EndToEndProtection;
				}
				if (this.Dest == ReferrableSubtypesEnum.END_TO_END_PROTECTION_SET)
				{
					return this.TargetAsReferrable as EndToEndProtectionSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF)
				{
					return this.TargetAsReferrable as EocExecutableEntityRef;
				}
				if (this.Dest == ReferrableSubtypesEnum.ETHERNET_CLUSTER)
				{
					return this.TargetAsReferrable as EthernetCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as EthernetCommunicationConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.ETHERNET_COMMUNICATION_CONTROLLER)
				{
					return this.TargetAsReferrable as EthernetCommunicationController;
				}
				if (this.Dest == ReferrableSubtypesEnum.ETHERNET_FRAME)
				{
					return this.TargetAsReferrable as EthernetFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.ETHERNET_FRAME_TRIGGERING)
				{
					return this.TargetAsReferrable as EthernetFrameTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL)
				{
					return this.TargetAsReferrable as EthernetPhysicalChannel;
				}
				if (this.Dest == ReferrableSubtypesEnum.EVALUATED_VARIANT_SET)
				{
					return this.TargetAsReferrable as EvaluatedVariantSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT)
				{
					return this.TargetAsReferrable as IEventTriggeringConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.EXCLUSIVE_AREA)
				{
					return this.TargetAsReferrable as ExclusiveArea;
				}
				if (this.Dest == ReferrableSubtypesEnum.EXECUTABLE_ENTITY)
				{
					return this.TargetAsReferrable as IExecutableEntity;
				}
				if (this.Dest == ReferrableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT)
				{
					return this.TargetAsReferrable as ExecutionOrderConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.EXECUTION_TIME)
				{
					return this.TargetAsReferrable as IExecutionTime;
				}
				if (this.Dest == ReferrableSubtypesEnum.EXECUTION_TIME_CONSTRAINT)
				{
					return this.TargetAsReferrable as ExecutionTimeConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT)
				{
					return this.TargetAsReferrable as ExternalTriggerOccurredEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR)
				{
					return this.TargetAsReferrable as FlatInstanceDescriptor;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLAT_MAP)
				{
					return this.TargetAsReferrable as FlatMap;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_AR_TP_CONFIG)
				{
					return this.TargetAsReferrable as FlexrayArTpConfig;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_AR_TP_NODE)
				{
					return this.TargetAsReferrable as FlexrayArTpNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_CLUSTER)
				{
					return this.TargetAsReferrable as FlexrayCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as FlexrayCommunicationConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_COMMUNICATION_CONTROLLER)
				{
					return this.TargetAsReferrable as FlexrayCommunicationController;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_FRAME)
				{
					return this.TargetAsReferrable as FlexrayFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_FRAME_TRIGGERING)
				{
					return this.TargetAsReferrable as FlexrayFrameTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_NM_CLUSTER)
				{
					return this.TargetAsReferrable as FlexrayNmCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_NM_NODE)
				{
					return this.TargetAsReferrable as FlexrayNmNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL)
				{
					return this.TargetAsReferrable as FlexrayPhysicalChannel;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_TP_CONFIG)
				{
					return this.TargetAsReferrable as FlexrayTpConfig;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL)
				{
					return this.TargetAsReferrable as FlexrayTpConnectionControl;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_TP_NODE)
				{
					return this.TargetAsReferrable as FlexrayTpNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.FLEXRAY_TP_PDU_POOL)
				{
					return this.TargetAsReferrable as FlexrayTpPduPool;
				}
				if (this.Dest == ReferrableSubtypesEnum.FRAME)
				{
					return this.TargetAsReferrable as IFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.FRAME_PORT)
				{
					return this.TargetAsReferrable as FramePort;
				}
				if (this.Dest == ReferrableSubtypesEnum.FRAME_TRIGGERING)
				{
					return this.TargetAsReferrable as IFrameTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.FUNCTION_INHIBITION_NEEDS)
				{
					return this.TargetAsReferrable as FunctionInhibitionNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.GATEWAY)
				{
					return this.TargetAsReferrable as Gateway;
				}
				if (this.Dest == ReferrableSubtypesEnum.GENERAL_PARAMETER)
				{
					return this.TargetAsReferrable as GeneralParameter;
				}
				if (this.Dest == ReferrableSubtypesEnum.HEAP_USAGE)
				{
					return this.TargetAsReferrable as IHeapUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_ATTRIBUTE_DEF)
				{
					return this.TargetAsReferrable as HwAttributeDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_ATTRIBUTE_LITERAL_DEF)
				{
					return this.TargetAsReferrable as HwAttributeLiteralDef;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_CATEGORY)
				{
					return this.TargetAsReferrable as HwCategory;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_ELEMENT)
				{
					return this.TargetAsReferrable as HwElement;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_PIN)
				{
					return this.TargetAsReferrable as HwPin;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_PIN_GROUP)
				{
					return this.TargetAsReferrable as HwPinGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_TYPE)
				{
					return this.TargetAsReferrable as HwType;
				}
				if (this.Dest == ReferrableSubtypesEnum.HW_DESCRIPTION_ENTITY)
				{
					return this.TargetAsReferrable as IHwDescriptionEntity;
				}
				if (this.Dest == ReferrableSubtypesEnum.IMPLEMENTATION)
				{
					return this.TargetAsReferrable as IImplementation;
				}
				if (this.Dest == ReferrableSubtypesEnum.IMPLEMENTATION_DATA_TYPE)
				{
					return this.TargetAsReferrable as ImplementationDataType;
				}
				if (this.Dest == ReferrableSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT)
				{
					return this.TargetAsReferrable as ImplementationDataTypeElement;
				}
				if (this.Dest == ReferrableSubtypesEnum.IDENTIFIABLE)
				{
					// IDENTIFIABLE pairs with a broad cast. The setter gives this kind to any
					// value that passes IIdentifiable and none of the tests before it, so an
					// element type tested lower in the setter that also satisfies IIdentifiable is
					// stored under this kind and read back here.
					return this.TargetAsReferrable as IIdentifiable;
				}
				if (this.Dest == ReferrableSubtypesEnum.IMPLEMENTATION_PROPS)
				{
					return this.TargetAsReferrable as IImplementationProps;
				}
				if (this.Dest == ReferrableSubtypesEnum.INTERNAL_BEHAVIOR)
				{
					return this.TargetAsReferrable as IInternalBehavior;
				}
				if (this.Dest == ReferrableSubtypesEnum.INTERNAL_TRIGGERING_POINT)
				{
					return this.TargetAsReferrable as InternalTriggeringPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT)
				{
					return this.TargetAsReferrable as InternalTriggerOccurredEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET)
				{
					return this.TargetAsReferrable as InterpolationRoutineMappingSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_PDU)
				{
					// I_PDU pairs with IPdu. Kind names reach the XML with underscores swapped for
					// hyphens, so this kind is written as I-PDU, and ReadFromXml turns I-PDU back
					// into I_PDU before parsing it.
					return this.TargetAsReferrable as IPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_PDU_PORT)
				{
					return this.TargetAsReferrable as IPduPort;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_SIGNAL)
				{
					return this.TargetAsReferrable as ISignal;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_SIGNAL_GROUP)
				{
					return this.TargetAsReferrable as ISignalGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_SIGNAL_I_PDU)
				{
					return this.TargetAsReferrable as ISignalIPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_SIGNAL_I_PDU_GROUP)
				{
					return this.TargetAsReferrable as ISignalIPduGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_SIGNAL_PORT)
				{
					return this.TargetAsReferrable as ISignalPort;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING)
				{
					return this.TargetAsReferrable as ISignalToIPduMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.I_SIGNAL_TRIGGERING)
				{
					return this.TargetAsReferrable as ISignalTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.J_1939_TP_CONFIG)
				{
					// The enum member is spelled J_1939_TP_CONFIG while the class is
					// J1939TpConfig. Only the enum name goes into the XML, where WriteAsXml
					// renders it as J-1939-TP-CONFIG.
					return this.TargetAsReferrable as J1939TpConfig;
				}
				if (this.Dest == ReferrableSubtypesEnum.J_1939_TP_NODE)
				{
					return this.TargetAsReferrable as J1939TpNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.KEYWORD)
				{
					return this.TargetAsReferrable as Keyword;
				}
				if (this.Dest == ReferrableSubtypesEnum.KEYWORD_SET)
				{
					return this.TargetAsReferrable as KeywordSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.LATENCY_TIMING_CONSTRAINT)
				{
					return this.TargetAsReferrable as LatencyTimingConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_CLUSTER)
				{
					return this.TargetAsReferrable as LinCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as LinCommunicationConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME)
				{
					return this.TargetAsReferrable as LinEventTriggeredFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_FRAME_TRIGGERING)
				{
					return this.TargetAsReferrable as LinFrameTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.LINKER)
				{
					return this.TargetAsReferrable as Linker;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_MASTER)
				{
					return this.TargetAsReferrable as LinMaster;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_PHYSICAL_CHANNEL)
				{
					return this.TargetAsReferrable as LinPhysicalChannel;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_SCHEDULE_TABLE)
				{
					return this.TargetAsReferrable as LinScheduleTable;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_SLAVE)
				{
					return this.TargetAsReferrable as LinSlave;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_SPORADIC_FRAME)
				{
					return this.TargetAsReferrable as LinSporadicFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_TP_CONFIG)
				{
					return this.TargetAsReferrable as LinTpConfig;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_TP_NODE)
				{
					return this.TargetAsReferrable as LinTpNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.LIN_UNCONDITIONAL_FRAME)
				{
					return this.TargetAsReferrable as LinUnconditionalFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.LOGIC_ADDRESS)
				{
					return this.TargetAsReferrable as LogicAddress;
				}
				if (this.Dest == ReferrableSubtypesEnum.MC_DATA_INSTANCE)
				{
					return this.TargetAsReferrable as McDataInstance;
				}
				if (this.Dest == ReferrableSubtypesEnum.MEASURED_EXECUTION_TIME)
				{
					return this.TargetAsReferrable as MeasuredExecutionTime;
				}
				if (this.Dest == ReferrableSubtypesEnum.MEASURED_HEAP_USAGE)
				{
					return this.TargetAsReferrable as MeasuredHeapUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.MEASURED_STACK_USAGE)
				{
					return this.TargetAsReferrable as MeasuredStackUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.MEMORY_SECTION)
				{
					return this.TargetAsReferrable as MemorySection;
				}
				if (this.Dest == ReferrableSubtypesEnum.MODE_DECLARATION)
				{
					return this.TargetAsReferrable as ModeDeclaration;
				}
				if (this.Dest == ReferrableSubtypesEnum.MODE_DECLARATION_GROUP)
				{
					return this.TargetAsReferrable as ModeDeclarationGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE)
				{
					return this.TargetAsReferrable as ModeDeclarationGroupPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.MODE_INTERFACE_MAPPING)
				{
					return this.TargetAsReferrable as ModeInterfaceMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.MODE_SWITCHED_ACK_EVENT)
				{
					return this.TargetAsReferrable as ModeSwitchedAckEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.MODE_SWITCH_INTERFACE)
				{
					return this.TargetAsReferrable as ModeSwitchInterface;
				}
				if (this.Dest == ReferrableSubtypesEnum.MODE_SWITCH_POINT)
				{
					return this.TargetAsReferrable as ModeSwitchPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.MULTIPLEXED_I_PDU)
				{
					return this.TargetAsReferrable as MultiplexedIPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.NM_CLUSTER)
				{
					return this.TargetAsReferrable as INmCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.NM_CONFIG)
				{
					return this.TargetAsReferrable as NmConfig;
				}
				if (this.Dest == ReferrableSubtypesEnum.NM_ECU)
				{
					return this.TargetAsReferrable as NmEcu;
				}
				if (this.Dest == ReferrableSubtypesEnum.NM_NODE)
				{
					return this.TargetAsReferrable as INmNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.NM_PDU)
				{
					return this.TargetAsReferrable as NmPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.N_PDU)
				{
					return this.TargetAsReferrable as NPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.NV_BLOCK_DESCRIPTOR)
				{
					return this.TargetAsReferrable as NvBlockDescriptor;
				}
				if (this.Dest == ReferrableSubtypesEnum.NV_BLOCK_NEEDS)
				{
					return this.TargetAsReferrable as NvBlockNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as NvBlockSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.NV_DATA_INTERFACE)
				{
					return this.TargetAsReferrable as NvDataInterface;
				}
				if (this.Dest == ReferrableSubtypesEnum.OBD_CONTROL_SERVICE_NEEDS)
				{
					return this.TargetAsReferrable as ObdControlServiceNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.OBD_INFO_SERVICE_NEEDS)
				{
					return this.TargetAsReferrable as ObdInfoServiceNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.OBD_MONITOR_SERVICE_NEEDS)
				{
					return this.TargetAsReferrable as ObdMonitorServiceNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.OBD_PID_SERVICE_NEEDS)
				{
					return this.TargetAsReferrable as ObdPidServiceNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.OBD_RATIO_SERVICE_NEEDS)
				{
					return this.TargetAsReferrable as ObdRatioServiceNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.OFFSET_TIMING_CONSTRAINT)
				{
					return this.TargetAsReferrable as OffsetTimingConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.OPERATION_INVOKED_EVENT)
				{
					return this.TargetAsReferrable as OperationInvokedEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.PACKAGEABLE_ELEMENT)
				{
					// PACKAGEABLE_ELEMENT casts to IPackageableElement. In the setter this test
					// sits after AR_PACKAGE and many other kinds, so assignment gives this tag
					// only to values that none of those earlier tests accepted. A tag read from
					// XML can still select it directly.
					return this.TargetAsReferrable as IPackageableElement;
				}
				if (this.Dest == ReferrableSubtypesEnum.PARAMETER_ACCESS)
				{
					return this.TargetAsReferrable as ParameterAccess;
				}
				if (this.Dest == ReferrableSubtypesEnum.PARAMETER_DATA_PROTOTYPE)
				{
					return this.TargetAsReferrable as ParameterDataPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.PARAMETER_INTERFACE)
				{
					return this.TargetAsReferrable as ParameterInterface;
				}
				if (this.Dest == ReferrableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as ParameterSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.PDU)
				{
					return this.TargetAsReferrable as IPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.PDUR_I_PDU_GROUP)
				{
					return this.TargetAsReferrable as PdurIPduGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.PDU_TO_FRAME_MAPPING)
				{
					return this.TargetAsReferrable as PduToFrameMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.PDU_TRIGGERING)
				{
					return this.TargetAsReferrable as PduTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.PER_INSTANCE_MEMORY)
				{
					return this.TargetAsReferrable as PerInstanceMemory;
				}
				if (this.Dest == ReferrableSubtypesEnum.PERIODIC_EVENT_TRIGGERING)
				{
					return this.TargetAsReferrable as PeriodicEventTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.PHYSICAL_CHANNEL)
				{
					return this.TargetAsReferrable as IPhysicalChannel;
				}
				if (this.Dest == ReferrableSubtypesEnum.PHYSICAL_DIMENSION)
				{
					return this.TargetAsReferrable as PhysicalDimension;
				}
				if (this.Dest == ReferrableSubtypesEnum.PORT_GROUP)
				{
					return this.TargetAsReferrable as PortGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.PORT_INTERFACE)
				{
					return this.TargetAsReferrable as IPortInterface;
				}
				if (this.Dest == ReferrableSubtypesEnum.PORT_INTERFACE_MAPPING_SET)
				{
					return this.TargetAsReferrable as PortInterfaceMappingSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.PORT_PROTOTYPE)
				{
					return this.TargetAsReferrable as IPortPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT)
				{
					return this.TargetAsReferrable as PortPrototypeBlueprint;
				}
				if (this.Dest == ReferrableSubtypesEnum.POST_BUILD_VARIANT_CRITERION)
				{
					return this.TargetAsReferrable as PostBuildVariantCriterion;
				}
				if (this.Dest == ReferrableSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET)
				{
					return this.TargetAsReferrable as PostBuildVariantCriterionValueSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.P_PORT_PROTOTYPE)
				{
					return this.TargetAsReferrable as PPortPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.PREDEFINED_VARIANT)
				{
					return this.TargetAsReferrable as PredefinedVariant;
				}
				if (this.Dest == ReferrableSubtypesEnum.RESOURCE_CONSUMPTION)
				{
					return this.TargetAsReferrable as ResourceConsumption;
				}
				if (this.Dest == ReferrableSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE)
				{
					return this.TargetAsReferrable as RootSwCompositionPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.ROUGH_ESTIMATE_HEAP_USAGE)
				{
					return this.TargetAsReferrable as RoughEstimateHeapUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.ROUGH_ESTIMATE_OF_EXECUTION_TIME)
				{
					return this.TargetAsReferrable as RoughEstimateOfExecutionTime;
				}
				if (this.Dest == ReferrableSubtypesEnum.ROUGH_ESTIMATE_STACK_USAGE)
				{
					return this.TargetAsReferrable as RoughEstimateStackUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.R_PORT_PROTOTYPE)
				{
					return this.TargetAsReferrable as RPortPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.RTE_EVENT)
				{
					// RTE_EVENT pairs with IRteEvent. Event classes the setter tests before
					// IRteEvent, such as BackgroundEvent, DataReceivedEvent and
					// OperationInvokedEvent, keep their own kinds and are read back through their
					// own branches above, not through this one.
					return this.TargetAsReferrable as IRteEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.RUNNABLE_ENTITY)
				{
					return this.TargetAsReferrable as RunnableEntity;
				}
				if (this.Dest == ReferrableSubtypesEnum.SDG_CAPTION)
				{
					return this.TargetAsReferrable as SdgCaption;
				}
				if (this.Dest == ReferrableSubtypesEnum.MULTILANGUAGE_REFERRABLE)
				{
					// MULTILANGUAGE_REFERRABLE casts to IMultilanguageReferrable. Like the other
					// broad casts, it returns the stored object unchanged whenever the object's
					// type is assignable to the interface, whatever its concrete class.
					return this.TargetAsReferrable as IMultilanguageReferrable;
				}
				if (this.Dest == ReferrableSubtypesEnum.SECTION_NAME_PREFIX)
				{
					return this.TargetAsReferrable as SectionNamePrefix;
				}
				if (this.Dest == ReferrableSubtypesEnum.SENDER_RECEIVER_INTERFACE)
				{
					return this.TargetAsReferrable as SenderReceiverInterface;
				}
				if (this.Dest == ReferrableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as SensorActuatorSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.SERVER_CALL_POINT)
				{
					return this.TargetAsReferrable as IServerCallPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as ServiceProxySwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as ServiceSwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.SIMULATED_EXECUTION_TIME)
				{
					return this.TargetAsReferrable as SimulatedExecutionTime;
				}
				if (this.Dest == ReferrableSubtypesEnum.SINGLE_LANGUAGE_REFERRABLE)
				{
					return this.TargetAsReferrable as ISingleLanguageReferrable;
				}
				if (this.Dest == ReferrableSubtypesEnum.SOCKET_ADDRESS)
				{
					return this.TargetAsReferrable as SocketAddress;
				}
				if (this.Dest == ReferrableSubtypesEnum.SPORADIC_EVENT_TRIGGERING)
				{
					return this.TargetAsReferrable as SporadicEventTriggering;
				}
				if (this.Dest == ReferrableSubtypesEnum.STACK_USAGE)
				{
					return this.TargetAsReferrable as IStackUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.STD)
				{
					return this.TargetAsReferrable as Std;
				}
				if (this.Dest == ReferrableSubtypesEnum.STRUCTURED_REQ)
				{
					return this.TargetAsReferrable as StructuredReq;
				}
				if (this.Dest == ReferrableSubtypesEnum.SUPERVISED_ENTITY_NEEDS)
				{
					return this.TargetAsReferrable as SupervisedEntityNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_ADDR_METHOD)
				{
					return this.TargetAsReferrable as SwAddrMethod;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_AXIS_TYPE)
				{
					return this.TargetAsReferrable as SwAxisType;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_BASE_TYPE)
				{
					return this.TargetAsReferrable as SwBaseType;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_BSW_MAPPING)
				{
					return this.TargetAsReferrable as SwcBswMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_IMPLEMENTATION)
				{
					return this.TargetAsReferrable as SwcImplementation;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_INTERNAL_BEHAVIOR)
				{
					return this.TargetAsReferrable as SwcInternalBehavior;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_MODE_SWITCH_EVENT)
				{
					return this.TargetAsReferrable as SwcModeSwitchEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_COMPONENT_PROTOTYPE)
				{
					return this.TargetAsReferrable as SwComponentPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_COMPONENT_TYPE)
				{
					return this.TargetAsReferrable as ISwComponentType;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_CONNECTOR)
				{
					return this.TargetAsReferrable as ISwConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_SERVICE_DEPENDENCY)
				{
					return this.TargetAsReferrable as SwcServiceDependency;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_TIMING)
				{
					return this.TargetAsReferrable as SwcTiming;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_TO_ECU_MAPPING)
				{
					return this.TargetAsReferrable as SwcToEcuMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.SWC_TO_IMPL_MAPPING)
				{
					return this.TargetAsReferrable as SwcToImplMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE)
				{
					return this.TargetAsReferrable as SwGenericAxisParamType;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_RECORD_LAYOUT)
				{
					return this.TargetAsReferrable as SwRecordLayout;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_SERVICE_ARG)
				{
					return this.TargetAsReferrable as SwServiceArg;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_SYSTEMCONST)
				{
					return this.TargetAsReferrable as SwSystemconst;
				}
				if (this.Dest == ReferrableSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET)
				{
					return this.TargetAsReferrable as SwSystemconstantValueSet;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYMBOL_PROPS)
				{
					return this.TargetAsReferrable as SymbolProps;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT)
				{
					return this.TargetAsReferrable as SynchronizationTimingConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT)
				{
					return this.TargetAsReferrable as SynchronousServerCallPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYNC_TIME_BASE_MGR_USER_NEEDS)
				{
					return this.TargetAsReferrable as SyncTimeBaseMgrUserNeeds;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYSTEM)
				{
					// The SYSTEM kind pairs with the ArSystem class. Its XML text is SYSTEM, with
					// no hyphen, since the name contains no underscore.
					return this.TargetAsReferrable as ArSystem;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYSTEM_MAPPING)
				{
					return this.TargetAsReferrable as SystemMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYSTEM_SIGNAL)
				{
					return this.TargetAsReferrable as SystemSignal;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYSTEM_SIGNAL_GROUP)
				{
					return this.TargetAsReferrable as SystemSignalGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.SYSTEM_TIMING)
				{
					return this.TargetAsReferrable as SystemTiming;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_BSW)
				{
					return this.TargetAsReferrable as ITdEventBsw;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR)
				{
					return this.TargetAsReferrable as TdEventBswInternalBehavior;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION)
				{
					return this.TargetAsReferrable as TdEventBswModeDeclaration;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_BSW_MODULE)
				{
					return this.TargetAsReferrable as TdEventBswModule;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_COM)
				{
					return this.TargetAsReferrable as ITdEventCom;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_COMPLEX)
				{
					return this.TargetAsReferrable as TdEventComplex;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_CYCLE_START)
				{
					return this.TargetAsReferrable as ITdEventCycleStart;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_FRAME)
				{
					return this.TargetAsReferrable as TdEventFrame;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START)
				{
					return this.TargetAsReferrable as TdEventFrClusterCycleStart;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_I_PDU)
				{
					return this.TargetAsReferrable as TdEventIPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_I_SIGNAL)
				{
					return this.TargetAsReferrable as TdEventISignal;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_MODE_DECLARATION)
				{
					return this.TargetAsReferrable as TdEventModeDeclaration;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_OPERATION)
				{
					return this.TargetAsReferrable as TdEventOperation;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR)
				{
					return this.TargetAsReferrable as TdEventSwcInternalBehavior;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START)
				{
					return this.TargetAsReferrable as TdEventTtCanCycleStart;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE)
				{
					return this.TargetAsReferrable as TdEventVariableDataPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.TD_EVENT_VFB)
				{
					return this.TargetAsReferrable as ITdEventVfb;
				}
				if (this.Dest == ReferrableSubtypesEnum.TIMING_CONSTRAINT)
				{
					return this.TargetAsReferrable as ITimingConstraint;
				}
				if (this.Dest == ReferrableSubtypesEnum.TIMING_DESCRIPTION_EVENT)
				{
					return this.TargetAsReferrable as ITimingDescriptionEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN)
				{
					return this.TargetAsReferrable as TimingDescriptionEventChain;
				}
				if (this.Dest == ReferrableSubtypesEnum.TIMING_DESCRIPTION)
				{
					return this.TargetAsReferrable as ITimingDescription;
				}
				if (this.Dest == ReferrableSubtypesEnum.TIMING_EVENT)
				{
					return this.TargetAsReferrable as TimingEvent;
				}
				if (this.Dest == ReferrableSubtypesEnum.TIMING_EXTENSION)
				{
					return this.TargetAsReferrable as ITimingExtension;
				}
				if (this.Dest == ReferrableSubtypesEnum.TOPIC_1)
				{
					// TOPIC_1 pairs with Topic1 and is written to XML as TOPIC-1. ReadFromXml maps
					// TOPIC-1 back to TOPIC_1 before calling Enum.Parse.
					return this.TargetAsReferrable as Topic1;
				}
				if (this.Dest == ReferrableSubtypesEnum.TP_ADDRESS)
				{
					return this.TargetAsReferrable as TpAddress;
				}
				if (this.Dest == ReferrableSubtypesEnum.TP_CONFIG)
				{
					return this.TargetAsReferrable as ITpConfig;
				}
				if (this.Dest == ReferrableSubtypesEnum.TRACEABLE_TEXT)
				{
					return this.TargetAsReferrable as TraceableText;
				}
				if (this.Dest == ReferrableSubtypesEnum.TRACE_REFERRABLE)
				{
					return this.TargetAsReferrable as ITraceReferrable;
				}
				if (this.Dest == ReferrableSubtypesEnum.TRACEABLE)
				{
					return this.TargetAsReferrable as ITraceable;
				}
				if (this.Dest == ReferrableSubtypesEnum.TRIGGER)
				{
					return this.TargetAsReferrable as Trigger;
				}
				if (this.Dest == ReferrableSubtypesEnum.TRIGGER_INTERFACE)
				{
					return this.TargetAsReferrable as TriggerInterface;
				}
				if (this.Dest == ReferrableSubtypesEnum.TRIGGER_INTERFACE_MAPPING)
				{
					return this.TargetAsReferrable as TriggerInterfaceMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.TTCAN_CLUSTER)
				{
					return this.TargetAsReferrable as TtcanCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR)
				{
					return this.TargetAsReferrable as TtcanCommunicationConnector;
				}
				if (this.Dest == ReferrableSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER)
				{
					return this.TargetAsReferrable as TtcanCommunicationController;
				}
				if (this.Dest == ReferrableSubtypesEnum.TTCAN_PHYSICAL_CHANNEL)
				{
					return this.TargetAsReferrable as TtcanPhysicalChannel;
				}
				if (this.Dest == ReferrableSubtypesEnum.UDP_NM_CLUSTER)
				{
					return this.TargetAsReferrable as UdpNmCluster;
				}
				if (this.Dest == ReferrableSubtypesEnum.UDP_NM_NODE)
				{
					return this.TargetAsReferrable as UdpNmNode;
				}
				if (this.Dest == ReferrableSubtypesEnum.UNIT)
				{
					return this.TargetAsReferrable as Unit;
				}
				if (this.Dest == ReferrableSubtypesEnum.UNIT_GROUP)
				{
					return this.TargetAsReferrable as UnitGroup;
				}
				if (this.Dest == ReferrableSubtypesEnum.USER_DEFINED_I_PDU)
				{
					return this.TargetAsReferrable as UserDefinedIPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.USER_DEFINED_PDU)
				{
					return this.TargetAsReferrable as UserDefinedPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.VARIABLE_ACCESS)
				{
					return this.TargetAsReferrable as VariableAccess;
				}
				if (this.Dest == ReferrableSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING)
				{
					return this.TargetAsReferrable as VariableAndParameterInterfaceMapping;
				}
				if (this.Dest == ReferrableSubtypesEnum.VARIABLE_DATA_PROTOTYPE)
				{
					return this.TargetAsReferrable as VariableDataPrototype;
				}
				if (this.Dest == ReferrableSubtypesEnum.VARIATION_POINT_PROXY)
				{
					return this.TargetAsReferrable as VariationPointProxy;
				}
				if (this.Dest == ReferrableSubtypesEnum.VFB_TIMING)
				{
					return this.TargetAsReferrable as VfbTiming;
				}
				if (this.Dest == ReferrableSubtypesEnum.WAIT_POINT)
				{
					return this.TargetAsReferrable as WaitPoint;
				}
				if (this.Dest == ReferrableSubtypesEnum.WORST_CASE_HEAP_USAGE)
				{
					return this.TargetAsReferrable as WorstCaseHeapUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.WORST_CASE_STACK_USAGE)
				{
					return this.TargetAsReferrable as WorstCaseStackUsage;
				}
				if (this.Dest == ReferrableSubtypesEnum.XCP_PDU)
				{
					return this.TargetAsReferrable as XcpPdu;
				}
				if (this.Dest == ReferrableSubtypesEnum.XDOC)
				{
					return this.TargetAsReferrable as Xdoc;
				}
				if (this.Dest == ReferrableSubtypesEnum.XFILE)
				{
					return this.TargetAsReferrable as Xfile;
				}
				if (this.Dest == ReferrableSubtypesEnum.XREF_TARGET)
				{
					return this.TargetAsReferrable as XrefTarget;
				}
				if (this.Dest == ReferrableSubtypesEnum.REFERRABLE)
				{
					// Catch-all pairing. The cast to IReferrable accepts any object that went in
					// through the Target setter, because the setter's value has type IReferrable.
					// A reference tagged REFERRABLE therefore reads back whatever was stored that
					// way.
					return this.TargetAsReferrable as IReferrable;
				}
				// Reached when Dest holds a value none of the tests above covers, for example a
				// number read from XML that matches no kind. No object is returned then, even if
				// one is stored.
				return null;
			}
			set
			{
				// The object is stored first and unconditionally, so every branch below only
				// decides Dest. The tests run from top to bottom and the first one the value
				// passes wins. For a value that satisfies several of them, the earliest test in
				// this list fixes its kind and therefore the DEST that WriteAsXml will write.
				this.TargetAsReferrable = value;
				// Example: an AgeConstraint passes this first test, Dest becomes AGE_CONSTRAINT,
				// and no later test is evaluated.
				if (value is AgeConstraint)
				{
					this.Dest = ReferrableSubtypesEnum.AGE_CONSTRAINT;
				}
				else if (value is AliasNameSet)
				{
					this.Dest = ReferrableSubtypesEnum.ALIAS_NAME_SET;
				}
				else if (value is AnalyzedExecutionTime)
				{
					this.Dest = ReferrableSubtypesEnum.ANALYZED_EXECUTION_TIME;
				}
				else if (value is ApplicationArrayDataType)
				{
					this.Dest = ReferrableSubtypesEnum.APPLICATION_ARRAY_DATA_TYPE;
				}
				else if (value is ApplicationArrayElement)
				{
					this.Dest = ReferrableSubtypesEnum.APPLICATION_ARRAY_ELEMENT;
				}
				else if (value is IApplicationCompositeElementDataPrototype)
				{
					// Values assignable to IApplicationCompositeElementDataPrototype get this kind
					// here, ahead of ApplicationPrimitiveDataType, ApplicationRecordDataType and
					// every other test below. A later test such a value would also pass is never
					// reached.
					this.Dest = ReferrableSubtypesEnum.APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE;
				}
				else if (value is ApplicationError)
				{
					this.Dest = ReferrableSubtypesEnum.APPLICATION_ERROR;
				}
				else if (value is ApplicationPrimitiveDataType)
				{
					this.Dest = ReferrableSubtypesEnum.APPLICATION_PRIMITIVE_DATA_TYPE;
				}
				else if (value is ApplicationRecordDataType)
				{
					this.Dest = ReferrableSubtypesEnum.APPLICATION_RECORD_DATA_TYPE;
				}
				else if (value is ApplicationRecordElement)
				{
					this.Dest = ReferrableSubtypesEnum.APPLICATION_RECORD_ELEMENT;
				}
				else if (value is ApplicationSwComponentType)
				{
					// ApplicationSwComponentType is tested before IAtomicSwComponentType further
					// down, so an ApplicationSwComponentType keeps this kind even if it also
					// satisfies that broader test.
					this.Dest = ReferrableSubtypesEnum.APPLICATION_SW_COMPONENT_TYPE;
				}
				else if (value is ArbitraryEventTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.ARBITRARY_EVENT_TRIGGERING;
				}
				else if (value is ArgumentDataPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.ARGUMENT_DATA_PROTOTYPE;
				}
				else if (value is ArPackage)
				{
					this.Dest = ReferrableSubtypesEnum.AR_PACKAGE;
				}
				else if (value is AssemblySwConnector)
				{
					this.Dest = ReferrableSubtypesEnum.ASSEMBLY_SW_CONNECTOR;
				}
				else if (value is AsynchronousServerCallPoint)
				{
					this.Dest = ReferrableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_POINT;
				}
				else if (value is AsynchronousServerCallResultPoint)
				{
					this.Dest = ReferrableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RESULT_POINT;
				}
				else if (value is AsynchronousServerCallReturnsEvent)
				{
					this.Dest = ReferrableSubtypesEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT;
				}
				else if (value is IAtomicSwComponentType)
				{
					// Reached only by values that failed every test above.
					// ComplexDeviceDriverSwComponentType, CompositionSwComponentType,
					// EcuAbstractionSwComponentType and other component classes are tested lower
					// down, so each is tagged ATOMIC_SW_COMPONENT_TYPE here instead if it
					// satisfies IAtomicSwComponentType. The typed accessors still find such an
					// object, because their final cast checks its runtime type.
					this.Dest = ReferrableSubtypesEnum.ATOMIC_SW_COMPONENT_TYPE;
				}
				else if (value is IAtpBlueprint)
				{
					this.Dest = ReferrableSubtypesEnum.ATP_BLUEPRINT;
				}
				else if (value is IAutosarDataPrototype)
				{
					// A value satisfying IAutosarDataPrototype gets this kind here, even if it
					// would also pass IDataPrototype or the ParameterDataPrototype and
					// VariableDataPrototype tests further down. ArgumentDataPrototype, tested
					// above, keeps its own kind.
					this.Dest = ReferrableSubtypesEnum.AUTOSAR_DATA_PROTOTYPE;
				}
				else if (value is IAutosarDataType)
				{
					// The same first-match rule holds for data types. ApplicationArrayDataType,
					// ApplicationPrimitiveDataType and ApplicationRecordDataType are tested above
					// and keep their own kinds. ImplementationDataType, tested much lower, is
					// tagged AUTOSAR_DATA_TYPE here instead if it satisfies IAutosarDataType.
					this.Dest = ReferrableSubtypesEnum.AUTOSAR_DATA_TYPE;
				}
				else if (value is AutosarOperationArgumentInstance)
				{
					this.Dest = ReferrableSubtypesEnum.AUTOSAR_OPERATION_ARGUMENT_INSTANCE;
				}
				else if (value is AutosarVariableInstance)
				{
					this.Dest = ReferrableSubtypesEnum.AUTOSAR_VARIABLE_INSTANCE;
				}
				else if (value is BackgroundEvent)
				{
					this.Dest = ReferrableSubtypesEnum.BACKGROUND_EVENT;
				}
				else if (value is BlueprintMappingSet)
				{
					this.Dest = ReferrableSubtypesEnum.BLUEPRINT_MAPPING_SET;
				}
				else if (value is BswBackgroundEvent)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_BACKGROUND_EVENT;
				}
				else if (value is BswCalledEntity)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_CALLED_ENTITY;
				}
				else if (value is BswDebugInfo)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_DEBUG_INFO;
				}
				else if (value is BswExternalTriggerOccurredEvent)
				{
					// This class is tested just ahead of IBswEvent, so it keeps its own kind
					// whether or not it also satisfies that test. BswBackgroundEvent, tested a few
					// lines earlier, is in the same position.
					this.Dest = ReferrableSubtypesEnum.BSW_EXTERNAL_TRIGGER_OCCURRED_EVENT;
				}
				else if (value is IBswEvent)
				{
					// BswInternalTriggerOccurredEvent, BswModeSwitchedAckEvent, BswModeSwitchEvent
					// and BswTimingEvent are tested after this line. Each reaches its own kind
					// only if it does not satisfy IBswEvent; otherwise it is tagged BSW_EVENT
					// here, and that is the DEST written to XML.
					this.Dest = ReferrableSubtypesEnum.BSW_EVENT;
				}
				else if (value is BswImplementation)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_IMPLEMENTATION;
				}
				else if (value is BswInternalBehavior)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_INTERNAL_BEHAVIOR;
				}
				else if (value is BswInternalTriggeringPoint)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_INTERNAL_TRIGGERING_POINT;
				}
				else if (value is BswInternalTriggerOccurredEvent)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_INTERNAL_TRIGGER_OCCURRED_EVENT;
				}
				else if (value is BswInterruptEntity)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_INTERRUPT_ENTITY;
				}
				else if (value is BswMgrNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_MGR_NEEDS;
				}
				else if (value is BswModeSwitchedAckEvent)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_MODE_SWITCHED_ACK_EVENT;
				}
				else if (value is BswModeSwitchEvent)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_MODE_SWITCH_EVENT;
				}
				else if (value is BswModuleDependency)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_MODULE_DEPENDENCY;
				}
				else if (value is BswModuleDescription)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_MODULE_DESCRIPTION;
				}
				else if (value is IBswModuleEntity)
				{
					// BswCalledEntity and BswInterruptEntity are tested above and keep their own
					// kinds. BswSchedulableEntity, tested below, is tagged BSW_MODULE_ENTITY here
					// whenever it satisfies IBswModuleEntity.
					this.Dest = ReferrableSubtypesEnum.BSW_MODULE_ENTITY;
				}
				else if (value is BswModuleEntry)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_MODULE_ENTRY;
				}
				else if (value is BswModuleTiming)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_MODULE_TIMING;
				}
				else if (value is BswSchedulableEntity)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_SCHEDULABLE_ENTITY;
				}
				else if (value is BswSchedulerNamePrefix)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_SCHEDULER_NAME_PREFIX;
				}
				else if (value is BswTimingEvent)
				{
					this.Dest = ReferrableSubtypesEnum.BSW_TIMING_EVENT;
				}
				else if (value is BurstPatternEventTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.BURST_PATTERN_EVENT_TRIGGERING;
				}
				else if (value is CalibrationParameterValueSet)
				{
					this.Dest = ReferrableSubtypesEnum.CALIBRATION_PARAMETER_VALUE_SET;
				}
				else if (value is CanCluster)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_CLUSTER;
				}
				else if (value is CanCommunicationConnector)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_COMMUNICATION_CONNECTOR;
				}
				else if (value is CanCommunicationController)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_COMMUNICATION_CONTROLLER;
				}
				else if (value is CanFrame)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_FRAME;
				}
				else if (value is CanFrameTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_FRAME_TRIGGERING;
				}
				else if (value is CanNmCluster)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_NM_CLUSTER;
				}
				else if (value is CanNmNode)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_NM_NODE;
				}
				else if (value is CanPhysicalChannel)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_PHYSICAL_CHANNEL;
				}
				else if (value is CanTpAddress)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_TP_ADDRESS;
				}
				else if (value is CanTpChannel)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_TP_CHANNEL;
				}
				else if (value is CanTpConfig)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_TP_CONFIG;
				}
				else if (value is CanTpNode)
				{
					this.Dest = ReferrableSubtypesEnum.CAN_TP_NODE;
				}
				else if (value is Caption)
				{
					this.Dest = ReferrableSubtypesEnum.CAPTION;
				}
				else if (value is Chapter)
				{
					this.Dest = ReferrableSubtypesEnum.CHAPTER;
				}
				else if (value is ClientServerInterface)
				{
					this.Dest = ReferrableSubtypesEnum.CLIENT_SERVER_INTERFACE;
				}
				else if (value is ClientServerInterfaceMapping)
				{
					this.Dest = ReferrableSubtypesEnum.CLIENT_SERVER_INTERFACE_MAPPING;
				}
				else if (value is ClientServerOperation)
				{
					this.Dest = ReferrableSubtypesEnum.CLIENT_SERVER_OPERATION;
				}
				else if (value is Code)
				{
					this.Dest = ReferrableSubtypesEnum.CODE;
				}
				else if (value is Collection)
				{
					this.Dest = ReferrableSubtypesEnum.COLLECTION;
				}
				else if (value is ICommConnectorPort)
				{
					// FramePort, IPduPort and ISignalPort are tested further down. Each is tagged
					// COMM_CONNECTOR_PORT here instead if its type passes the ICommConnectorPort
					// test.
					this.Dest = ReferrableSubtypesEnum.COMM_CONNECTOR_PORT;
				}
				else if (value is ComMgrUserNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.COM_MGR_USER_NEEDS;
				}
				else if (value is ICommunicationConnector)
				{
					// CanCommunicationConnector is tested above this line and keeps its own kind.
					// The Ethernet, Flexray, Lin and Ttcan connector classes are tested below, so
					// any of them that satisfies ICommunicationConnector is tagged
					// COMMUNICATION_CONNECTOR here.
					this.Dest = ReferrableSubtypesEnum.COMMUNICATION_CONNECTOR;
				}
				else if (value is Compiler)
				{
					this.Dest = ReferrableSubtypesEnum.COMPILER;
				}
				else if (value is ComplexDeviceDriverSwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.COMPLEX_DEVICE_DRIVER_SW_COMPONENT_TYPE;
				}
				else if (value is CompositionSwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.COMPOSITION_SW_COMPONENT_TYPE;
				}
				else if (value is CompuMethod)
				{
					this.Dest = ReferrableSubtypesEnum.COMPU_METHOD;
				}
				else if (value is ConcretePatternEventTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.CONCRETE_PATTERN_EVENT_TRIGGERING;
				}
				else if (value is ConstantSpecification)
				{
					this.Dest = ReferrableSubtypesEnum.CONSTANT_SPECIFICATION;
				}
				else if (value is ConstantSpecificationMappingSet)
				{
					this.Dest = ReferrableSubtypesEnum.CONSTANT_SPECIFICATION_MAPPING_SET;
				}
				else if (value is CryptoServiceNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.CRYPTO_SERVICE_NEEDS;
				}
				else if (value is DataConstr)
				{
					this.Dest = ReferrableSubtypesEnum.DATA_CONSTR;
				}
				else if (value is IDataPrototype)
				{
					// By this point IAutosarDataPrototype, ArgumentDataPrototype and the
					// application element tests have already had their turn.
					// ParameterDataPrototype, VariableDataPrototype and
					// ImplementationDataTypeElement, tested below, reach their own kinds only if
					// they fail IDataPrototype as well.
					this.Dest = ReferrableSubtypesEnum.DATA_PROTOTYPE;
				}
				else if (value is DataReceivedEvent)
				{
					this.Dest = ReferrableSubtypesEnum.DATA_RECEIVED_EVENT;
				}
				else if (value is DataReceiveErrorEvent)
				{
					this.Dest = ReferrableSubtypesEnum.DATA_RECEIVE_ERROR_EVENT;
				}
				else if (value is DataSendCompletedEvent)
				{
					this.Dest = ReferrableSubtypesEnum.DATA_SEND_COMPLETED_EVENT;
				}
				else if (value is DataTypeMappingSet)
				{
					this.Dest = ReferrableSubtypesEnum.DATA_TYPE_MAPPING_SET;
				}
				else if (value is DataWriteCompletedEvent)
				{
					this.Dest = ReferrableSubtypesEnum.DATA_WRITE_COMPLETED_EVENT;
				}
				else if (value is DcmIPdu)
				{
					this.Dest = ReferrableSubtypesEnum.DCM_I_PDU;
				}
				else if (value is DefItem)
				{
					this.Dest = ReferrableSubtypesEnum.DEF_ITEM;
				}
				else if (value is DelegationSwConnector)
				{
					this.Dest = ReferrableSubtypesEnum.DELEGATION_SW_CONNECTOR;
				}
				else if (value is DependencyOnArtifact)
				{
					this.Dest = ReferrableSubtypesEnum.DEPENDENCY_ON_ARTIFACT;
				}
				else if (value is DiagEventDebounceCounterBased)
				{
					this.Dest = ReferrableSubtypesEnum.DIAG_EVENT_DEBOUNCE_COUNTER_BASED;
				}
				else if (value is DiagEventDebounceMonitorInternal)
				{
					this.Dest = ReferrableSubtypesEnum.DIAG_EVENT_DEBOUNCE_MONITOR_INTERNAL;
				}
				else if (value is DiagEventDebounceTimeBased)
				{
					this.Dest = ReferrableSubtypesEnum.DIAG_EVENT_DEBOUNCE_TIME_BASED;
				}
				else if (value is DiagnosticCommunicationManagerNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.DIAGNOSTIC_COMMUNICATION_MANAGER_NEEDS;
				}
				else if (value is DiagnosticEventManagerNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.DIAGNOSTIC_EVENT_MANAGER_NEEDS;
				}
				else if (value is DiagnosticEventNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.DIAGNOSTIC_EVENT_NEEDS;
				}
				else if (value is DiagnosticIoControlNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.DIAGNOSTIC_IO_CONTROL_NEEDS;
				}
				else if (value is DiagnosticRoutineNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.DIAGNOSTIC_ROUTINE_NEEDS;
				}
				else if (value is DiagnosticValueNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.DIAGNOSTIC_VALUE_NEEDS;
				}
				else if (value is IDiagnosticCapabilityElement)
				{
					// BswMgrNeeds, ComMgrUserNeeds, CryptoServiceNeeds and the Diagnostic...Needs
					// classes are tested above and keep their kinds. DltUserNeeds,
					// EcuStateMgrUserNeeds, NvBlockNeeds, the Obd...Needs classes and others
					// tested below are tagged here instead whenever they satisfy
					// IDiagnosticCapabilityElement.
					this.Dest = ReferrableSubtypesEnum.DIAGNOSTIC_CAPABILITY_ELEMENT;
				}
				else if (value is DltUserNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.DLT_USER_NEEDS;
				}
				else if (value is Documentation)
				{
					this.Dest = ReferrableSubtypesEnum.DOCUMENTATION;
				}
				else if (value is DocumentationContext)
				{
					this.Dest = ReferrableSubtypesEnum.DOCUMENTATION_CONTEXT;
				}
				else if (value is EcuAbstractionSwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.ECU_ABSTRACTION_SW_COMPONENT_TYPE;
				}
				else if (value is EcucAddInfoParamDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_ADD_INFO_PARAM_DEF;
				}
				else if (value is EcucBooleanParamDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_BOOLEAN_PARAM_DEF;
				}
				else if (value is EcucChoiceContainerDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_CHOICE_CONTAINER_DEF;
				}
				else if (value is EcucChoiceReferenceDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_CHOICE_REFERENCE_DEF;
				}
				else if (value is IEcucCommonAttributes)
				{
					// Three broad Ecuc tests come close together: IEcucCommonAttributes, then
					// IEcucContainerDef, then IEcucDefinitionElement. A value that passes more
					// than one is tagged by the first. EcucAddInfoParamDef, EcucBooleanParamDef
					// and the two Choice classes, tested just above, keep their own kinds.
					this.Dest = ReferrableSubtypesEnum.ECUC_COMMON_ATTRIBUTES;
				}
				else if (value is IEcucContainerDef)
				{
					// A value that satisfies IEcucContainerDef but failed IEcucCommonAttributes
					// lands here. EcucParamConfContainerDef, tested much lower, gets its own kind
					// only if it fails both of these tests.
					this.Dest = ReferrableSubtypesEnum.ECUC_CONTAINER_DEF;
				}
				else if (value is EcucContainerValue)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_CONTAINER_VALUE;
				}
				else if (value is EcucDefinitionCollection)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_DEFINITION_COLLECTION;
				}
				else if (value is IEcucDefinitionElement)
				{
					// The Ecuc classes tested below this line, such as EcucEnumerationParamDef,
					// EcucModuleDef and EcucReferenceDef, reach their own kinds only if they fail
					// all three broad Ecuc tests. Otherwise they are tagged by whichever of the
					// three they pass first.
					this.Dest = ReferrableSubtypesEnum.ECUC_DEFINITION_ELEMENT;
				}
				else if (value is EcucEnumerationLiteralDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_ENUMERATION_LITERAL_DEF;
				}
				else if (value is EcucEnumerationParamDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_ENUMERATION_PARAM_DEF;
				}
				else if (value is EcucFloatParamDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_FLOAT_PARAM_DEF;
				}
				else if (value is EcucForeignReferenceDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_FOREIGN_REFERENCE_DEF;
				}
				else if (value is EcucFunctionNameDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_FUNCTION_NAME_DEF;
				}
				else if (value is EcucInstanceReferenceDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_INSTANCE_REFERENCE_DEF;
				}
				else if (value is EcucIntegerParamDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_INTEGER_PARAM_DEF;
				}
				else if (value is EcucLinkerSymbolDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_LINKER_SYMBOL_DEF;
				}
				else if (value is EcucModuleConfigurationValues)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_MODULE_CONFIGURATION_VALUES;
				}
				else if (value is EcucModuleDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_MODULE_DEF;
				}
				else if (value is EcucMultilineStringParamDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_MULTILINE_STRING_PARAM_DEF;
				}
				else if (value is EcucParamConfContainerDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_PARAM_CONF_CONTAINER_DEF;
				}
				else if (value is IEcucParameterDef)
				{
					// The Ecuc parameter classes tested above this line keep whatever kind they
					// were given there. EcucStringParamDef, tested just below, gets
					// ECUC_PARAMETER_DEF here instead if it satisfies IEcucParameterDef and none
					// of the broad Ecuc tests before it.
					this.Dest = ReferrableSubtypesEnum.ECUC_PARAMETER_DEF;
				}
				else if (value is EcucQuery)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_QUERY;
				}
				else if (value is EcucReferenceDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_REFERENCE_DEF;
				}
				else if (value is EcucStringParamDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_STRING_PARAM_DEF;
				}
				else if (value is EcucSymbolicNameReferenceDef)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_SYMBOLIC_NAME_REFERENCE_DEF;
				}
				else if (value is EcucValueCollection)
				{
					this.Dest = ReferrableSubtypesEnum.ECUC_VALUE_COLLECTION;
				}
				else if (value is EcuInstance)
				{
					this.Dest = ReferrableSubtypesEnum.ECU_INSTANCE;
				}
				else if (value is EcuMapping)
				{
					this.Dest = ReferrableSubtypesEnum.ECU_MAPPING;
				}
				else if (value is EcuPartition)
				{
					this.Dest = ReferrableSubtypesEnum.ECU_PARTITION;
				}
				else if (value is EcuStateMgrUserNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.ECU_STATE_MGR_USER_NEEDS;
				}
				else if (value is EcuTiming)
				{
					this.Dest = ReferrableSubtypesEnum.ECU_TIMING;
				}
				else if (value is EndToEndProtection)
				{
					this.Dest = ReferrableSubtypesEnum.END_TO_END_PROTECTION;
				}
				else if (value is EndToEndProtectionSet)
				{
					this.Dest = ReferrableSubtypesEnum.END_TO_END_PROTECTION_SET;
				}
				else if (value is EocExecutableEntityRef)
				{
					this.Dest = ReferrableSubtypesEnum.EOC_EXECUTABLE_ENTITY_REF;
				}
				else if (value is EthernetCluster)
				{
					this.Dest = ReferrableSubtypesEnum.ETHERNET_CLUSTER;
				}
				else if (value is EthernetCommunicationConnector)
				{
					this.Dest = ReferrableSubtypesEnum.ETHERNET_COMMUNICATION_CONNECTOR;
				}
				else if (value is EthernetCommunicationController)
				{
					this.Dest = ReferrableSubtypesEnum.ETHERNET_COMMUNICATION_CONTROLLER;
				}
				else if (value is EthernetFrame)
				{
					this.Dest = ReferrableSubtypesEnum.ETHERNET_FRAME;
				}
				else if (value is EthernetFrameTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.ETHERNET_FRAME_TRIGGERING;
				}
				else if (value is EthernetPhysicalChannel)
				{
					this.Dest = ReferrableSubtypesEnum.ETHERNET_PHYSICAL_CHANNEL;
				}
				else if (value is EvaluatedVariantSet)
				{
					this.Dest = ReferrableSubtypesEnum.EVALUATED_VARIANT_SET;
				}
				else if (value is IEventTriggeringConstraint)
				{
					// ArbitraryEventTriggering, BurstPatternEventTriggering and
					// ConcretePatternEventTriggering are tested above and keep their kinds.
					// PeriodicEventTriggering and SporadicEventTriggering are tested below, so
					// they get this kind instead if they satisfy IEventTriggeringConstraint.
					this.Dest = ReferrableSubtypesEnum.EVENT_TRIGGERING_CONSTRAINT;
				}
				else if (value is ExclusiveArea)
				{
					this.Dest = ReferrableSubtypesEnum.EXCLUSIVE_AREA;
				}
				else if (value is IExecutableEntity)
				{
					// Values that satisfy IBswModuleEntity were already tagged BSW_MODULE_ENTITY
					// above. RunnableEntity, tested below, reaches RUNNABLE_ENTITY only if it
					// fails this test.
					this.Dest = ReferrableSubtypesEnum.EXECUTABLE_ENTITY;
				}
				else if (value is ExecutionOrderConstraint)
				{
					this.Dest = ReferrableSubtypesEnum.EXECUTION_ORDER_CONSTRAINT;
				}
				else if (value is IExecutionTime)
				{
					// AnalyzedExecutionTime is tested above and keeps its kind.
					// MeasuredExecutionTime, RoughEstimateOfExecutionTime and
					// SimulatedExecutionTime are tested below, so any of them satisfying
					// IExecutionTime is tagged EXECUTION_TIME here.
					this.Dest = ReferrableSubtypesEnum.EXECUTION_TIME;
				}
				else if (value is ExecutionTimeConstraint)
				{
					this.Dest = ReferrableSubtypesEnum.EXECUTION_TIME_CONSTRAINT;
				}
				else if (value is ExternalTriggerOccurredEvent)
				{
					this.Dest = ReferrableSubtypesEnum.EXTERNAL_TRIGGER_OCCURRED_EVENT;
				}
				else if (value is FlatInstanceDescriptor)
				{
					this.Dest = ReferrableSubtypesEnum.FLAT_INSTANCE_DESCRIPTOR;
				}
				else if (value is FlatMap)
				{
					this.Dest = ReferrableSubtypesEnum.FLAT_MAP;
				}
				else if (value is FlexrayArTpConfig)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_AR_TP_CONFIG;
				}
				else if (value is FlexrayArTpNode)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_AR_TP_NODE;
				}
				else if (value is FlexrayCluster)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_CLUSTER;
				}
				else if (value is FlexrayCommunicationConnector)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_COMMUNICATION_CONNECTOR;
				}
				else if (value is FlexrayCommunicationController)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_COMMUNICATION_CONTROLLER;
				}
				else if (value is FlexrayFrame)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_FRAME;
				}
				else if (value is FlexrayFrameTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_FRAME_TRIGGERING;
				}
				else if (value is FlexrayNmCluster)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_NM_CLUSTER;
				}
				else if (value is FlexrayNmNode)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_NM_NODE;
				}
				else if (value is FlexrayPhysicalChannel)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_PHYSICAL_CHANNEL;
				}
				else if (value is FlexrayTpConfig)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_TP_CONFIG;
				}
				else if (value is FlexrayTpConnectionControl)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_TP_CONNECTION_CONTROL;
				}
				else if (value is FlexrayTpNode)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_TP_NODE;
				}
				else if (value is FlexrayTpPduPool)
				{
					this.Dest = ReferrableSubtypesEnum.FLEXRAY_TP_PDU_POOL;
				}
				else if (value is IFrame)
				{
					// CanFrame, EthernetFrame and FlexrayFrame are tested above and keep their
					// kinds. LinEventTriggeredFrame, LinSporadicFrame and LinUnconditionalFrame
					// are tested below and get FRAME here instead if they satisfy IFrame.
					this.Dest = ReferrableSubtypesEnum.FRAME;
				}
				else if (value is FramePort)
				{
					this.Dest = ReferrableSubtypesEnum.FRAME_PORT;
				}
				else if (value is IFrameTriggering)
				{
					// The Can, Ethernet and Flexray frame triggering classes are tested above.
					// LinFrameTriggering is tested below, so it receives FRAME_TRIGGERING here
					// whenever it satisfies IFrameTriggering.
					this.Dest = ReferrableSubtypesEnum.FRAME_TRIGGERING;
				}
				else if (value is FunctionInhibitionNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.FUNCTION_INHIBITION_NEEDS;
				}
				else if (value is Gateway)
				{
					this.Dest = ReferrableSubtypesEnum.GATEWAY;
				}
				else if (value is GeneralParameter)
				{
					this.Dest = ReferrableSubtypesEnum.GENERAL_PARAMETER;
				}
				else if (value is IHeapUsage)
				{
					// All three heap usage classes (MeasuredHeapUsage, RoughEstimateHeapUsage,
					// WorstCaseHeapUsage) are tested after this line. Each is tagged HEAP_USAGE
					// here if its type passes the IHeapUsage test.
					this.Dest = ReferrableSubtypesEnum.HEAP_USAGE;
				}
				else if (value is HwAttributeDef)
				{
					this.Dest = ReferrableSubtypesEnum.HW_ATTRIBUTE_DEF;
				}
				else if (value is HwAttributeLiteralDef)
				{
					this.Dest = ReferrableSubtypesEnum.HW_ATTRIBUTE_LITERAL_DEF;
				}
				else if (value is HwCategory)
				{
					this.Dest = ReferrableSubtypesEnum.HW_CATEGORY;
				}
				else if (value is HwElement)
				{
					this.Dest = ReferrableSubtypesEnum.HW_ELEMENT;
				}
				else if (value is HwPin)
				{
					this.Dest = ReferrableSubtypesEnum.HW_PIN;
				}
				else if (value is HwPinGroup)
				{
					this.Dest = ReferrableSubtypesEnum.HW_PIN_GROUP;
				}
				else if (value is HwType)
				{
					this.Dest = ReferrableSubtypesEnum.HW_TYPE;
				}
				else if (value is IHwDescriptionEntity)
				{
					// HwElement, HwPin, HwPinGroup and HwType are tested just above. Each keeps
					// its own kind even if it also satisfies IHwDescriptionEntity.
					this.Dest = ReferrableSubtypesEnum.HW_DESCRIPTION_ENTITY;
				}
				else if (value is IImplementation)
				{
					// BswImplementation is tested above and keeps its kind. SwcImplementation is
					// tested below, so it is tagged IMPLEMENTATION here instead whenever it
					// satisfies IImplementation.
					this.Dest = ReferrableSubtypesEnum.IMPLEMENTATION;
				}
				else if (value is ImplementationDataType)
				{
					this.Dest = ReferrableSubtypesEnum.IMPLEMENTATION_DATA_TYPE;
				}
				else if (value is ImplementationDataTypeElement)
				{
					this.Dest = ReferrableSubtypesEnum.IMPLEMENTATION_DATA_TYPE_ELEMENT;
				}
				else if (value is IIdentifiable)
				{
					// A broad test placed in the middle of the chain. Every type tested below it,
					// from IImplementationProps down to XrefTarget, is tagged IDENTIFIABLE here
					// instead whenever it satisfies IIdentifiable. Moving a test above or below
					// this line changes the DEST written for that type.
					this.Dest = ReferrableSubtypesEnum.IDENTIFIABLE;
				}
				else if (value is IImplementationProps)
				{
					this.Dest = ReferrableSubtypesEnum.IMPLEMENTATION_PROPS;
				}
				else if (value is IInternalBehavior)
				{
					// BswInternalBehavior is tested above and keeps its kind. SwcInternalBehavior
					// is tested below, so it gets INTERNAL_BEHAVIOR here if it satisfies
					// IInternalBehavior.
					this.Dest = ReferrableSubtypesEnum.INTERNAL_BEHAVIOR;
				}
				else if (value is InternalTriggeringPoint)
				{
					this.Dest = ReferrableSubtypesEnum.INTERNAL_TRIGGERING_POINT;
				}
				else if (value is InternalTriggerOccurredEvent)
				{
					this.Dest = ReferrableSubtypesEnum.INTERNAL_TRIGGER_OCCURRED_EVENT;
				}
				else if (value is InterpolationRoutineMappingSet)
				{
					this.Dest = ReferrableSubtypesEnum.INTERPOLATION_ROUTINE_MAPPING_SET;
				}
				else if (value is IPdu)
				{
					// DcmIPdu is tested above and keeps its kind. ISignalIPdu, MultiplexedIPdu,
					// NmPdu, NPdu, UserDefinedIPdu, UserDefinedPdu and XcpPdu are tested below, so
					// any of them that passes the IPdu test is tagged I_PDU here.
					this.Dest = ReferrableSubtypesEnum.I_PDU;
				}
				else if (value is IPduPort)
				{
					this.Dest = ReferrableSubtypesEnum.I_PDU_PORT;
				}
				else if (value is ISignal)
				{
					this.Dest = ReferrableSubtypesEnum.I_SIGNAL;
				}
				else if (value is ISignalGroup)
				{
					this.Dest = ReferrableSubtypesEnum.I_SIGNAL_GROUP;
				}
				else if (value is ISignalIPdu)
				{
					this.Dest = ReferrableSubtypesEnum.I_SIGNAL_I_PDU;
				}
				else if (value is ISignalIPduGroup)
				{
					this.Dest = ReferrableSubtypesEnum.I_SIGNAL_I_PDU_GROUP;
				}
				else if (value is ISignalPort)
				{
					this.Dest = ReferrableSubtypesEnum.I_SIGNAL_PORT;
				}
				else if (value is ISignalToIPduMapping)
				{
					this.Dest = ReferrableSubtypesEnum.I_SIGNAL_TO_I_PDU_MAPPING;
				}
				else if (value is ISignalTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.I_SIGNAL_TRIGGERING;
				}
				else if (value is J1939TpConfig)
				{
					this.Dest = ReferrableSubtypesEnum.J_1939_TP_CONFIG;
				}
				else if (value is J1939TpNode)
				{
					this.Dest = ReferrableSubtypesEnum.J_1939_TP_NODE;
				}
				else if (value is Keyword)
				{
					this.Dest = ReferrableSubtypesEnum.KEYWORD;
				}
				else if (value is KeywordSet)
				{
					this.Dest = ReferrableSubtypesEnum.KEYWORD_SET;
				}
				else if (value is LatencyTimingConstraint)
				{
					this.Dest = ReferrableSubtypesEnum.LATENCY_TIMING_CONSTRAINT;
				}
				else if (value is LinCluster)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_CLUSTER;
				}
				else if (value is LinCommunicationConnector)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_COMMUNICATION_CONNECTOR;
				}
				else if (value is LinEventTriggeredFrame)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_EVENT_TRIGGERED_FRAME;
				}
				else if (value is LinFrameTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_FRAME_TRIGGERING;
				}
				else if (value is Linker)
				{
					this.Dest = ReferrableSubtypesEnum.LINKER;
				}
				else if (value is LinMaster)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_MASTER;
				}
				else if (value is LinPhysicalChannel)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_PHYSICAL_CHANNEL;
				}
				else if (value is LinScheduleTable)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_SCHEDULE_TABLE;
				}
				else if (value is LinSlave)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_SLAVE;
				}
				else if (value is LinSporadicFrame)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_SPORADIC_FRAME;
				}
				else if (value is LinTpConfig)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_TP_CONFIG;
				}
				else if (value is LinTpNode)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_TP_NODE;
				}
				else if (value is LinUnconditionalFrame)
				{
					this.Dest = ReferrableSubtypesEnum.LIN_UNCONDITIONAL_FRAME;
				}
				else if (value is LogicAddress)
				{
					this.Dest = ReferrableSubtypesEnum.LOGIC_ADDRESS;
				}
				else if (value is McDataInstance)
				{
					this.Dest = ReferrableSubtypesEnum.MC_DATA_INSTANCE;
				}
				else if (value is MeasuredExecutionTime)
				{
					this.Dest = ReferrableSubtypesEnum.MEASURED_EXECUTION_TIME;
				}
				else if (value is MeasuredHeapUsage)
				{
					this.Dest = ReferrableSubtypesEnum.MEASURED_HEAP_USAGE;
				}
				else if (value is MeasuredStackUsage)
				{
					this.Dest = ReferrableSubtypesEnum.MEASURED_STACK_USAGE;
				}
				else if (value is MemorySection)
				{
					this.Dest = ReferrableSubtypesEnum.MEMORY_SECTION;
				}
				else if (value is ModeDeclaration)
				{
					this.Dest = ReferrableSubtypesEnum.MODE_DECLARATION;
				}
				else if (value is ModeDeclarationGroup)
				{
					this.Dest = ReferrableSubtypesEnum.MODE_DECLARATION_GROUP;
				}
				else if (value is ModeDeclarationGroupPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.MODE_DECLARATION_GROUP_PROTOTYPE;
				}
				else if (value is ModeInterfaceMapping)
				{
					this.Dest = ReferrableSubtypesEnum.MODE_INTERFACE_MAPPING;
				}
				else if (value is ModeSwitchedAckEvent)
				{
					this.Dest = ReferrableSubtypesEnum.MODE_SWITCHED_ACK_EVENT;
				}
				else if (value is ModeSwitchInterface)
				{
					this.Dest = ReferrableSubtypesEnum.MODE_SWITCH_INTERFACE;
				}
				else if (value is ModeSwitchPoint)
				{
					this.Dest = ReferrableSubtypesEnum.MODE_SWITCH_POINT;
				}
				else if (value is MultiplexedIPdu)
				{
					this.Dest = ReferrableSubtypesEnum.MULTIPLEXED_I_PDU;
				}
				else if (value is INmCluster)
				{
					// CanNmCluster and FlexrayNmCluster are tested above. UdpNmCluster is tested
					// below and gets NM_CLUSTER here instead if it satisfies INmCluster.
					this.Dest = ReferrableSubtypesEnum.NM_CLUSTER;
				}
				else if (value is NmConfig)
				{
					this.Dest = ReferrableSubtypesEnum.NM_CONFIG;
				}
				else if (value is NmEcu)
				{
					this.Dest = ReferrableSubtypesEnum.NM_ECU;
				}
				else if (value is INmNode)
				{
					// CanNmNode and FlexrayNmNode are tested above. UdpNmNode is tested below and
					// gets NM_NODE here instead if it satisfies INmNode.
					this.Dest = ReferrableSubtypesEnum.NM_NODE;
				}
				else if (value is NmPdu)
				{
					this.Dest = ReferrableSubtypesEnum.NM_PDU;
				}
				else if (value is NPdu)
				{
					this.Dest = ReferrableSubtypesEnum.N_PDU;
				}
				else if (value is NvBlockDescriptor)
				{
					this.Dest = ReferrableSubtypesEnum.NV_BLOCK_DESCRIPTOR;
				}
				else if (value is NvBlockNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.NV_BLOCK_NEEDS;
				}
				else if (value is NvBlockSwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.NV_BLOCK_SW_COMPONENT_TYPE;
				}
				else if (value is NvDataInterface)
				{
					this.Dest = ReferrableSubtypesEnum.NV_DATA_INTERFACE;
				}
				else if (value is ObdControlServiceNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.OBD_CONTROL_SERVICE_NEEDS;
				}
				else if (value is ObdInfoServiceNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.OBD_INFO_SERVICE_NEEDS;
				}
				else if (value is ObdMonitorServiceNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.OBD_MONITOR_SERVICE_NEEDS;
				}
				else if (value is ObdPidServiceNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.OBD_PID_SERVICE_NEEDS;
				}
				else if (value is ObdRatioServiceNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.OBD_RATIO_SERVICE_NEEDS;
				}
				else if (value is OffsetTimingConstraint)
				{
					this.Dest = ReferrableSubtypesEnum.OFFSET_TIMING_CONSTRAINT;
				}
				else if (value is OperationInvokedEvent)
				{
					this.Dest = ReferrableSubtypesEnum.OPERATION_INVOKED_EVENT;
				}
				else if (value is IPackageableElement)
				{
					// Another broad test. The types tested below it, such as
					// PortInterfaceMappingSet, SwBaseType and Unit, are tagged PACKAGEABLE_ELEMENT
					// here if they satisfy IPackageableElement and none of the tests above.
					this.Dest = ReferrableSubtypesEnum.PACKAGEABLE_ELEMENT;
				}
				else if (value is ParameterAccess)
				{
					this.Dest = ReferrableSubtypesEnum.PARAMETER_ACCESS;
				}
				else if (value is ParameterDataPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.PARAMETER_DATA_PROTOTYPE;
				}
				else if (value is ParameterInterface)
				{
					this.Dest = ReferrableSubtypesEnum.PARAMETER_INTERFACE;
				}
				else if (value is ParameterSwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.PARAMETER_SW_COMPONENT_TYPE;
				}
				else if (value is IPdu)
				{
					this.Dest = ReferrableSubtypesEnum.PDU;
				}
				else if (value is PdurIPduGroup)
				{
					this.Dest = ReferrableSubtypesEnum.PDUR_I_PDU_GROUP;
				}
				else if (value is PduToFrameMapping)
				{
					this.Dest = ReferrableSubtypesEnum.PDU_TO_FRAME_MAPPING;
				}
				else if (value is PduTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.PDU_TRIGGERING;
				}
				else if (value is PerInstanceMemory)
				{
					this.Dest = ReferrableSubtypesEnum.PER_INSTANCE_MEMORY;
				}
				else if (value is PeriodicEventTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.PERIODIC_EVENT_TRIGGERING;
				}
				else if (value is IPhysicalChannel)
				{
					// The Can, Ethernet, Flexray and Lin physical channel classes are tested
					// above. TtcanPhysicalChannel is tested below, so it gets PHYSICAL_CHANNEL
					// here instead if it satisfies IPhysicalChannel.
					this.Dest = ReferrableSubtypesEnum.PHYSICAL_CHANNEL;
				}
				else if (value is PhysicalDimension)
				{
					this.Dest = ReferrableSubtypesEnum.PHYSICAL_DIMENSION;
				}
				else if (value is PortGroup)
				{
					this.Dest = ReferrableSubtypesEnum.PORT_GROUP;
				}
				else if (value is IPortInterface)
				{
					// ClientServerInterface, ModeSwitchInterface, NvDataInterface and
					// ParameterInterface are tested above. SenderReceiverInterface and
					// TriggerInterface are tested below and get PORT_INTERFACE here instead if
					// they satisfy IPortInterface.
					this.Dest = ReferrableSubtypesEnum.PORT_INTERFACE;
				}
				else if (value is PortInterfaceMappingSet)
				{
					this.Dest = ReferrableSubtypesEnum.PORT_INTERFACE_MAPPING_SET;
				}
				else if (value is IPortPrototype)
				{
					// PPortPrototype and RPortPrototype are tested after this line. Each gets
					// PORT_PROTOTYPE here if it satisfies IPortPrototype, and
					// TargetAsPPortPrototype or TargetAsRPortPrototype still return it, since
					// their final cast checks the runtime type.
					this.Dest = ReferrableSubtypesEnum.PORT_PROTOTYPE;
				}
				else if (value is PortPrototypeBlueprint)
				{
					this.Dest = ReferrableSubtypesEnum.PORT_PROTOTYPE_BLUEPRINT;
				}
				else if (value is PostBuildVariantCriterion)
				{
					this.Dest = ReferrableSubtypesEnum.POST_BUILD_VARIANT_CRITERION;
				}
				else if (value is PostBuildVariantCriterionValueSet)
				{
					this.Dest = ReferrableSubtypesEnum.POST_BUILD_VARIANT_CRITERION_VALUE_SET;
				}
				else if (value is PPortPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.P_PORT_PROTOTYPE;
				}
				else if (value is PredefinedVariant)
				{
					this.Dest = ReferrableSubtypesEnum.PREDEFINED_VARIANT;
				}
				else if (value is ResourceConsumption)
				{
					this.Dest = ReferrableSubtypesEnum.RESOURCE_CONSUMPTION;
				}
				else if (value is RootSwCompositionPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.ROOT_SW_COMPOSITION_PROTOTYPE;
				}
				else if (value is RoughEstimateHeapUsage)
				{
					this.Dest = ReferrableSubtypesEnum.ROUGH_ESTIMATE_HEAP_USAGE;
				}
				else if (value is RoughEstimateOfExecutionTime)
				{
					this.Dest = ReferrableSubtypesEnum.ROUGH_ESTIMATE_OF_EXECUTION_TIME;
				}
				else if (value is RoughEstimateStackUsage)
				{
					this.Dest = ReferrableSubtypesEnum.ROUGH_ESTIMATE_STACK_USAGE;
				}
				else if (value is RPortPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.R_PORT_PROTOTYPE;
				}
				else if (value is IRteEvent)
				{
					// The event classes tested above, from AsynchronousServerCallReturnsEvent to
					// OperationInvokedEvent, keep their kinds. SwcModeSwitchEvent and TimingEvent
					// are tested below, so they get RTE_EVENT here instead if they satisfy
					// IRteEvent.
					this.Dest = ReferrableSubtypesEnum.RTE_EVENT;
				}
				else if (value is RunnableEntity)
				{
					this.Dest = ReferrableSubtypesEnum.RUNNABLE_ENTITY;
				}
				else if (value is SdgCaption)
				{
					this.Dest = ReferrableSubtypesEnum.SDG_CAPTION;
				}
				else if (value is IMultilanguageReferrable)
				{
					// Any value not yet tagged that satisfies IMultilanguageReferrable stops here.
					// SectionNamePrefix and every other type tested below reach their own kinds
					// only if they fail this test.
					this.Dest = ReferrableSubtypesEnum.MULTILANGUAGE_REFERRABLE;
				}
				else if (value is SectionNamePrefix)
				{
					this.Dest = ReferrableSubtypesEnum.SECTION_NAME_PREFIX;
				}
				else if (value is SenderReceiverInterface)
				{
					this.Dest = ReferrableSubtypesEnum.SENDER_RECEIVER_INTERFACE;
				}
				else if (value is SensorActuatorSwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.SENSOR_ACTUATOR_SW_COMPONENT_TYPE;
				}
				else if (value is IServerCallPoint)
				{
					// AsynchronousServerCallPoint is tested above and keeps its kind.
					// SynchronousServerCallPoint is tested below and gets SERVER_CALL_POINT here
					// instead if it satisfies IServerCallPoint.
					this.Dest = ReferrableSubtypesEnum.SERVER_CALL_POINT;
				}
				else if (value is ServiceProxySwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.SERVICE_PROXY_SW_COMPONENT_TYPE;
				}
				else if (value is ServiceSwComponentType)
				{
					this.Dest = ReferrableSubtypesEnum.SERVICE_SW_COMPONENT_TYPE;
				}
				else if (value is SimulatedExecutionTime)
				{
					this.Dest = ReferrableSubtypesEnum.SIMULATED_EXECUTION_TIME;
				}
				else if (value is ISingleLanguageReferrable)
				{
					// Same position as the multilanguage test above: every type tested below, such
					// as SocketAddress and SwBaseType, is tagged SINGLE_LANGUAGE_REFERRABLE here
					// if it satisfies ISingleLanguageReferrable.
					this.Dest = ReferrableSubtypesEnum.SINGLE_LANGUAGE_REFERRABLE;
				}
				else if (value is SocketAddress)
				{
					this.Dest = ReferrableSubtypesEnum.SOCKET_ADDRESS;
				}
				else if (value is SporadicEventTriggering)
				{
					this.Dest = ReferrableSubtypesEnum.SPORADIC_EVENT_TRIGGERING;
				}
				else if (value is IStackUsage)
				{
					// MeasuredStackUsage and RoughEstimateStackUsage are tested above.
					// WorstCaseStackUsage is tested below and gets STACK_USAGE here instead if it
					// satisfies IStackUsage.
					this.Dest = ReferrableSubtypesEnum.STACK_USAGE;
				}
				else if (value is Std)
				{
					this.Dest = ReferrableSubtypesEnum.STD;
				}
				else if (value is StructuredReq)
				{
					this.Dest = ReferrableSubtypesEnum.STRUCTURED_REQ;
				}
				else if (value is SupervisedEntityNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.SUPERVISED_ENTITY_NEEDS;
				}
				else if (value is SwAddrMethod)
				{
					this.Dest = ReferrableSubtypesEnum.SW_ADDR_METHOD;
				}
				else if (value is SwAxisType)
				{
					this.Dest = ReferrableSubtypesEnum.SW_AXIS_TYPE;
				}
				else if (value is SwBaseType)
				{
					this.Dest = ReferrableSubtypesEnum.SW_BASE_TYPE;
				}
				else if (value is SwcBswMapping)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_BSW_MAPPING;
				}
				else if (value is SwcImplementation)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_IMPLEMENTATION;
				}
				else if (value is SwcInternalBehavior)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_INTERNAL_BEHAVIOR;
				}
				else if (value is SwcModeSwitchEvent)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_MODE_SWITCH_EVENT;
				}
				else if (value is SwComponentPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.SW_COMPONENT_PROTOTYPE;
				}
				else if (value is ISwComponentType)
				{
					// Every concrete component type class is tested above this line, and
					// IAtomicSwComponentType before them. This test therefore only catches values
					// that failed all of those.
					this.Dest = ReferrableSubtypesEnum.SW_COMPONENT_TYPE;
				}
				else if (value is ISwConnector)
				{
					// AssemblySwConnector and DelegationSwConnector are tested above and keep
					// their kinds, so this catches only other values satisfying ISwConnector.
					this.Dest = ReferrableSubtypesEnum.SW_CONNECTOR;
				}
				else if (value is SwcServiceDependency)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_SERVICE_DEPENDENCY;
				}
				else if (value is SwcTiming)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_TIMING;
				}
				else if (value is SwcToEcuMapping)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_TO_ECU_MAPPING;
				}
				else if (value is SwcToImplMapping)
				{
					this.Dest = ReferrableSubtypesEnum.SWC_TO_IMPL_MAPPING;
				}
				else if (value is SwGenericAxisParamType)
				{
					this.Dest = ReferrableSubtypesEnum.SW_GENERIC_AXIS_PARAM_TYPE;
				}
				else if (value is SwRecordLayout)
				{
					this.Dest = ReferrableSubtypesEnum.SW_RECORD_LAYOUT;
				}
				else if (value is SwServiceArg)
				{
					this.Dest = ReferrableSubtypesEnum.SW_SERVICE_ARG;
				}
				else if (value is SwSystemconst)
				{
					this.Dest = ReferrableSubtypesEnum.SW_SYSTEMCONST;
				}
				else if (value is SwSystemconstantValueSet)
				{
					this.Dest = ReferrableSubtypesEnum.SW_SYSTEMCONSTANT_VALUE_SET;
				}
				else if (value is SymbolProps)
				{
					this.Dest = ReferrableSubtypesEnum.SYMBOL_PROPS;
				}
				else if (value is SynchronizationTimingConstraint)
				{
					this.Dest = ReferrableSubtypesEnum.SYNCHRONIZATION_TIMING_CONSTRAINT;
				}
				else if (value is SynchronousServerCallPoint)
				{
					this.Dest = ReferrableSubtypesEnum.SYNCHRONOUS_SERVER_CALL_POINT;
				}
				else if (value is SyncTimeBaseMgrUserNeeds)
				{
					this.Dest = ReferrableSubtypesEnum.SYNC_TIME_BASE_MGR_USER_NEEDS;
				}
				else if (value is ArSystem)
				{
					// An ArSystem gets the SYSTEM kind. This is the one place where the class name
					// and the kind name differ by more than underscores.
					this.Dest = ReferrableSubtypesEnum.SYSTEM;
				}
				else if (value is SystemMapping)
				{
					this.Dest = ReferrableSubtypesEnum.SYSTEM_MAPPING;
				}
				else if (value is SystemSignal)
				{
					this.Dest = ReferrableSubtypesEnum.SYSTEM_SIGNAL;
				}
				else if (value is SystemSignalGroup)
				{
					this.Dest = ReferrableSubtypesEnum.SYSTEM_SIGNAL_GROUP;
				}
				else if (value is SystemTiming)
				{
					this.Dest = ReferrableSubtypesEnum.SYSTEM_TIMING;
				}
				else if (value is ITdEventBsw)
				{
					// TdEventBswInternalBehavior, TdEventBswModeDeclaration and TdEventBswModule
					// are tested right after this line. Each reaches its own kind only if it fails
					// the ITdEventBsw test.
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_BSW;
				}
				else if (value is TdEventBswInternalBehavior)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_BSW_INTERNAL_BEHAVIOR;
				}
				else if (value is TdEventBswModeDeclaration)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_BSW_MODE_DECLARATION;
				}
				else if (value is TdEventBswModule)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_BSW_MODULE;
				}
				else if (value is ITdEventCom)
				{
					// TdEventComplex, TdEventFrame, TdEventFrClusterCycleStart, TdEventIPdu and
					// TdEventISignal are tested after this line. Each gets TD_EVENT_COM here
					// instead if it satisfies ITdEventCom.
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_COM;
				}
				else if (value is TdEventComplex)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_COMPLEX;
				}
				else if (value is ITdEventCycleStart)
				{
					// TdEventFrClusterCycleStart and TdEventTtCanCycleStart are tested below. They
					// reach their own kinds only if they fail ITdEventCycleStart and ITdEventCom
					// before it.
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_CYCLE_START;
				}
				else if (value is TdEventFrame)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_FRAME;
				}
				else if (value is TdEventFrClusterCycleStart)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_FR_CLUSTER_CYCLE_START;
				}
				else if (value is TdEventIPdu)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_I_PDU;
				}
				else if (value is TdEventISignal)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_I_SIGNAL;
				}
				else if (value is TdEventModeDeclaration)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_MODE_DECLARATION;
				}
				else if (value is TdEventOperation)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_OPERATION;
				}
				else if (value is TdEventSwcInternalBehavior)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_SWC_INTERNAL_BEHAVIOR;
				}
				else if (value is TdEventTtCanCycleStart)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_TT_CAN_CYCLE_START;
				}
				else if (value is TdEventVariableDataPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_VARIABLE_DATA_PROTOTYPE;
				}
				else if (value is ITdEventVfb)
				{
					// TdEventModeDeclaration, TdEventOperation, TdEventSwcInternalBehavior and
					// TdEventVariableDataPrototype are tested above, so they keep their kinds
					// whether or not they also satisfy ITdEventVfb.
					this.Dest = ReferrableSubtypesEnum.TD_EVENT_VFB;
				}
				else if (value is ITimingConstraint)
				{
					// AgeConstraint, ExecutionOrderConstraint, ExecutionTimeConstraint,
					// LatencyTimingConstraint, OffsetTimingConstraint and
					// SynchronizationTimingConstraint are tested above and keep their kinds.
					// IEventTriggeringConstraint was tested above too.
					this.Dest = ReferrableSubtypesEnum.TIMING_CONSTRAINT;
				}
				else if (value is ITimingDescriptionEvent)
				{
					// Every TdEvent class and the ITdEvent tests above take precedence.
					// TimingDescriptionEventChain, tested next, gets its own kind only if it fails
					// this test.
					this.Dest = ReferrableSubtypesEnum.TIMING_DESCRIPTION_EVENT;
				}
				else if (value is TimingDescriptionEventChain)
				{
					this.Dest = ReferrableSubtypesEnum.TIMING_DESCRIPTION_EVENT_CHAIN;
				}
				else if (value is ITimingDescription)
				{
					// The chain test runs just before this one, so a TimingDescriptionEventChain
					// keeps TIMING_DESCRIPTION_EVENT_CHAIN even if it also satisfies
					// ITimingDescription.
					this.Dest = ReferrableSubtypesEnum.TIMING_DESCRIPTION;
				}
				else if (value is TimingEvent)
				{
					this.Dest = ReferrableSubtypesEnum.TIMING_EVENT;
				}
				else if (value is ITimingExtension)
				{
					// BswModuleTiming, EcuTiming, SwcTiming and SystemTiming are tested above and
					// keep their kinds. VfbTiming is tested below and gets TIMING_EXTENSION here
					// instead if it satisfies ITimingExtension.
					this.Dest = ReferrableSubtypesEnum.TIMING_EXTENSION;
				}
				else if (value is Topic1)
				{
					this.Dest = ReferrableSubtypesEnum.TOPIC_1;
				}
				else if (value is TpAddress)
				{
					this.Dest = ReferrableSubtypesEnum.TP_ADDRESS;
				}
				else if (value is ITpConfig)
				{
					// CanTpConfig, FlexrayArTpConfig, FlexrayTpConfig, J1939TpConfig and
					// LinTpConfig are all tested above, so this catches only other values
					// satisfying ITpConfig.
					this.Dest = ReferrableSubtypesEnum.TP_CONFIG;
				}
				else if (value is TraceableText)
				{
					this.Dest = ReferrableSubtypesEnum.TRACEABLE_TEXT;
				}
				else if (value is ITraceReferrable)
				{
					// TraceableText and StructuredReq are tested above. The two trace tests run in
					// this order, so a value passing both is tagged TRACE_REFERRABLE.
					this.Dest = ReferrableSubtypesEnum.TRACE_REFERRABLE;
				}
				else if (value is ITraceable)
				{
					// Reached only by values that failed ITraceReferrable and every test above it.
					this.Dest = ReferrableSubtypesEnum.TRACEABLE;
				}
				else if (value is Trigger)
				{
					this.Dest = ReferrableSubtypesEnum.TRIGGER;
				}
				else if (value is TriggerInterface)
				{
					this.Dest = ReferrableSubtypesEnum.TRIGGER_INTERFACE;
				}
				else if (value is TriggerInterfaceMapping)
				{
					this.Dest = ReferrableSubtypesEnum.TRIGGER_INTERFACE_MAPPING;
				}
				else if (value is TtcanCluster)
				{
					this.Dest = ReferrableSubtypesEnum.TTCAN_CLUSTER;
				}
				else if (value is TtcanCommunicationConnector)
				{
					this.Dest = ReferrableSubtypesEnum.TTCAN_COMMUNICATION_CONNECTOR;
				}
				else if (value is TtcanCommunicationController)
				{
					this.Dest = ReferrableSubtypesEnum.TTCAN_COMMUNICATION_CONTROLLER;
				}
				else if (value is TtcanPhysicalChannel)
				{
					this.Dest = ReferrableSubtypesEnum.TTCAN_PHYSICAL_CHANNEL;
				}
				else if (value is UdpNmCluster)
				{
					this.Dest = ReferrableSubtypesEnum.UDP_NM_CLUSTER;
				}
				else if (value is UdpNmNode)
				{
					this.Dest = ReferrableSubtypesEnum.UDP_NM_NODE;
				}
				else if (value is Unit)
				{
					this.Dest = ReferrableSubtypesEnum.UNIT;
				}
				else if (value is UnitGroup)
				{
					this.Dest = ReferrableSubtypesEnum.UNIT_GROUP;
				}
				else if (value is UserDefinedIPdu)
				{
					this.Dest = ReferrableSubtypesEnum.USER_DEFINED_I_PDU;
				}
				else if (value is UserDefinedPdu)
				{
					this.Dest = ReferrableSubtypesEnum.USER_DEFINED_PDU;
				}
				else if (value is VariableAccess)
				{
					this.Dest = ReferrableSubtypesEnum.VARIABLE_ACCESS;
				}
				else if (value is VariableAndParameterInterfaceMapping)
				{
					this.Dest = ReferrableSubtypesEnum.VARIABLE_AND_PARAMETER_INTERFACE_MAPPING;
				}
				else if (value is VariableDataPrototype)
				{
					this.Dest = ReferrableSubtypesEnum.VARIABLE_DATA_PROTOTYPE;
				}
				else if (value is VariationPointProxy)
				{
					this.Dest = ReferrableSubtypesEnum.VARIATION_POINT_PROXY;
				}
				else if (value is VfbTiming)
				{
					this.Dest = ReferrableSubtypesEnum.VFB_TIMING;
				}
				else if (value is WaitPoint)
				{
					this.Dest = ReferrableSubtypesEnum.WAIT_POINT;
				}
				else if (value is WorstCaseHeapUsage)
				{
					this.Dest = ReferrableSubtypesEnum.WORST_CASE_HEAP_USAGE;
				}
				else if (value is WorstCaseStackUsage)
				{
					this.Dest = ReferrableSubtypesEnum.WORST_CASE_STACK_USAGE;
				}
				else if (value is XcpPdu)
				{
					this.Dest = ReferrableSubtypesEnum.XCP_PDU;
				}
				else if (value is Xdoc)
				{
					this.Dest = ReferrableSubtypesEnum.XDOC;
				}
				else if (value is Xfile)
				{
					this.Dest = ReferrableSubtypesEnum.XFILE;
				}
				else if (value is XrefTarget)
				{
					this.Dest = ReferrableSubtypesEnum.XREF_TARGET;
				}
				else
				{
					if (!(value is IReferrable))
					{
						// Only null fails this test; it clears the reference and keeps Dest.
						return;
					}
					// Every non-null value ends in some branch; this one takes those that matched
					// nothing above. Target then reads it back through the IReferrable cast in the
					// getter's last branch.
					this.Dest = ReferrableSubtypesEnum.REFERRABLE;
				}
			}
		}

		/// <summary>
		/// Returns the target only when two things hold: Target's branch for the current Dest
		/// accepts the stored object, and that object is an AgeConstraint at runtime. Otherwise it
		/// returns null, including when some other object is stored.
		/// </summary>
		public AgeConstraint TargetAsAgeConstraint
		{
			get
			{
				return this.Target as AgeConstraint;
			}
			set
			{
				// The kind is recomputed from the value's runtime type by the setter's ordered
				// checks. It is the first matching check, not necessarily the one named after this
				// property. A null value clears the reference, as it does for Target.
				this.Target = value;
			}
		}

		/// <summary>
		/// Writing through this property is the same as writing Target with the same object. The
		/// AliasNameSet type only narrows what callers can pass in; it does not force the kind.
		/// </summary>
		public AliasNameSet TargetAsAliasNameSet
		{
			get
			{
				return this.Target as AliasNameSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public AnalyzedExecutionTime TargetAsAnalyzedExecutionTime
		{
			get
			{
				return this.Target as AnalyzedExecutionTime;
			}
			set
			{
				this.Target = value;
			}
		}

		public ApplicationArrayDataType TargetAsApplicationArrayDataType
		{
			get
			{
				return this.Target as ApplicationArrayDataType;
			}
			set
			{
				this.Target = value;
			}
		}

		public ApplicationArrayElement TargetAsApplicationArrayElement
		{
			get
			{
				return this.Target as ApplicationArrayElement;
			}
			set
			{
				this.Target = value;
			}
		}

		public ApplicationError TargetAsApplicationError
		{
			get
			{
				return this.Target as ApplicationError;
			}
			set
			{
				this.Target = value;
			}
		}

		public ApplicationPrimitiveDataType TargetAsApplicationPrimitiveDataType
		{
			get
			{
				return this.Target as ApplicationPrimitiveDataType;
			}
			set
			{
				this.Target = value;
			}
		}

		public ApplicationRecordDataType TargetAsApplicationRecordDataType
		{
			get
			{
				return this.Target as ApplicationRecordDataType;
			}
			set
			{
				this.Target = value;
			}
		}

		public ApplicationRecordElement TargetAsApplicationRecordElement
		{
			get
			{
				return this.Target as ApplicationRecordElement;
			}
			set
			{
				this.Target = value;
			}
		}

		public ApplicationSwComponentType TargetAsApplicationSwComponentType
		{
			get
			{
				return this.Target as ApplicationSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public ArbitraryEventTriggering TargetAsArbitraryEventTriggering
		{
			get
			{
				return this.Target as ArbitraryEventTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public ArgumentDataPrototype TargetAsArgumentDataPrototype
		{
			get
			{
				return this.Target as ArgumentDataPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Example: after Target = pkg, with pkg an ArPackage, Dest is AR_PACKAGE.
		/// TargetAsArPackage then returns pkg, while TargetAsCompuMethod on the same reference
		/// returns null.
		/// </summary>
		public ArPackage TargetAsArPackage
		{
			get
			{
				return this.Target as ArPackage;
			}
			set
			{
				this.Target = value;
			}
		}

		public AssemblySwConnector TargetAsAssemblySwConnector
		{
			get
			{
				return this.Target as AssemblySwConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		public AsynchronousServerCallPoint TargetAsAsynchronousServerCallPoint
		{
			get
			{
				return this.Target as AsynchronousServerCallPoint;
			}
			set
			{
				this.Target = value;
			}
		}

		public AsynchronousServerCallResultPoint TargetAsAsynchronousServerCallResultPoint
		{
			get
			{
				return this.Target as AsynchronousServerCallResultPoint;
			}
			set
			{
				this.Target = value;
			}
		}

		public AsynchronousServerCallReturnsEvent TargetAsAsynchronousServerCallReturnsEvent
		{
			get
			{
				return this.Target as AsynchronousServerCallReturnsEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public AutosarOperationArgumentInstance TargetAsAutosarOperationArgumentInstance
		{
			get
			{
				return this.Target as AutosarOperationArgumentInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		public AutosarVariableInstance TargetAsAutosarVariableInstance
		{
			get
			{
				return this.Target as AutosarVariableInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		public BackgroundEvent TargetAsBackgroundEvent
		{
			get
			{
				return this.Target as BackgroundEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public BlueprintMappingSet TargetAsBlueprintMappingSet
		{
			get
			{
				return this.Target as BlueprintMappingSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswBackgroundEvent TargetAsBswBackgroundEvent
		{
			get
			{
				return this.Target as BswBackgroundEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswCalledEntity TargetAsBswCalledEntity
		{
			get
			{
				return this.Target as BswCalledEntity;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswDebugInfo TargetAsBswDebugInfo
		{
			get
			{
				return this.Target as BswDebugInfo;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswExternalTriggerOccurredEvent TargetAsBswExternalTriggerOccurredEvent
		{
			get
			{
				return this.Target as BswExternalTriggerOccurredEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// If ReadFromXml set Dest to BSW_IMPLEMENTATION, this returns the stored object only when
		/// that object is a BswImplementation. The reader sets only the tag and the path, never the
		/// object.
		/// </summary>
		public BswImplementation TargetAsBswImplementation
		{
			get
			{
				return this.Target as BswImplementation;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswInternalBehavior TargetAsBswInternalBehavior
		{
			get
			{
				return this.Target as BswInternalBehavior;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswInternalTriggeringPoint TargetAsBswInternalTriggeringPoint
		{
			get
			{
				return this.Target as BswInternalTriggeringPoint;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswInternalTriggerOccurredEvent TargetAsBswInternalTriggerOccurredEvent
		{
			get
			{
				return this.Target as BswInternalTriggerOccurredEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswInterruptEntity TargetAsBswInterruptEntity
		{
			get
			{
				return this.Target as BswInterruptEntity;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswMgrNeeds TargetAsBswMgrNeeds
		{
			get
			{
				return this.Target as BswMgrNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswModeSwitchedAckEvent TargetAsBswModeSwitchedAckEvent
		{
			get
			{
				return this.Target as BswModeSwitchedAckEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswModeSwitchEvent TargetAsBswModeSwitchEvent
		{
			get
			{
				return this.Target as BswModeSwitchEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswModuleDependency TargetAsBswModuleDependency
		{
			get
			{
				return this.Target as BswModuleDependency;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswModuleDescription TargetAsBswModuleDescription
		{
			get
			{
				return this.Target as BswModuleDescription;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Returns null whenever the stored object is some other kind of element, since the final
		/// 'as BswModuleEntry' cast checks the object's runtime type.
		/// </summary>
		public BswModuleEntry TargetAsBswModuleEntry
		{
			get
			{
				return this.Target as BswModuleEntry;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswModuleTiming TargetAsBswModuleTiming
		{
			get
			{
				return this.Target as BswModuleTiming;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswSchedulableEntity TargetAsBswSchedulableEntity
		{
			get
			{
				return this.Target as BswSchedulableEntity;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswSchedulerNamePrefix TargetAsBswSchedulerNamePrefix
		{
			get
			{
				return this.Target as BswSchedulerNamePrefix;
			}
			set
			{
				this.Target = value;
			}
		}

		public BswTimingEvent TargetAsBswTimingEvent
		{
			get
			{
				return this.Target as BswTimingEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public BurstPatternEventTriggering TargetAsBurstPatternEventTriggering
		{
			get
			{
				return this.Target as BurstPatternEventTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public CalibrationParameterValueSet TargetAsCalibrationParameterValueSet
		{
			get
			{
				return this.Target as CalibrationParameterValueSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanCluster TargetAsCanCluster
		{
			get
			{
				return this.Target as CanCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanCommunicationConnector TargetAsCanCommunicationConnector
		{
			get
			{
				return this.Target as CanCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanCommunicationController TargetAsCanCommunicationController
		{
			get
			{
				return this.Target as CanCommunicationController;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// A CanFrame assigned through Target is tagged CAN_FRAME, because CanFrame is tested
		/// before IFrame in the setter. This getter therefore finds it through the CAN_FRAME branch
		/// of Target.
		/// </summary>
		public CanFrame TargetAsCanFrame
		{
			get
			{
				return this.Target as CanFrame;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanFrameTriggering TargetAsCanFrameTriggering
		{
			get
			{
				return this.Target as CanFrameTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanNmCluster TargetAsCanNmCluster
		{
			get
			{
				return this.Target as CanNmCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanNmNode TargetAsCanNmNode
		{
			get
			{
				return this.Target as CanNmNode;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanPhysicalChannel TargetAsCanPhysicalChannel
		{
			get
			{
				return this.Target as CanPhysicalChannel;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanTpAddress TargetAsCanTpAddress
		{
			get
			{
				return this.Target as CanTpAddress;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanTpChannel TargetAsCanTpChannel
		{
			get
			{
				return this.Target as CanTpChannel;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanTpConfig TargetAsCanTpConfig
		{
			get
			{
				return this.Target as CanTpConfig;
			}
			set
			{
				this.Target = value;
			}
		}

		public CanTpNode TargetAsCanTpNode
		{
			get
			{
				return this.Target as CanTpNode;
			}
			set
			{
				this.Target = value;
			}
		}

		public Caption TargetAsCaption
		{
			get
			{
				return this.Target as Caption;
			}
			set
			{
				this.Target = value;
			}
		}

		public Chapter TargetAsChapter
		{
			get
			{
				return this.Target as Chapter;
			}
			set
			{
				this.Target = value;
			}
		}

		public ClientServerInterface TargetAsClientServerInterface
		{
			get
			{
				return this.Target as ClientServerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ClientServerInterfaceMapping TargetAsClientServerInterfaceMapping
		{
			get
			{
				return this.Target as ClientServerInterfaceMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public ClientServerOperation TargetAsClientServerOperation
		{
			get
			{
				return this.Target as ClientServerOperation;
			}
			set
			{
				this.Target = value;
			}
		}

		public Code TargetAsCode
		{
			get
			{
				return this.Target as Code;
			}
			set
			{
				this.Target = value;
			}
		}

		public Collection TargetAsCollection
		{
			get
			{
				return this.Target as Collection;
			}
			set
			{
				this.Target = value;
			}
		}

		public ComMgrUserNeeds TargetAsComMgrUserNeeds
		{
			get
			{
				return this.Target as ComMgrUserNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public Compiler TargetAsCompiler
		{
			get
			{
				return this.Target as Compiler;
			}
			set
			{
				this.Target = value;
			}
		}

		public ComplexDeviceDriverSwComponentType TargetAsComplexDeviceDriverSwComponentType
		{
			get
			{
				return this.Target as ComplexDeviceDriverSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// CompositionSwComponentType is tested after IAtomicSwComponentType in the setter, so its
		/// Dest may end up ATOMIC_SW_COMPONENT_TYPE. This getter still returns the object in that
		/// case, because Target returns it through that branch and the final cast checks the
		/// runtime type.
		/// </summary>
		public CompositionSwComponentType TargetAsCompositionSwComponentType
		{
			get
			{
				return this.Target as CompositionSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public CompuMethod TargetAsCompuMethod
		{
			get
			{
				return this.Target as CompuMethod;
			}
			set
			{
				this.Target = value;
			}
		}

		public ConcretePatternEventTriggering TargetAsConcretePatternEventTriggering
		{
			get
			{
				return this.Target as ConcretePatternEventTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public ConstantSpecification TargetAsConstantSpecification
		{
			get
			{
				return this.Target as ConstantSpecification;
			}
			set
			{
				this.Target = value;
			}
		}

		public ConstantSpecificationMappingSet TargetAsConstantSpecificationMappingSet
		{
			get
			{
				return this.Target as ConstantSpecificationMappingSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public CryptoServiceNeeds TargetAsCryptoServiceNeeds
		{
			get
			{
				return this.Target as CryptoServiceNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public DataConstr TargetAsDataConstr
		{
			get
			{
				return this.Target as DataConstr;
			}
			set
			{
				this.Target = value;
			}
		}

		public DataReceivedEvent TargetAsDataReceivedEvent
		{
			get
			{
				return this.Target as DataReceivedEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public DataReceiveErrorEvent TargetAsDataReceiveErrorEvent
		{
			get
			{
				return this.Target as DataReceiveErrorEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public DataSendCompletedEvent TargetAsDataSendCompletedEvent
		{
			get
			{
				return this.Target as DataSendCompletedEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public DataTypeMappingSet TargetAsDataTypeMappingSet
		{
			get
			{
				return this.Target as DataTypeMappingSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public DataWriteCompletedEvent TargetAsDataWriteCompletedEvent
		{
			get
			{
				return this.Target as DataWriteCompletedEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// DcmIPdu is tested before IPdu in the setter, so a DcmIPdu written through this property
		/// keeps DCM_I_PDU and is written to XML as DCM-I-PDU.
		/// </summary>
		public DcmIPdu TargetAsDcmIPdu
		{
			get
			{
				return this.Target as DcmIPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public DefItem TargetAsDefItem
		{
			get
			{
				return this.Target as DefItem;
			}
			set
			{
				this.Target = value;
			}
		}

		public DelegationSwConnector TargetAsDelegationSwConnector
		{
			get
			{
				return this.Target as DelegationSwConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		public DependencyOnArtifact TargetAsDependencyOnArtifact
		{
			get
			{
				return this.Target as DependencyOnArtifact;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagEventDebounceCounterBased TargetAsDiagEventDebounceCounterBased
		{
			get
			{
				return this.Target as DiagEventDebounceCounterBased;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagEventDebounceMonitorInternal TargetAsDiagEventDebounceMonitorInternal
		{
			get
			{
				return this.Target as DiagEventDebounceMonitorInternal;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagEventDebounceTimeBased TargetAsDiagEventDebounceTimeBased
		{
			get
			{
				return this.Target as DiagEventDebounceTimeBased;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagnosticCommunicationManagerNeeds TargetAsDiagnosticCommunicationManagerNeeds
		{
			get
			{
				return this.Target as DiagnosticCommunicationManagerNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagnosticEventManagerNeeds TargetAsDiagnosticEventManagerNeeds
		{
			get
			{
				return this.Target as DiagnosticEventManagerNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagnosticEventNeeds TargetAsDiagnosticEventNeeds
		{
			get
			{
				return this.Target as DiagnosticEventNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagnosticIoControlNeeds TargetAsDiagnosticIoControlNeeds
		{
			get
			{
				return this.Target as DiagnosticIoControlNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagnosticRoutineNeeds TargetAsDiagnosticRoutineNeeds
		{
			get
			{
				return this.Target as DiagnosticRoutineNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public DiagnosticValueNeeds TargetAsDiagnosticValueNeeds
		{
			get
			{
				return this.Target as DiagnosticValueNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public DltUserNeeds TargetAsDltUserNeeds
		{
			get
			{
				return this.Target as DltUserNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public Documentation TargetAsDocumentation
		{
			get
			{
				return this.Target as Documentation;
			}
			set
			{
				this.Target = value;
			}
		}

		public DocumentationContext TargetAsDocumentationContext
		{
			get
			{
				return this.Target as DocumentationContext;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// If the setter tagged the object ATOMIC_SW_COMPONENT_TYPE because that broader test came
		/// first, Target still returns it, and the 'as EcuAbstractionSwComponentType' cast here
		/// succeeds on its runtime type. The tag affects the DEST written to XML, not what this
		/// getter returns.
		/// </summary>
		public EcuAbstractionSwComponentType TargetAsEcuAbstractionSwComponentType
		{
			get
			{
				return this.Target as EcuAbstractionSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucAddInfoParamDef TargetAsEcucAddInfoParamDef
		{
			get
			{
				return this.Target as EcucAddInfoParamDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucBooleanParamDef TargetAsEcucBooleanParamDef
		{
			get
			{
				return this.Target as EcucBooleanParamDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucChoiceContainerDef TargetAsEcucChoiceContainerDef
		{
			get
			{
				return this.Target as EcucChoiceContainerDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucChoiceReferenceDef TargetAsEcucChoiceReferenceDef
		{
			get
			{
				return this.Target as EcucChoiceReferenceDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucContainerValue TargetAsEcucContainerValue
		{
			get
			{
				return this.Target as EcucContainerValue;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucDefinitionCollection TargetAsEcucDefinitionCollection
		{
			get
			{
				return this.Target as EcucDefinitionCollection;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucEnumerationLiteralDef TargetAsEcucEnumerationLiteralDef
		{
			get
			{
				return this.Target as EcucEnumerationLiteralDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucEnumerationParamDef TargetAsEcucEnumerationParamDef
		{
			get
			{
				return this.Target as EcucEnumerationParamDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucFloatParamDef TargetAsEcucFloatParamDef
		{
			get
			{
				return this.Target as EcucFloatParamDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucForeignReferenceDef TargetAsEcucForeignReferenceDef
		{
			get
			{
				return this.Target as EcucForeignReferenceDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucFunctionNameDef TargetAsEcucFunctionNameDef
		{
			get
			{
				return this.Target as EcucFunctionNameDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucInstanceReferenceDef TargetAsEcucInstanceReferenceDef
		{
			get
			{
				return this.Target as EcucInstanceReferenceDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucIntegerParamDef TargetAsEcucIntegerParamDef
		{
			get
			{
				return this.Target as EcucIntegerParamDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucLinkerSymbolDef TargetAsEcucLinkerSymbolDef
		{
			get
			{
				return this.Target as EcucLinkerSymbolDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucModuleConfigurationValues TargetAsEcucModuleConfigurationValues
		{
			get
			{
				return this.Target as EcucModuleConfigurationValues;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Example: Target = def, with def an EcucModuleDef, gives ECUC_MODULE_DEF if no earlier
		/// broad Ecuc test accepted it. WriteAsXml then writes DEST="ECUC-MODULE-DEF".
		/// </summary>
		public EcucModuleDef TargetAsEcucModuleDef
		{
			get
			{
				return this.Target as EcucModuleDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucMultilineStringParamDef TargetAsEcucMultilineStringParamDef
		{
			get
			{
				return this.Target as EcucMultilineStringParamDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucParamConfContainerDef TargetAsEcucParamConfContainerDef
		{
			get
			{
				return this.Target as EcucParamConfContainerDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucQuery TargetAsEcucQuery
		{
			get
			{
				return this.Target as EcucQuery;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucReferenceDef TargetAsEcucReferenceDef
		{
			get
			{
				return this.Target as EcucReferenceDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucStringParamDef TargetAsEcucStringParamDef
		{
			get
			{
				return this.Target as EcucStringParamDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucSymbolicNameReferenceDef TargetAsEcucSymbolicNameReferenceDef
		{
			get
			{
				return this.Target as EcucSymbolicNameReferenceDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcucValueCollection TargetAsEcucValueCollection
		{
			get
			{
				return this.Target as EcucValueCollection;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcuInstance TargetAsEcuInstance
		{
			get
			{
				return this.Target as EcuInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcuMapping TargetAsEcuMapping
		{
			get
			{
				return this.Target as EcuMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcuPartition TargetAsEcuPartition
		{
			get
			{
				return this.Target as EcuPartition;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcuStateMgrUserNeeds TargetAsEcuStateMgrUserNeeds
		{
			get
			{
				return this.Target as EcuStateMgrUserNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public EcuTiming TargetAsEcuTiming
		{
			get
			{
				return this.Target as EcuTiming;
			}
			set
			{
				this.Target = value;
			}
		}

		public EndToEndProtection TargetAsEndToEndProtection
		{
			get
			{
				return this.Target as EndToEndProtection;
			}
			set
			{
				this.Target = value;
			}
		}

		public EndToEndProtectionSet TargetAsEndToEndProtectionSet
		{
			get
			{
				return this.Target as EndToEndProtectionSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public EocExecutableEntityRef TargetAsEocExecutableEntityRef
		{
			get
			{
				return this.Target as EocExecutableEntityRef;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Returns null if Dest was changed on its own to a kind whose cast the stored
		/// EthernetCluster fails, even though the cluster is still stored.
		/// </summary>
		public EthernetCluster TargetAsEthernetCluster
		{
			get
			{
				return this.Target as EthernetCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public EthernetCommunicationConnector TargetAsEthernetCommunicationConnector
		{
			get
			{
				return this.Target as EthernetCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		public EthernetCommunicationController TargetAsEthernetCommunicationController
		{
			get
			{
				return this.Target as EthernetCommunicationController;
			}
			set
			{
				this.Target = value;
			}
		}

		public EthernetFrame TargetAsEthernetFrame
		{
			get
			{
				return this.Target as EthernetFrame;
			}
			set
			{
				this.Target = value;
			}
		}

		public EthernetFrameTriggering TargetAsEthernetFrameTriggering
		{
			get
			{
				return this.Target as EthernetFrameTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public EthernetPhysicalChannel TargetAsEthernetPhysicalChannel
		{
			get
			{
				return this.Target as EthernetPhysicalChannel;
			}
			set
			{
				this.Target = value;
			}
		}

		public EvaluatedVariantSet TargetAsEvaluatedVariantSet
		{
			get
			{
				return this.Target as EvaluatedVariantSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public ExclusiveArea TargetAsExclusiveArea
		{
			get
			{
				return this.Target as ExclusiveArea;
			}
			set
			{
				this.Target = value;
			}
		}

		public ExecutionOrderConstraint TargetAsExecutionOrderConstraint
		{
			get
			{
				return this.Target as ExecutionOrderConstraint;
			}
			set
			{
				this.Target = value;
			}
		}

		public ExecutionTimeConstraint TargetAsExecutionTimeConstraint
		{
			get
			{
				return this.Target as ExecutionTimeConstraint;
			}
			set
			{
				this.Target = value;
			}
		}

		public ExternalTriggerOccurredEvent TargetAsExternalTriggerOccurredEvent
		{
			get
			{
				return this.Target as ExternalTriggerOccurredEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlatInstanceDescriptor TargetAsFlatInstanceDescriptor
		{
			get
			{
				return this.Target as FlatInstanceDescriptor;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlatMap TargetAsFlatMap
		{
			get
			{
				return this.Target as FlatMap;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayArTpConfig TargetAsFlexrayArTpConfig
		{
			get
			{
				return this.Target as FlexrayArTpConfig;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayArTpNode TargetAsFlexrayArTpNode
		{
			get
			{
				return this.Target as FlexrayArTpNode;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayCluster TargetAsFlexrayCluster
		{
			get
			{
				return this.Target as FlexrayCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayCommunicationConnector TargetAsFlexrayCommunicationConnector
		{
			get
			{
				return this.Target as FlexrayCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayCommunicationController TargetAsFlexrayCommunicationController
		{
			get
			{
				return this.Target as FlexrayCommunicationController;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// A FlexrayFrame is tested before IFrame, so writing one through this property sets
		/// FLEXRAY_FRAME and reading it back goes through that exact branch.
		/// </summary>
		public FlexrayFrame TargetAsFlexrayFrame
		{
			get
			{
				return this.Target as FlexrayFrame;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayFrameTriggering TargetAsFlexrayFrameTriggering
		{
			get
			{
				return this.Target as FlexrayFrameTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayNmCluster TargetAsFlexrayNmCluster
		{
			get
			{
				return this.Target as FlexrayNmCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayNmNode TargetAsFlexrayNmNode
		{
			get
			{
				return this.Target as FlexrayNmNode;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayPhysicalChannel TargetAsFlexrayPhysicalChannel
		{
			get
			{
				return this.Target as FlexrayPhysicalChannel;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayTpConfig TargetAsFlexrayTpConfig
		{
			get
			{
				return this.Target as FlexrayTpConfig;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayTpConnectionControl TargetAsFlexrayTpConnectionControl
		{
			get
			{
				return this.Target as FlexrayTpConnectionControl;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayTpNode TargetAsFlexrayTpNode
		{
			get
			{
				return this.Target as FlexrayTpNode;
			}
			set
			{
				this.Target = value;
			}
		}

		public FlexrayTpPduPool TargetAsFlexrayTpPduPool
		{
			get
			{
				return this.Target as FlexrayTpPduPool;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// FramePort is tested after ICommConnectorPort. When that test catches it, the tag becomes
		/// COMM_CONNECTOR_PORT, but this getter still returns the port through Target's
		/// COMM_CONNECTOR_PORT branch.
		/// </summary>
		public FramePort TargetAsFramePort
		{
			get
			{
				return this.Target as FramePort;
			}
			set
			{
				this.Target = value;
			}
		}

		public FunctionInhibitionNeeds TargetAsFunctionInhibitionNeeds
		{
			get
			{
				return this.Target as FunctionInhibitionNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public Gateway TargetAsGateway
		{
			get
			{
				return this.Target as Gateway;
			}
			set
			{
				this.Target = value;
			}
		}

		public GeneralParameter TargetAsGeneralParameter
		{
			get
			{
				return this.Target as GeneralParameter;
			}
			set
			{
				this.Target = value;
			}
		}

		public HwAttributeDef TargetAsHwAttributeDef
		{
			get
			{
				return this.Target as HwAttributeDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public HwAttributeLiteralDef TargetAsHwAttributeLiteralDef
		{
			get
			{
				return this.Target as HwAttributeLiteralDef;
			}
			set
			{
				this.Target = value;
			}
		}

		public HwCategory TargetAsHwCategory
		{
			get
			{
				return this.Target as HwCategory;
			}
			set
			{
				this.Target = value;
			}
		}

		public HwElement TargetAsHwElement
		{
			get
			{
				return this.Target as HwElement;
			}
			set
			{
				this.Target = value;
			}
		}

		public HwPin TargetAsHwPin
		{
			get
			{
				return this.Target as HwPin;
			}
			set
			{
				this.Target = value;
			}
		}

		public HwPinGroup TargetAsHwPinGroup
		{
			get
			{
				return this.Target as HwPinGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public HwType TargetAsHwType
		{
			get
			{
				return this.Target as HwType;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// ImplementationDataType is tested after IAutosarDataType, so its tag may read
		/// AUTOSAR_DATA_TYPE. The value returned here does not depend on which of the two tags was
		/// chosen, since Target returns the same object for both.
		/// </summary>
		public ImplementationDataType TargetAsImplementationDataType
		{
			get
			{
				return this.Target as ImplementationDataType;
			}
			set
			{
				this.Target = value;
			}
		}

		public ImplementationDataTypeElement TargetAsImplementationDataTypeElement
		{
			get
			{
				return this.Target as ImplementationDataTypeElement;
			}
			set
			{
				this.Target = value;
			}
		}

		public InternalTriggeringPoint TargetAsInternalTriggeringPoint
		{
			get
			{
				return this.Target as InternalTriggeringPoint;
			}
			set
			{
				this.Target = value;
			}
		}

		public InternalTriggerOccurredEvent TargetAsInternalTriggerOccurredEvent
		{
			get
			{
				return this.Target as InternalTriggerOccurredEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public InterpolationRoutineMappingSet TargetAsInterpolationRoutineMappingSet
		{
			get
			{
				return this.Target as InterpolationRoutineMappingSet;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Only a stored object that is an IPduPort at runtime is returned. Its tag may be
		/// I_PDU_PORT or COMM_CONNECTOR_PORT, depending on which setter test accepted it first.
		/// </summary>
		public IPduPort TargetAsIPduPort
		{
			get
			{
				return this.Target as IPduPort;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Returns the stored object only if it is an ISignal at runtime and Target's branch for
		/// the current Dest accepts it. An ISignalGroup stored here gives null.
		/// </summary>
		public ISignal TargetAsISignal
		{
			get
			{
				return this.Target as ISignal;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISignalGroup TargetAsISignalGroup
		{
			get
			{
				return this.Target as ISignalGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISignalIPdu TargetAsISignalIPdu
		{
			get
			{
				return this.Target as ISignalIPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISignalIPduGroup TargetAsISignalIPduGroup
		{
			get
			{
				return this.Target as ISignalIPduGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISignalPort TargetAsISignalPort
		{
			get
			{
				return this.Target as ISignalPort;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISignalToIPduMapping TargetAsISignalToIPduMapping
		{
			get
			{
				return this.Target as ISignalToIPduMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public ISignalTriggering TargetAsISignalTriggering
		{
			get
			{
				return this.Target as ISignalTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Writing a J1939TpConfig sets Dest to J_1939_TP_CONFIG, since it is tested before
		/// ITpConfig. That tag is written to XML as J-1939-TP-CONFIG.
		/// </summary>
		public J1939TpConfig TargetAsJ1939TpConfig
		{
			get
			{
				return this.Target as J1939TpConfig;
			}
			set
			{
				this.Target = value;
			}
		}

		public J1939TpNode TargetAsJ1939TpNode
		{
			get
			{
				return this.Target as J1939TpNode;
			}
			set
			{
				this.Target = value;
			}
		}

		public Keyword TargetAsKeyword
		{
			get
			{
				return this.Target as Keyword;
			}
			set
			{
				this.Target = value;
			}
		}

		public KeywordSet TargetAsKeywordSet
		{
			get
			{
				return this.Target as KeywordSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public LatencyTimingConstraint TargetAsLatencyTimingConstraint
		{
			get
			{
				return this.Target as LatencyTimingConstraint;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinCluster TargetAsLinCluster
		{
			get
			{
				return this.Target as LinCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinCommunicationConnector TargetAsLinCommunicationConnector
		{
			get
			{
				return this.Target as LinCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinEventTriggeredFrame TargetAsLinEventTriggeredFrame
		{
			get
			{
				return this.Target as LinEventTriggeredFrame;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinFrameTriggering TargetAsLinFrameTriggering
		{
			get
			{
				return this.Target as LinFrameTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Like every typed view here, this recomputes its answer on each read. There is no cached
		/// typed copy, so the result always follows the current Dest and stored object.
		/// </summary>
		public Linker TargetAsLinker
		{
			get
			{
				return this.Target as Linker;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinMaster TargetAsLinMaster
		{
			get
			{
				return this.Target as LinMaster;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinPhysicalChannel TargetAsLinPhysicalChannel
		{
			get
			{
				return this.Target as LinPhysicalChannel;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinScheduleTable TargetAsLinScheduleTable
		{
			get
			{
				return this.Target as LinScheduleTable;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinSlave TargetAsLinSlave
		{
			get
			{
				return this.Target as LinSlave;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinSporadicFrame TargetAsLinSporadicFrame
		{
			get
			{
				return this.Target as LinSporadicFrame;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinTpConfig TargetAsLinTpConfig
		{
			get
			{
				return this.Target as LinTpConfig;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinTpNode TargetAsLinTpNode
		{
			get
			{
				return this.Target as LinTpNode;
			}
			set
			{
				this.Target = value;
			}
		}

		public LinUnconditionalFrame TargetAsLinUnconditionalFrame
		{
			get
			{
				return this.Target as LinUnconditionalFrame;
			}
			set
			{
				this.Target = value;
			}
		}

		public LogicAddress TargetAsLogicAddress
		{
			get
			{
				return this.Target as LogicAddress;
			}
			set
			{
				this.Target = value;
			}
		}

		public McDataInstance TargetAsMcDataInstance
		{
			get
			{
				return this.Target as McDataInstance;
			}
			set
			{
				this.Target = value;
			}
		}

		public MeasuredExecutionTime TargetAsMeasuredExecutionTime
		{
			get
			{
				return this.Target as MeasuredExecutionTime;
			}
			set
			{
				this.Target = value;
			}
		}

		public MeasuredHeapUsage TargetAsMeasuredHeapUsage
		{
			get
			{
				return this.Target as MeasuredHeapUsage;
			}
			set
			{
				this.Target = value;
			}
		}

		public MeasuredStackUsage TargetAsMeasuredStackUsage
		{
			get
			{
				return this.Target as MeasuredStackUsage;
			}
			set
			{
				this.Target = value;
			}
		}

		public MemorySection TargetAsMemorySection
		{
			get
			{
				return this.Target as MemorySection;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Returns the stored object only when it is a ModeDeclaration. A ModeDeclarationGroup or
		/// ModeDeclarationGroupPrototype stored on the same reference gives null here.
		/// </summary>
		public ModeDeclaration TargetAsModeDeclaration
		{
			get
			{
				return this.Target as ModeDeclaration;
			}
			set
			{
				this.Target = value;
			}
		}

		public ModeDeclarationGroup TargetAsModeDeclarationGroup
		{
			get
			{
				return this.Target as ModeDeclarationGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public ModeDeclarationGroupPrototype TargetAsModeDeclarationGroupPrototype
		{
			get
			{
				return this.Target as ModeDeclarationGroupPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		public ModeInterfaceMapping TargetAsModeInterfaceMapping
		{
			get
			{
				return this.Target as ModeInterfaceMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public ModeSwitchedAckEvent TargetAsModeSwitchedAckEvent
		{
			get
			{
				return this.Target as ModeSwitchedAckEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public ModeSwitchInterface TargetAsModeSwitchInterface
		{
			get
			{
				return this.Target as ModeSwitchInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ModeSwitchPoint TargetAsModeSwitchPoint
		{
			get
			{
				return this.Target as ModeSwitchPoint;
			}
			set
			{
				this.Target = value;
			}
		}

		public MultiplexedIPdu TargetAsMultiplexedIPdu
		{
			get
			{
				return this.Target as MultiplexedIPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public NmConfig TargetAsNmConfig
		{
			get
			{
				return this.Target as NmConfig;
			}
			set
			{
				this.Target = value;
			}
		}

		public NmEcu TargetAsNmEcu
		{
			get
			{
				return this.Target as NmEcu;
			}
			set
			{
				this.Target = value;
			}
		}

		public NmPdu TargetAsNmPdu
		{
			get
			{
				return this.Target as NmPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// NPdu is tested after IPdu in the setter, so its tag may be I_PDU rather than N_PDU. The
		/// getter is unaffected, because Target's I_PDU branch returns the same object and the
		/// final cast checks its runtime type.
		/// </summary>
		public NPdu TargetAsNPdu
		{
			get
			{
				return this.Target as NPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public NvBlockDescriptor TargetAsNvBlockDescriptor
		{
			get
			{
				return this.Target as NvBlockDescriptor;
			}
			set
			{
				this.Target = value;
			}
		}

		public NvBlockNeeds TargetAsNvBlockNeeds
		{
			get
			{
				return this.Target as NvBlockNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public NvBlockSwComponentType TargetAsNvBlockSwComponentType
		{
			get
			{
				return this.Target as NvBlockSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public NvDataInterface TargetAsNvDataInterface
		{
			get
			{
				return this.Target as NvDataInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ObdControlServiceNeeds TargetAsObdControlServiceNeeds
		{
			get
			{
				return this.Target as ObdControlServiceNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public ObdInfoServiceNeeds TargetAsObdInfoServiceNeeds
		{
			get
			{
				return this.Target as ObdInfoServiceNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public ObdMonitorServiceNeeds TargetAsObdMonitorServiceNeeds
		{
			get
			{
				return this.Target as ObdMonitorServiceNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public ObdPidServiceNeeds TargetAsObdPidServiceNeeds
		{
			get
			{
				return this.Target as ObdPidServiceNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public ObdRatioServiceNeeds TargetAsObdRatioServiceNeeds
		{
			get
			{
				return this.Target as ObdRatioServiceNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public OffsetTimingConstraint TargetAsOffsetTimingConstraint
		{
			get
			{
				return this.Target as OffsetTimingConstraint;
			}
			set
			{
				this.Target = value;
			}
		}

		public OperationInvokedEvent TargetAsOperationInvokedEvent
		{
			get
			{
				return this.Target as OperationInvokedEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public ParameterAccess TargetAsParameterAccess
		{
			get
			{
				return this.Target as ParameterAccess;
			}
			set
			{
				this.Target = value;
			}
		}

		public ParameterDataPrototype TargetAsParameterDataPrototype
		{
			get
			{
				return this.Target as ParameterDataPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		public ParameterInterface TargetAsParameterInterface
		{
			get
			{
				return this.Target as ParameterInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public ParameterSwComponentType TargetAsParameterSwComponentType
		{
			get
			{
				return this.Target as ParameterSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public PdurIPduGroup TargetAsPdurIPduGroup
		{
			get
			{
				return this.Target as PdurIPduGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public PduToFrameMapping TargetAsPduToFrameMapping
		{
			get
			{
				return this.Target as PduToFrameMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public PduTriggering TargetAsPduTriggering
		{
			get
			{
				return this.Target as PduTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public PerInstanceMemory TargetAsPerInstanceMemory
		{
			get
			{
				return this.Target as PerInstanceMemory;
			}
			set
			{
				this.Target = value;
			}
		}

		public PeriodicEventTriggering TargetAsPeriodicEventTriggering
		{
			get
			{
				return this.Target as PeriodicEventTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		public PhysicalDimension TargetAsPhysicalDimension
		{
			get
			{
				return this.Target as PhysicalDimension;
			}
			set
			{
				this.Target = value;
			}
		}

		public PortGroup TargetAsPortGroup
		{
			get
			{
				return this.Target as PortGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public PortInterfaceMappingSet TargetAsPortInterfaceMappingSet
		{
			get
			{
				return this.Target as PortInterfaceMappingSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public PortPrototypeBlueprint TargetAsPortPrototypeBlueprint
		{
			get
			{
				return this.Target as PortPrototypeBlueprint;
			}
			set
			{
				this.Target = value;
			}
		}

		public PostBuildVariantCriterion TargetAsPostBuildVariantCriterion
		{
			get
			{
				return this.Target as PostBuildVariantCriterion;
			}
			set
			{
				this.Target = value;
			}
		}

		public PostBuildVariantCriterionValueSet TargetAsPostBuildVariantCriterionValueSet
		{
			get
			{
				return this.Target as PostBuildVariantCriterionValueSet;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// A PPortPrototype may be tagged PORT_PROTOTYPE, because IPortPrototype is tested first.
		/// This getter still returns it through that branch.
		/// </summary>
		public PPortPrototype TargetAsPPortPrototype
		{
			get
			{
				return this.Target as PPortPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		public PredefinedVariant TargetAsPredefinedVariant
		{
			get
			{
				return this.Target as PredefinedVariant;
			}
			set
			{
				this.Target = value;
			}
		}

		public ResourceConsumption TargetAsResourceConsumption
		{
			get
			{
				return this.Target as ResourceConsumption;
			}
			set
			{
				this.Target = value;
			}
		}

		public RootSwCompositionPrototype TargetAsRootSwCompositionPrototype
		{
			get
			{
				return this.Target as RootSwCompositionPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		public RoughEstimateHeapUsage TargetAsRoughEstimateHeapUsage
		{
			get
			{
				return this.Target as RoughEstimateHeapUsage;
			}
			set
			{
				this.Target = value;
			}
		}

		public RoughEstimateOfExecutionTime TargetAsRoughEstimateOfExecutionTime
		{
			get
			{
				return this.Target as RoughEstimateOfExecutionTime;
			}
			set
			{
				this.Target = value;
			}
		}

		public RoughEstimateStackUsage TargetAsRoughEstimateStackUsage
		{
			get
			{
				return this.Target as RoughEstimateStackUsage;
			}
			set
			{
				this.Target = value;
			}
		}

		public RPortPrototype TargetAsRPortPrototype
		{
			get
			{
				return this.Target as RPortPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// RunnableEntity is tested after IExecutableEntity, so a runnable may carry
		/// EXECUTABLE_ENTITY as its tag. It is still returned here, since the final cast checks its
		/// runtime type.
		/// </summary>
		public RunnableEntity TargetAsRunnableEntity
		{
			get
			{
				return this.Target as RunnableEntity;
			}
			set
			{
				this.Target = value;
			}
		}

		public SdgCaption TargetAsSdgCaption
		{
			get
			{
				return this.Target as SdgCaption;
			}
			set
			{
				this.Target = value;
			}
		}

		public SectionNamePrefix TargetAsSectionNamePrefix
		{
			get
			{
				return this.Target as SectionNamePrefix;
			}
			set
			{
				this.Target = value;
			}
		}

		public SenderReceiverInterface TargetAsSenderReceiverInterface
		{
			get
			{
				return this.Target as SenderReceiverInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public SensorActuatorSwComponentType TargetAsSensorActuatorSwComponentType
		{
			get
			{
				return this.Target as SensorActuatorSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public ServiceProxySwComponentType TargetAsServiceProxySwComponentType
		{
			get
			{
				return this.Target as ServiceProxySwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public ServiceSwComponentType TargetAsServiceSwComponentType
		{
			get
			{
				return this.Target as ServiceSwComponentType;
			}
			set
			{
				this.Target = value;
			}
		}

		public SimulatedExecutionTime TargetAsSimulatedExecutionTime
		{
			get
			{
				return this.Target as SimulatedExecutionTime;
			}
			set
			{
				this.Target = value;
			}
		}

		public SocketAddress TargetAsSocketAddress
		{
			get
			{
				return this.Target as SocketAddress;
			}
			set
			{
				this.Target = value;
			}
		}

		public SporadicEventTriggering TargetAsSporadicEventTriggering
		{
			get
			{
				return this.Target as SporadicEventTriggering;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Assigning null through this property, as through any typed setter, clears the stored
		/// object but keeps the previous Dest.
		/// </summary>
		public Std TargetAsStd
		{
			get
			{
				return this.Target as Std;
			}
			set
			{
				this.Target = value;
			}
		}

		public StructuredReq TargetAsStructuredReq
		{
			get
			{
				return this.Target as StructuredReq;
			}
			set
			{
				this.Target = value;
			}
		}

		public SupervisedEntityNeeds TargetAsSupervisedEntityNeeds
		{
			get
			{
				return this.Target as SupervisedEntityNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwAddrMethod TargetAsSwAddrMethod
		{
			get
			{
				return this.Target as SwAddrMethod;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwAxisType TargetAsSwAxisType
		{
			get
			{
				return this.Target as SwAxisType;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwBaseType TargetAsSwBaseType
		{
			get
			{
				return this.Target as SwBaseType;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwcBswMapping TargetAsSwcBswMapping
		{
			get
			{
				return this.Target as SwcBswMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// SwcImplementation is tested after IImplementation in the setter. Whichever of the two
		/// tags it gets, this getter returns the same object.
		/// </summary>
		public SwcImplementation TargetAsSwcImplementation
		{
			get
			{
				return this.Target as SwcImplementation;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwcInternalBehavior TargetAsSwcInternalBehavior
		{
			get
			{
				return this.Target as SwcInternalBehavior;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwcModeSwitchEvent TargetAsSwcModeSwitchEvent
		{
			get
			{
				return this.Target as SwcModeSwitchEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwComponentPrototype TargetAsSwComponentPrototype
		{
			get
			{
				return this.Target as SwComponentPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwcServiceDependency TargetAsSwcServiceDependency
		{
			get
			{
				return this.Target as SwcServiceDependency;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwcTiming TargetAsSwcTiming
		{
			get
			{
				return this.Target as SwcTiming;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwcToEcuMapping TargetAsSwcToEcuMapping
		{
			get
			{
				return this.Target as SwcToEcuMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwcToImplMapping TargetAsSwcToImplMapping
		{
			get
			{
				return this.Target as SwcToImplMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwGenericAxisParamType TargetAsSwGenericAxisParamType
		{
			get
			{
				return this.Target as SwGenericAxisParamType;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwRecordLayout TargetAsSwRecordLayout
		{
			get
			{
				return this.Target as SwRecordLayout;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwServiceArg TargetAsSwServiceArg
		{
			get
			{
				return this.Target as SwServiceArg;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwSystemconst TargetAsSwSystemconst
		{
			get
			{
				return this.Target as SwSystemconst;
			}
			set
			{
				this.Target = value;
			}
		}

		public SwSystemconstantValueSet TargetAsSwSystemconstantValueSet
		{
			get
			{
				return this.Target as SwSystemconstantValueSet;
			}
			set
			{
				this.Target = value;
			}
		}

		public SymbolProps TargetAsSymbolProps
		{
			get
			{
				return this.Target as SymbolProps;
			}
			set
			{
				this.Target = value;
			}
		}

		public SynchronizationTimingConstraint TargetAsSynchronizationTimingConstraint
		{
			get
			{
				return this.Target as SynchronizationTimingConstraint;
			}
			set
			{
				this.Target = value;
			}
		}

		public SynchronousServerCallPoint TargetAsSynchronousServerCallPoint
		{
			get
			{
				return this.Target as SynchronousServerCallPoint;
			}
			set
			{
				this.Target = value;
			}
		}

		public SyncTimeBaseMgrUserNeeds TargetAsSyncTimeBaseMgrUserNeeds
		{
			get
			{
				return this.Target as SyncTimeBaseMgrUserNeeds;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// An ArSystem written here sets Dest to SYSTEM, unless an earlier broad test in the setter
		/// such as IIdentifiable or IPackageableElement accepted it first.
		/// </summary>
		public ArSystem TargetAsArSystem
		{
			get
			{
				return this.Target as ArSystem;
			}
			set
			{
				this.Target = value;
			}
		}

		public SystemMapping TargetAsSystemMapping
		{
			get
			{
				return this.Target as SystemMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public SystemSignal TargetAsSystemSignal
		{
			get
			{
				return this.Target as SystemSignal;
			}
			set
			{
				this.Target = value;
			}
		}

		public SystemSignalGroup TargetAsSystemSignalGroup
		{
			get
			{
				return this.Target as SystemSignalGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public SystemTiming TargetAsSystemTiming
		{
			get
			{
				return this.Target as SystemTiming;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// The tag may be TD_EVENT_BSW if ITdEventBsw accepted the object first. The returned
		/// object is the same either way.
		/// </summary>
		public TdEventBswInternalBehavior TargetAsTdEventBswInternalBehavior
		{
			get
			{
				return this.Target as TdEventBswInternalBehavior;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventBswModeDeclaration TargetAsTdEventBswModeDeclaration
		{
			get
			{
				return this.Target as TdEventBswModeDeclaration;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventBswModule TargetAsTdEventBswModule
		{
			get
			{
				return this.Target as TdEventBswModule;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventComplex TargetAsTdEventComplex
		{
			get
			{
				return this.Target as TdEventComplex;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventFrame TargetAsTdEventFrame
		{
			get
			{
				return this.Target as TdEventFrame;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventFrClusterCycleStart TargetAsTdEventFrClusterCycleStart
		{
			get
			{
				return this.Target as TdEventFrClusterCycleStart;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventIPdu TargetAsTdEventIPdu
		{
			get
			{
				return this.Target as TdEventIPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventISignal TargetAsTdEventISignal
		{
			get
			{
				return this.Target as TdEventISignal;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventModeDeclaration TargetAsTdEventModeDeclaration
		{
			get
			{
				return this.Target as TdEventModeDeclaration;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventOperation TargetAsTdEventOperation
		{
			get
			{
				return this.Target as TdEventOperation;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventSwcInternalBehavior TargetAsTdEventSwcInternalBehavior
		{
			get
			{
				return this.Target as TdEventSwcInternalBehavior;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventTtCanCycleStart TargetAsTdEventTtCanCycleStart
		{
			get
			{
				return this.Target as TdEventTtCanCycleStart;
			}
			set
			{
				this.Target = value;
			}
		}

		public TdEventVariableDataPrototype TargetAsTdEventVariableDataPrototype
		{
			get
			{
				return this.Target as TdEventVariableDataPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		public TimingDescriptionEventChain TargetAsTimingDescriptionEventChain
		{
			get
			{
				return this.Target as TimingDescriptionEventChain;
			}
			set
			{
				this.Target = value;
			}
		}

		public TimingEvent TargetAsTimingEvent
		{
			get
			{
				return this.Target as TimingEvent;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Example: writing a Topic1 sets Dest to TOPIC_1 unless an earlier broad test accepted it.
		/// The tag then goes to XML as TOPIC-1, and reading TOPIC-1 restores TOPIC_1.
		/// </summary>
		public Topic1 TargetAsTopic1
		{
			get
			{
				return this.Target as Topic1;
			}
			set
			{
				this.Target = value;
			}
		}

		public TpAddress TargetAsTpAddress
		{
			get
			{
				return this.Target as TpAddress;
			}
			set
			{
				this.Target = value;
			}
		}

		public TraceableText TargetAsTraceableText
		{
			get
			{
				return this.Target as TraceableText;
			}
			set
			{
				this.Target = value;
			}
		}

		public Trigger TargetAsTrigger
		{
			get
			{
				return this.Target as Trigger;
			}
			set
			{
				this.Target = value;
			}
		}

		public TriggerInterface TargetAsTriggerInterface
		{
			get
			{
				return this.Target as TriggerInterface;
			}
			set
			{
				this.Target = value;
			}
		}

		public TriggerInterfaceMapping TargetAsTriggerInterfaceMapping
		{
			get
			{
				return this.Target as TriggerInterfaceMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		public TtcanCluster TargetAsTtcanCluster
		{
			get
			{
				return this.Target as TtcanCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public TtcanCommunicationConnector TargetAsTtcanCommunicationConnector
		{
			get
			{
				return this.Target as TtcanCommunicationConnector;
			}
			set
			{
				this.Target = value;
			}
		}

		public TtcanCommunicationController TargetAsTtcanCommunicationController
		{
			get
			{
				return this.Target as TtcanCommunicationController;
			}
			set
			{
				this.Target = value;
			}
		}

		public TtcanPhysicalChannel TargetAsTtcanPhysicalChannel
		{
			get
			{
				return this.Target as TtcanPhysicalChannel;
			}
			set
			{
				this.Target = value;
			}
		}

		public UdpNmCluster TargetAsUdpNmCluster
		{
			get
			{
				return this.Target as UdpNmCluster;
			}
			set
			{
				this.Target = value;
			}
		}

		public UdpNmNode TargetAsUdpNmNode
		{
			get
			{
				return this.Target as UdpNmNode;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Returns null when nothing is stored, when the stored object is not a Unit, or when the
		/// current Dest selects a cast the object fails.
		/// </summary>
		public Unit TargetAsUnit
		{
			get
			{
				return this.Target as Unit;
			}
			set
			{
				this.Target = value;
			}
		}

		public UnitGroup TargetAsUnitGroup
		{
			get
			{
				return this.Target as UnitGroup;
			}
			set
			{
				this.Target = value;
			}
		}

		public UserDefinedIPdu TargetAsUserDefinedIPdu
		{
			get
			{
				return this.Target as UserDefinedIPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public UserDefinedPdu TargetAsUserDefinedPdu
		{
			get
			{
				return this.Target as UserDefinedPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public VariableAccess TargetAsVariableAccess
		{
			get
			{
				return this.Target as VariableAccess;
			}
			set
			{
				this.Target = value;
			}
		}

		public VariableAndParameterInterfaceMapping TargetAsVariableAndParameterInterfaceMapping
		{
			get
			{
				return this.Target as VariableAndParameterInterfaceMapping;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// VariableDataPrototype is tested after IAutosarDataPrototype and IDataPrototype, so its
		/// tag may be one of those broader kinds. This getter returns the object in each of those
		/// cases.
		/// </summary>
		public VariableDataPrototype TargetAsVariableDataPrototype
		{
			get
			{
				return this.Target as VariableDataPrototype;
			}
			set
			{
				this.Target = value;
			}
		}

		public VariationPointProxy TargetAsVariationPointProxy
		{
			get
			{
				return this.Target as VariationPointProxy;
			}
			set
			{
				this.Target = value;
			}
		}

		public VfbTiming TargetAsVfbTiming
		{
			get
			{
				return this.Target as VfbTiming;
			}
			set
			{
				this.Target = value;
			}
		}

		public WaitPoint TargetAsWaitPoint
		{
			get
			{
				return this.Target as WaitPoint;
			}
			set
			{
				this.Target = value;
			}
		}

		public WorstCaseHeapUsage TargetAsWorstCaseHeapUsage
		{
			get
			{
				return this.Target as WorstCaseHeapUsage;
			}
			set
			{
				this.Target = value;
			}
		}

		public WorstCaseStackUsage TargetAsWorstCaseStackUsage
		{
			get
			{
				return this.Target as WorstCaseStackUsage;
			}
			set
			{
				this.Target = value;
			}
		}

		public XcpPdu TargetAsXcpPdu
		{
			get
			{
				return this.Target as XcpPdu;
			}
			set
			{
				this.Target = value;
			}
		}

		public Xdoc TargetAsXdoc
		{
			get
			{
				return this.Target as Xdoc;
			}
			set
			{
				this.Target = value;
			}
		}

		public Xfile TargetAsXfile
		{
			get
			{
				return this.Target as Xfile;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// XrefTarget is the last named class tested in the setter, just before the IReferrable
		/// catch-all, so it reaches XREF_TARGET only if every earlier test turned it down.
		/// </summary>
		public XrefTarget TargetAsXrefTarget
		{
			get
			{
				return this.Target as XrefTarget;
			}
			set
			{
				this.Target = value;
			}
		}

		/// <summary>
		/// Writes attributes and text into an element the caller has already opened, since an
		/// attribute can only be added to an open start tag. It writes no start or end tag itself.
		/// The base class writes first, then BASE and INDEX when set, then DEST, and last the path
		/// as text.
		/// </summary>
		public override void WriteAsXml(XmlWriter xmlWriter)
		{
			// Runs before anything else here, so whatever the base writes comes ahead of this
			// class's attributes and text. Attributes added after the text would be rejected by
			// XmlWriter.
			base.WriteAsXml(xmlWriter);
			// A null Base writes no BASE attribute at all, while an empty string writes BASE with
			// an empty value.
			if (this.Base != null)
			{
				xmlWriter.WriteStartAttribute("BASE");
				xmlWriter.WriteString(this.Base);
				xmlWriter.WriteEndAttribute();
			}
			// INDEX follows the same rule as BASE: it is left out only when null, and it comes
			// after BASE when both are written.
			if (this.Index != null)
			{
				xmlWriter.WriteStartAttribute("INDEX");
				xmlWriter.WriteString(this.Index);
				xmlWriter.WriteEndAttribute();
			}
			// DEST is always written. If Dest was never assigned, the enum's default value is what
			// appears.
			xmlWriter.WriteStartAttribute("DEST");
			// Enum names use underscores where the XML uses hyphens. Example: ECUC_MODULE_DEF is
			// written as ECUC-MODULE-DEF, and J_1939_TP_NODE as J-1939-TP-NODE. ReadFromXml
			// applies the reverse swap.
			xmlWriter.WriteString(this.Dest.ToString().Replace("_", "-"));
			xmlWriter.WriteEndAttribute();
			// The path becomes the element's text content, escaped by XmlWriter as text, and it
			// has to follow every attribute written above.
			xmlWriter.WriteString(this.TargetPath);
		}

		/// <summary>
		/// Reads the element the reader is positioned on, filling S, T, Base, Index, Dest and
		/// TargetPath. When it returns normally, the reader sits on the element's end tag, or on
		/// the element itself if it is empty, and the caller moves past it. Only the tag and path
		/// are set here; the target object is left unchanged.
		/// </summary>
		public override void ReadFromXml(XmlReader xmlReader)
		{
			// Walks the attributes in document order. Names are matched by local name only, so any
			// namespace prefix is ignored, and attributes not listed here are skipped silently.
			// The attributes may come in any order.
			while (xmlReader.MoveToNextAttribute())
			{
				// Each recognized attribute overwrites the matching property. A property whose
				// attribute is absent keeps whatever value it had before this call.
				if (xmlReader.LocalName == "S")
				{
					this.S = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "T")
				{
					this.T = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "BASE")
				{
					this.Base = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "INDEX")
				{
					this.Index = xmlReader.ReadContentAsString();
				}
				else if (xmlReader.LocalName == "DEST")
				{
					// Reverses WriteAsXml's mapping: ECUC-MODULE-DEF becomes ECUC_MODULE_DEF
					// before Enum.Parse. Called this way, Enum.Parse is case-sensitive and throws
					// ArgumentException for a name that is not in the enum. It also accepts a
					// numeric string and stores that number, even if it matches no kind, in which
					// case Target later reads null.
					this.Dest = (ReferrableSubtypesEnum)Enum.Parse(typeof(ReferrableSubtypesEnum), xmlReader.ReadContentAsString().Replace("-", "_"));
				}
			}
			// Moves back from the last attribute to the element node. IsEmptyElement and Read
			// below must act on the element, not on an attribute.
			xmlReader.MoveToElement();
			// A self-closing element has no text and no separate end tag. Returning here leaves
			// TargetPath unchanged and skips the end-tag check.
			if (xmlReader.IsEmptyElement)
			{
				return;
			}
			// Steps onto the first child node. For a non-empty element this is either the path
			// text or, for an element written as an open and close tag with nothing between, the
			// end tag directly.
			xmlReader.Read();
			// ReadContentAsString joins adjacent text, whitespace and CDATA, skips comments, and
			// leaves the reader on the first node after that content. If the first child is
			// whitespace or a comment rather than text, this test fails and TargetPath stays
			// unset.
			if (xmlReader.NodeType == XmlNodeType.Text && !xmlReader.IsEmptyElement)
			{
				this.TargetPath = xmlReader.ReadContentAsString();
			}
			// After the text, only this element's end tag is acceptable. A child element or other
			// markup is reported through HandleXmlFormatError, with the reader still on the node
			// that caused it.
			if (xmlReader.NodeType != XmlNodeType.EndElement)
			{
				XmlFormatHelpers.HandleXmlFormatError(xmlReader, "EndElement node expected.");
			}
		}
	}
}
