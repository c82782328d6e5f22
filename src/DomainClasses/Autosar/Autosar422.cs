/*
 * Declares the value enums and element interfaces of an AUTOSAR model layer. The enums hold
 * literal values, and the *SubtypesEnum types list element kinds by upper-case name. The
 * interfaces describe what each model element exposes, and every non-collection interface extends
 * IAutosarObject, IAutosarObjectBase, IXmlFormat and IComparable. Child lists are get-only
 * collection properties whose interfaces add Add, AddNew and Insert, and collections of named
 * elements also offer a short-name indexer and AddNew(shortName). There is no behaviour here
 * except one default interface member that returns null.
 */
using System;
using System.Collections;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar
{
	namespace V403
	{
		/// <summary>
		/// Each *SubtypesEnum lists element kinds by upper-case name, including the kind its own
		/// name mentions. Here that kind is the only member, so its single value is 0 and it is
		/// also default(DataConstrSubtypesEnum).
		/// </summary>
		public enum DataConstrSubtypesEnum {
			DATA_CONSTR,
		}

		/// <summary>
		/// Values follow declaration order from zero: ALWAYS is 0, NEW_IS_WITHIN is 6 and
		/// ONE_EVERY_N is 7. Inserting a member in the middle shifts every later value, which
		/// changes any integer stored or cast from this enum.
		/// </summary>
		public enum DataFilterTypeEnum {
			ALWAYS,
			MASKED_NEW_DIFFERS_MASKED_OLD,
			MASKED_NEW_DIFFERS_X,
			MASKED_NEW_EQUALS_X,
			NEVER,
			NEW_IS_OUTSIDE,
			NEW_IS_WITHIN,
			ONE_EVERY_N,
		}

		public enum DataInterfaceSubtypesEnum {
			DATA_INTERFACE,
			NV_DATA_INTERFACE,
			PARAMETER_INTERFACE,
			SENDER_RECEIVER_INTERFACE,
		}

		/// <summary>
		/// default(DataLimitKindEnum) is MAX (0), not NONE (2), so a field of this type that is
		/// never assigned reads MAX.
		/// </summary>
		public enum DataLimitKindEnum {
			MAX,
			MIN,
			NONE,
		}

		/// <summary>
		/// Eight kinds with values 0 to 7 in alphabetical order. DATA_PROTOTYPE sits at 5 because
		/// ordering goes by name, not by any base-first hierarchy.
		/// </summary>
		public enum DataPrototypeSubtypesEnum {
			APPLICATION_ARRAY_ELEMENT,
			APPLICATION_COMPOSITE_ELEMENT_DATA_PROTOTYPE,
			APPLICATION_RECORD_ELEMENT,
			ARGUMENT_DATA_PROTOTYPE,
			AUTOSAR_DATA_PROTOTYPE,
			DATA_PROTOTYPE,
			PARAMETER_DATA_PROTOTYPE,
			VARIABLE_DATA_PROTOTYPE,
		}

		public enum DataTypeMappingSetSubtypesEnum {
			DATA_TYPE_MAPPING_SET,
		}

		/// <summary>
		/// LEGACY is 0, so an unassigned field of this type reads LEGACY.
		/// </summary>
		public enum DataTypePolicyEnum {
			LEGACY,
			NETWORK_REPRESENTATION_FROM_COM_SPEC,
			OVERRIDE,
			PORT_INTERFACE_DEFINITION,
		}

		public enum DependencyOnArtifactSubtypesEnum {
			DEPENDENCY_ON_ARTIFACT,
		}

		/// <summary>
		/// LINK here is 4, while the LINK in EcucConfigurationClassEnum is 0; the two are unrelated
		/// types and do not convert into each other by cast.
		/// </summary>
		public enum DependencyUsageEnum {
			BUILD,
			CODEGENERATION,
			COMPILE,
			EXECUTE,
			LINK,
		}

		public enum DiagPduType {
			DIAG_REQUEST,
			DIAG_RESPONSE,
		}

		public enum DiagnosticAudienceEnum {
			AFTERMAKET,
			AFTERMARKET,
			AFTER_SALES,
			DEVELOPMENT,
			MANUFACTURING,
			SUPPLIER,
		}

		public enum DiagnosticEventNeedsSubtypesEnum {
			DIAGNOSTIC_EVENT_NEEDS,
		}

		public enum DiagnosticRoutineTypeEnum {
			ASYNCHRONOUS,
			SYNCHRONOUS,
		}

		public enum DiagnosticValueAccessEnum {
			READ_ONLY,
			READ_WRITE,
		}

		public enum DtcKindEnum {
			EMISSION_RELATED_DTC,
			NON_EMMISSION_RELATED_DTC,
		}

		public enum EEnum {
			BOLD,
			BOLDITALIC,
			ITALIC,
			PLAIN,
		}

		public enum EEnumFont {
			DEFAULT,
			MONO,
		}

		public enum EcuInstanceSubtypesEnum {
			ECU_INSTANCE,
		}

		public enum EcuPartitionSubtypesEnum {
			ECU_PARTITION,
		}

		/// <summary>
		/// ECUC_REFERENCE_DEF is 4 here, 15 in EcucCommonAttributesSubtypesEnum and 20 in
		/// EcucDefinitionElementSubtypesEnum. Moving a value between these enums must go by name,
		/// for example with Enum.Parse on ToString(), never by integer cast.
		/// </summary>
		public enum EcucAbstractReferenceDefSubtypesEnum {
			ECUC_ABSTRACT_REFERENCE_DEF,
			ECUC_CHOICE_REFERENCE_DEF,
			ECUC_FOREIGN_REFERENCE_DEF,
			ECUC_INSTANCE_REFERENCE_DEF,
			ECUC_REFERENCE_DEF,
			ECUC_SYMBOLIC_NAME_REFERENCE_DEF,
		}

		public enum EcucAffectionEnum {
			LT_AFFECTS_PB,
			NO_AFFECT,
			PC_AFFECTS_LT,
			PC_AFFECTS_LT_AND_PB,
			PC_AFFECTS_PB,
		}

		/// <summary>
		/// Eighteen members, 0 to 17. ECUC_COMMON_ATTRIBUTES is 5 because alphabetical order places
		/// it among the parameter kinds.
		/// </summary>
		public enum EcucCommonAttributesSubtypesEnum {
			ECUC_ABSTRACT_REFERENCE_DEF,
			ECUC_ABSTRACT_STRING_PARAM_DEF,
			ECUC_ADD_INFO_PARAM_DEF,
			ECUC_BOOLEAN_PARAM_DEF,
			ECUC_CHOICE_REFERENCE_DEF,
			ECUC_COMMON_ATTRIBUTES,
			ECUC_ENUMERATION_PARAM_DEF,
			ECUC_FLOAT_PARAM_DEF,
			ECUC_FOREIGN_REFERENCE_DEF,
			ECUC_FUNCTION_NAME_DEF,
			ECUC_INSTANCE_REFERENCE_DEF,
			ECUC_INTEGER_PARAM_DEF,
			ECUC_LINKER_SYMBOL_DEF,
			ECUC_MULTILINE_STRING_PARAM_DEF,
			ECUC_PARAMETER_DEF,
			ECUC_REFERENCE_DEF,
			ECUC_STRING_PARAM_DEF,
			ECUC_SYMBOLIC_NAME_REFERENCE_DEF,
		}

		public enum EcucConfigurationClassEnum {
			LINK,
			POST_BUILD,
			PRE_COMPILE,
			PUBLISHED_INFORMATION,
		}

		public enum EcucConfigurationVariantEnum {
			PRECONFIGURED_CONFIGURATION,
			RECOMMENDED_CONFIGURATION,
			VARIANT_LINK_TIME,
			VARIANT_POST_BUILD,
			VARIANT_POST_BUILD_LOADABLE,
			VARIANT_POST_BUILD_SELECTABLE,
			VARIANT_PRE_COMPILE,
		}

		public enum EcucContainerDefSubtypesEnum {
			ECUC_CHOICE_CONTAINER_DEF,
			ECUC_CONTAINER_DEF,
			ECUC_PARAM_CONF_CONTAINER_DEF,
		}

		/// <summary>
		/// The widest of the Ecuc subtype lists, with 23 members, 0 to 22. It adds container and
		/// module kinds that the parameter and reference lists lack, and that insertion shifts the
		/// shared names to higher values.
		/// </summary>
		public enum EcucDefinitionElementSubtypesEnum {
			ECUC_ABSTRACT_REFERENCE_DEF,
			ECUC_ABSTRACT_STRING_PARAM_DEF,
			ECUC_ADD_INFO_PARAM_DEF,
			ECUC_BOOLEAN_PARAM_DEF,
			ECUC_CHOICE_CONTAINER_DEF,
			ECUC_CHOICE_REFERENCE_DEF,
			ECUC_COMMON_ATTRIBUTES,
			ECUC_CONTAINER_DEF,
			ECUC_DEFINITION_ELEMENT,
			ECUC_ENUMERATION_PARAM_DEF,
			ECUC_FLOAT_PARAM_DEF,
			ECUC_FOREIGN_REFERENCE_DEF,
			ECUC_FUNCTION_NAME_DEF,
			ECUC_INSTANCE_REFERENCE_DEF,
			ECUC_INTEGER_PARAM_DEF,
			ECUC_LINKER_SYMBOL_DEF,
			ECUC_MODULE_DEF,
			ECUC_MULTILINE_STRING_PARAM_DEF,
			ECUC_PARAM_CONF_CONTAINER_DEF,
			ECUC_PARAMETER_DEF,
			ECUC_REFERENCE_DEF,
			ECUC_STRING_PARAM_DEF,
			ECUC_SYMBOLIC_NAME_REFERENCE_DEF,
		}

		public enum EcucModuleConfigurationValuesSubtypesEnum {
			ECUC_MODULE_CONFIGURATION_VALUES,
		}

		public enum EcucModuleDefSubtypesEnum {
			ECUC_MODULE_DEF,
		}

		public enum EcucParamConfContainerDefSubtypesEnum {
			ECUC_PARAM_CONF_CONTAINER_DEF,
		}

		/// <summary>
		/// ECUC_PARAMETER_DEF is 9 here but 14 in EcucCommonAttributesSubtypesEnum and 19 in
		/// EcucDefinitionElementSubtypesEnum.
		/// </summary>
		public enum EcucParameterDefSubtypesEnum {
			ECUC_ABSTRACT_STRING_PARAM_DEF,
			ECUC_ADD_INFO_PARAM_DEF,
			ECUC_BOOLEAN_PARAM_DEF,
			ECUC_ENUMERATION_PARAM_DEF,
			ECUC_FLOAT_PARAM_DEF,
			ECUC_FUNCTION_NAME_DEF,
			ECUC_INTEGER_PARAM_DEF,
			ECUC_LINKER_SYMBOL_DEF,
			ECUC_MULTILINE_STRING_PARAM_DEF,
			ECUC_PARAMETER_DEF,
			ECUC_STRING_PARAM_DEF,
		}

		public enum EcucQuerySubtypesEnum {
			ECUC_QUERY,
		}

		public enum EcucValueCollectionSubtypesEnum {
			ECUC_VALUE_COLLECTION,
		}

		public enum EocExecutableEntityRefSubtypesEnum {
			EOC_EXECUTABLE_ENTITY_REF,
		}

		public enum EthernetCommunicationConnectorSubtypesEnum {
			ETHERNET_COMMUNICATION_CONNECTOR,
		}

		public enum ExclusiveAreaSubtypesEnum {
			EXCLUSIVE_AREA,
		}

		/// <summary>
		/// Six kinds. RUNNABLE_ENTITY is last (5) and EXECUTABLE_ENTITY is 4.
		/// </summary>
		public enum ExecutableEntitySubtypesEnum {
			BSW_CALLED_ENTITY,
			BSW_INTERRUPT_ENTITY,
			BSW_MODULE_ENTITY,
			BSW_SCHEDULABLE_ENTITY,
			EXECUTABLE_ENTITY,
			RUNNABLE_ENTITY,
		}

		public enum ExecutionTimeTypeEnum {
			GROSS,
			NET,
		}

		/// <summary>
		/// Thirty-nine members, 0 to 38. The frame names overlap FrameSubtypesEnum but carry other
		/// values: CAN_FRAME is 2 here and 0 there.
		/// </summary>
		public enum FibexElementSubtypesEnum {
			ABSTRACT_CAN_CLUSTER,
			CAN_CLUSTER,
			CAN_FRAME,
			CAN_TP_CONFIG,
			COMMUNICATION_CLUSTER,
			DCM_I_PDU,
			ECU_INSTANCE,
			ETHERNET_CLUSTER,
			ETHERNET_FRAME,
			FIBEX_ELEMENT,
			FLEXRAY_AR_TP_CONFIG,
			FLEXRAY_CLUSTER,
			FLEXRAY_FRAME,
			FLEXRAY_TP_CONFIG,
			FRAME,
			GATEWAY,
			I_PDU,
			I_SIGNAL,
			I_SIGNAL_GROUP,
			I_SIGNAL_I_PDU,
			I_SIGNAL_I_PDU_GROUP,
			J_1939_TP_CONFIG,
			LIN_CLUSTER,
			LIN_EVENT_TRIGGERED_FRAME,
			LIN_FRAME,
			LIN_SPORADIC_FRAME,
			LIN_TP_CONFIG,
			LIN_UNCONDITIONAL_FRAME,
			MULTIPLEXED_I_PDU,
			NM_CONFIG,
			NM_PDU,
			N_PDU,
			PDU,
			PDUR_I_PDU_GROUP,
			TP_CONFIG,
			TTCAN_CLUSTER,
			USER_DEFINED_I_PDU,
			USER_DEFINED_PDU,
			XCP_PDU,
		}

		public enum FilterDebouncingEnum {
			DEBOUNCE_DATA,
			RAW_DATA,
			WAIT_TIME_DATE,
		}

		public enum FlatInstanceDescriptorSubtypesEnum {
			FLAT_INSTANCE_DESCRIPTOR,
		}

		public enum FlatMapSubtypesEnum {
			FLAT_MAP,
		}

		public enum FlexrayArTpNodeSubtypesEnum {
			FLEXRAY_AR_TP_NODE,
		}

		/// <summary>
		/// CHANNEL_A is 0 and so is the default value of a field of this type.
		/// </summary>
		public enum FlexrayChannelName {
			CHANNEL_A,
			CHANNEL_B,
		}

		public enum FlexrayClusterSubtypesEnum {
			FLEXRAY_CLUSTER,
		}

		public enum FlexrayCommunicationConnectorSubtypesEnum {
			FLEXRAY_COMMUNICATION_CONNECTOR,
		}

		public enum FlexrayNmClusterSubtypesEnum {
			FLEXRAY_NM_CLUSTER,
		}

		/// <summary>
		/// Values start at zero, so each integer is one less than the number in its name:
		/// SCHEDULE_VARIANT_1 is 0 and SCHEDULE_VARIANT_7 is 6.
		/// </summary>
		public enum FlexrayNmScheduleVariant {
			SCHEDULE_VARIANT_1,
			SCHEDULE_VARIANT_2,
			SCHEDULE_VARIANT_3,
			SCHEDULE_VARIANT_4,
			SCHEDULE_VARIANT_5,
			SCHEDULE_VARIANT_6,
			SCHEDULE_VARIANT_7,
		}

		public enum FlexrayPhysicalChannelSubtypesEnum {
			FLEXRAY_PHYSICAL_CHANNEL,
		}

		public enum FlexrayTpConnectionControlSubtypesEnum {
			FLEXRAY_TP_CONNECTION_CONTROL,
		}

		public enum FlexrayTpNodeSubtypesEnum {
			FLEXRAY_TP_NODE,
		}

		public enum FlexrayTpPduPoolSubtypesEnum {
			FLEXRAY_TP_PDU_POOL,
		}

		public enum FloatEnum {
			FLOAT,
			NO_FLOAT,
		}

		public enum FrArTpAckType {
			ACK_WITHOUT_RT,
			ACK_WITH_RT,
			NO_ACK,
		}

		/// <summary>
		/// NONE is 2 here, so an unassigned field reads ALL (0) rather than NONE.
		/// </summary>
		public enum FrameEnum {
			ALL,
			BOTTOM,
			NONE,
			SIDES,
			TOP,
			TOPBOT,
		}

		public enum FramePortSubtypesEnum {
			FRAME_PORT,
		}

		public enum FrameSubtypesEnum {
			CAN_FRAME,
			ETHERNET_FRAME,
			FLEXRAY_FRAME,
			FRAME,
			LIN_EVENT_TRIGGERED_FRAME,
			LIN_FRAME,
			LIN_SPORADIC_FRAME,
			LIN_UNCONDITIONAL_FRAME,
		}

		public enum FrameTriggeringSubtypesEnum {
			CAN_FRAME_TRIGGERING,
			ETHERNET_FRAME_TRIGGERING,
			FLEXRAY_FRAME_TRIGGERING,
			FRAME_TRIGGERING,
			LIN_FRAME_TRIGGERING,
		}

		public enum FunctionInhibitionNeedsSubtypesEnum {
			FUNCTION_INHIBITION_NEEDS,
		}

		/// <summary>
		/// Thirteen members. AS_IS is 0 and therefore the default, and ROTATE_90_CW_LIMIT_TO_TEXT
		/// is 12.
		/// </summary>
		public enum GraphicFitEnum {
			AS_IS,
			FIT_TO_PAGE,
			FIT_TO_TEXT,
			LIMIT_TO_PAGE,
			LIMIT_TO_TEXT,
			ROTATE_180,
			ROTATE_180_LIMIT_TO_TEXT,
			ROTATE_90_CCW,
			ROTATE_90_CCW_FIT_TO_TEXT,
			ROTATE_90_CCW_LIMIT_TO_TEXT,
			ROTATE_90_CW,
			ROTATE_90_CW_FIT_TO_TEXT,
			ROTATE_90_CW_LIMIT_TO_TEXT,
		}

		public enum GraphicNotationEnum {
			EPS,
			GIF,
			JPG,
			SVG,
		}

		public enum HandleInvalidEnum {
			DONT_INVALIDATE,
			KEEP,
			REPLACE,
		}

		/// <summary>
		/// DEFAULT is both the first member (0) and the value default(HandleOutOfRangeEnum) yields.
		/// NONE sits at 4.
		/// </summary>
		public enum HandleOutOfRangeEnum {
			DEFAULT,
			EXTERNAL_REPLACEMENT,
			IGNORE,
			INVALID,
			NONE,
			SATURATE,
		}

		public enum HandleOutOfRangeStatusEnum {
			INDICATE,
			SILENT,
		}

		/// <summary>
		/// The last two members break the alphabetical order used elsewhere: EXTERNAL is 3 and
		/// INTERNAL is 4. Sorting the list would renumber them and every value before them.
		/// </summary>
		public enum HandleTerminationAndRestartEnum {
			CAN_BE_TERMINATED,
			CAN_BE_TERMINATED_AND_RESTARTED,
			NO_SUPPORT,
			EXTERNAL,
			INTERNAL,
		}

		/// <summary>
		/// Also out of alphabetical order: NONE 0, REPLACE 1, LAST_IS_HOLD 2. NONE is the default
		/// for an unassigned field.
		/// </summary>
		public enum HandleTimeoutEnum {
			NONE,
			REPLACE,
			LAST_IS_HOLD,
		}

		public enum HwAttributeDefSubtypesEnum {
			HW_ATTRIBUTE_DEF,
		}

		public enum HwCategorySubtypesEnum {
			HW_CATEGORY,
		}

		public enum HwDescriptionEntitySubtypesEnum {
			HW_DESCRIPTION_ENTITY,
			HW_ELEMENT,
			HW_PIN,
			HW_PIN_GROUP,
			HW_TYPE,
		}

		public enum HwElementSubtypesEnum {
			HW_ELEMENT,
		}

		public enum HwPinGroupSubtypesEnum {
			HW_PIN_GROUP,
		}

		public enum HwPinSubtypesEnum {
			HW_PIN,
		}

		public enum HwTypeSubtypesEnum {
			HW_TYPE,
		}

		/// <summary>
		/// Absolute is a double and cannot be null, so HasAbsolute is the only way this interface
		/// tells a set zero from an unset value. Both have setters, and the interface itself does
		/// not tie one to the other.
		/// </summary>
		public interface IAbsoluteTolerance : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			double Absolute
			{
				get; set;
			}

			bool HasAbsolute
			{
				get; set;
			}
		}

		public interface IAbstractCanCommunicationControllerContent : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// The single controller-attribute object is replaced whole through the setter, not
			/// edited in place through a collection.
			/// </summary>
			IAbstractCanCommunicationControllerContent_CanControllerAttribute CanControllerAttributes
			{
				get; set;
			}
		}

		public interface IAdminData : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// Language is paired with HasLanguage in the same way as Absolute and HasAbsolute;
			/// read the flag before trusting Language.
			/// </summary>
			LEnum Language
			{
				get; set;
			}

			bool HasLanguage
			{
				get; set;
			}

			MultiLanguagePlainText UsedLanguages
			{
				get; set;
			}

			/// <summary>
			/// Get-only: callers change revisions through the returned collection's own members
			/// rather than assigning a new collection.
			/// </summary>
			IDocRevisionCollection DocRevisions
			{
				get;
			}

			/// <summary>
			/// Get-only like DocRevisions, so the special-data groups are added to the existing
			/// collection.
			/// </summary>
			ISdgCollection Sdgs
			{
				get;
			}
		}

		public interface IAgeConstraint : ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// Maximum and Minimum are set independently; nothing on the interface checks that one
			/// bounds the other.
			/// </summary>
			MultidimensionalTime Maximum
			{
				get; set;
			}

			MultidimensionalTime Minimum
			{
				get; set;
			}

			/// <summary>
			/// Reference properties such as this one have only a getter, so a caller retargets the
			/// reference through the returned object, not by assigning a new one.
			/// </summary>
			TdEventVariableDataPrototypeObjectRef ScopeRef
			{
				get;
			}
		}

		public interface IAliasNameAssignment : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			string ShortLabel
			{
				get; set;
			}

			MultilanguageLongName Label
			{
				get; set;
			}

			/// <summary>
			/// Like FlatInstanceRef below, this reference has only a getter.
			/// </summary>
			IdentifiableObjectRef IdentifiableRef
			{
				get;
			}

			FlatInstanceDescriptorObjectRef FlatInstanceRef
			{
				get;
			}

			VariationPoint VariationPoint
			{
				get; set;
			}
		}

		/// <summary>
		/// AddNew takes no argument, unlike collections whose items are looked up by short name
		/// with a string indexer.
		/// </summary>
		public interface IAliasNameAssignmentCollection : IAutosarObjectCollection<AliasNameAssignment>, IAutosarObjectBase, IEnumerable
		{
			void Add(AliasNameAssignment item);

			AliasNameAssignment AddNew();

			/// <summary>
			/// Insert places the item at a position, whereas Add supplies no index.
			/// </summary>
			void Insert(int index, AliasNameAssignment item);
		}

		public interface IAliasNameSet : IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// The alias assignments of a set are reached only through this get-only collection.
			/// </summary>
			IAliasNameAssignmentCollection AliasNames
			{
				get;
			}
		}

		public interface IAnalyzedExecutionTime : IExecutionTime, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			MultidimensionalTime BestCaseExecutionTime
			{
				get; set;
			}

			MultidimensionalTime WorstCaseExecutionTime
			{
				get; set;
			}
		}

		public interface IAnnotationCollection : IAutosarObjectCollection<Annotation>, IAutosarObjectBase, IEnumerable
		{
			void Add(Annotation item);

			Annotation AddNew();

			void Insert(int index, Annotation item);
		}

		/// <summary>
		/// An instance reference pairs a list of context feature references with a single target
		/// reference, and neither property has a setter.
		/// </summary>
		public interface IAnyInstanceRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			IAtpFeatureObjectRefCollection ContextElementRefs
			{
				get;
			}

			AtpFeatureObjectRef TargetRef
			{
				get;
			}
		}

		public interface IApplicationArrayDataType : IAutosarDataType, IAtpBlueprint, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// The one array element is replaced whole through this setter, while record types
			/// below expose a collection of elements.
			/// </summary>
			ApplicationArrayElement Element
			{
				get; set;
			}
			/// <summary>
			/// This is a method, not a property, returning SwDataDefProps; the interface declares
			/// no property that holds its result.
			/// </summary>
			SwDataDefProps CreateSwDataDefProps();
		}

		public interface IApplicationArrayElement : IApplicationCompositeElementDataPrototype, IDataPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// The enum value is paired with HasArraySizeSemantics, the third such value-and-flag
			/// pair in this file.
			/// </summary>
			ArraySizeSemanticsEnum ArraySizeSemantics
			{
				get; set;
			}

			bool HasArraySizeSemantics
			{
				get; set;
			}

			PositiveIntegerValueVariationPoint MaxNumberOfElements
			{
				get; set;
			}
			/// <summary>
			/// Written on one line but still get-only, so it follows the same rule as the other
			/// references.
			/// </summary>
			ApplicationPrimitiveDataTypeObjectRef IndexDataTypeRef { get; }
		}

		public interface IApplicationCompositeElementDataPrototype : IDataPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// The property name ends in Tref rather than Ref; use it as it stands.
			/// </summary>
			ApplicationDataTypeObjectRef TypeTref
			{
				get;
			}
		}

		public partial interface IApplicationCompositeElementDataPrototypeObjectRefCollection : IAutosarObjectCollection<ApplicationCompositeElementDataPrototypeObjectRef>, IAutosarObjectBase, IEnumerable
		{
			/// <summary>
			/// This partial interface carries the same three members as the other unnamed
			/// collections: Add, a parameterless AddNew and Insert.
			/// </summary>
			void Add(ApplicationCompositeElementDataPrototypeObjectRef item);

			ApplicationCompositeElementDataPrototypeObjectRef AddNew();

			void Insert(int index, ApplicationCompositeElementDataPrototypeObjectRef item);
		}

		public partial interface IApplicationEntry : IScheduleTableEntry, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
		}

		public interface IApplicationError : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// ErrorCode is typed as a string, so any numeric meaning is up to callers.
			/// </summary>
			string ErrorCode
			{
				get; set;
			}
		}

		public interface IApplicationErrorCollection : IAutosarObjectCollection<ApplicationError>, IAutosarObjectBase, IEnumerable
		{
			/// <summary>
			/// Named collections add a string indexer keyed by short name with both get and set.
			/// </summary>
			ApplicationError this[string shortName]
			{
				get; set;
			}

			void Add(ApplicationError item);

			/// <summary>
			/// Unlike the unnamed collections, AddNew here takes the short name of the new error.
			/// </summary>
			ApplicationError AddNew(string shortName);

			void Insert(int index, ApplicationError item);
		}

		public interface IApplicationErrorMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			SystemSignalObjectRef SystemSignalRef
			{
				get;
			}
		}

		public interface IApplicationErrorObjectRefCollection : IAutosarObjectCollection<ApplicationErrorObjectRef>, IAutosarObjectBase, IEnumerable
		{
			void Add(ApplicationErrorObjectRef item);

			ApplicationErrorObjectRef AddNew();

			void Insert(int index, ApplicationErrorObjectRef item);
		}

		public interface IApplicationRecordDataType : IAutosarDataType, IAtpBlueprint, IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// Records expose many elements through a get-only collection, while an array type
			/// holds a single Element.
			/// </summary>
			IApplicationRecordElementCollection Elements
			{
				get;
			}
		}

		/// <summary>
		/// The record element adds a VariationPoint. Because IsOptional has a body, an implementing
		/// class that declares no IsOptional of its own returns null, and that member is reachable
		/// only through a reference typed as this interface.
		/// </summary>
		public interface IApplicationRecordElement : IApplicationCompositeElementDataPrototype, IDataPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			VariationPoint VariationPoint
			{
				get; set;
			}
		/// <summary>IsOptional (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		string IsOptional { get { return null; } }
		}

		public interface IApplicationRecordElementCollection : IAutosarObjectCollection<ApplicationRecordElement>, IAutosarObjectBase, IEnumerable
		{
			ApplicationRecordElement this[string shortName]
			{
				get; set;
			}

			void Add(ApplicationRecordElement item);

			ApplicationRecordElement AddNew(string shortName);

			void Insert(int index, ApplicationRecordElement item);
		}

		public interface IApplicationValueSpecification : IValueSpecification, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			string Category
			{
				get; set;
			}

			/// <summary>
			/// Axis contents form a get-only collection, while SwValueCont is a single settable
			/// object.
			/// </summary>
			ISwAxisContCollection SwAxisConts
			{
				get;
			}

			SwValueCont SwValueCont
			{
				get; set;
			}
		}

		public interface IArPackage : IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
		{
			/// <summary>
			/// Reference bases, elements and child packages are all get-only collections held by
			/// the package.
			/// </summary>
			IReferenceBaseCollection ReferenceBases
			{
				get;
			}

			IArPackage_ElementsCollection Elements
			{
				get;
			}

			/// <summary>
			/// Packages nest, because each package holds a collection of ArPackage children, so the
			/// model forms a tree walked through this property.
			/// </summary>
			IArPackageCollection ArPackages
			{
				get;
			}

			VariationPoint VariationPoint
			{
				get; set;
			}
		}

		public interface IArPackageCollection : IAutosarObjectCollection<ArPackage>, IAutosarObjectBase, IEnumerable
		{
			/// <summary>
			/// Child packages are looked up by short name through this indexer.
			/// </summary>
			ArPackage this[string shortName]
			{
				get; set;
			}

			void Add(ArPackage item);

			ArPackage AddNew(string shortName);

			void Insert(int index, ArPackage item);
			/// <summary>
			/// A value statically typed as ArPackage binds to Add(ArPackage) above as an exact
			/// match. Only a caller holding an IArPackage-typed reference reaches this overload.
			/// </summary>
			void Add(IArPackage item);
		}
	}
}
