using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// C++ implementation data type of the standard library (adaptive platform).
	/// </summary>
	public interface IStdCppImplementationDataType : IAbstractImplementationDataType
	{
		PositiveIntegerValueVariationPoint ArraySize { get; }
		PositiveIntegerValueVariationPoint AddNewArraySize();
		ICppImplementationDataTypeElementQualifier CreateTypeReference();
		ISymbolPropsCollection Namespaces { get; }
		ICppImplementationDataTypeElementCollection SubElements { get; }
		ICppTemplateArgumentCollection TemplateArguments { get; }
		string TypeEmitter { get; set; }
		IAbstractImplementationDataTypeObjectRef TypeReferenceRef { get; }
	}

	/// <summary>
	/// Custom C++ implementation data type (adaptive platform).
	/// </summary>
	public interface ICustomCppImplementationDataType : IAbstractImplementationDataType
	{
	}

	/// <summary>
	/// Element of a C++ implementation data type (adaptive platform).
	/// </summary>
	public interface ICppImplementationDataTypeElement : IIdentifiable
	{
		ICppImplementationDataTypeElementQualifier TypeReference { get; }
		ICppImplementationDataTypeElementQualifier CreateTypeReference();
	}

	/// <summary>
	/// Collection of C++ implementation data type elements.
	/// </summary>
	public interface ICppImplementationDataTypeElementCollection : IAutosarObjectCollection<ICppImplementationDataTypeElement>
	{
		ICppImplementationDataTypeElement AddNew();
	}

	/// <summary>
	/// Template argument of a C++ implementation data type (adaptive platform).
	/// </summary>
	public interface ICppTemplateArgument : IAutosarObject
	{
		string Inplace { get; set; }
		IAbstractImplementationDataTypeObjectRef TemplateTypeRef { get; }
	}

	/// <summary>
	/// Collection of template arguments.
	/// </summary>
	public interface ICppTemplateArgumentCollection : IAutosarObjectCollection<ICppTemplateArgument>
	{
		ICppTemplateArgument AddNew();
	}

	/// <summary>
	/// Component type of an adaptive application.
	/// </summary>
	public interface IAdaptiveApplicationSwComponentType : IAtomicSwComponentType, IArPackage_Element
	{
	}

	/// <summary>
	/// Internal behavior of an adaptive component.
	/// </summary>
	public interface IAdaptiveSwcInternalBehavior : IInternalBehavior
	{
	}

	/// <summary>
	/// Interface of a service (adaptive platform).
	/// </summary>
	public interface IServiceInterface : IPortInterface
	{
		IVariableDataPrototypeCollection Events { get; }
		IFieldCollection Fields { get; }
		string MajorVersion { get; set; }
		IClientServerOperationCollection Methods { get; }
		string MinorVersion { get; set; }
		ISymbolPropsCollection Namespaces { get; }
		ITriggerCollection Triggers { get; }
	}

	/// <summary>
	/// Relation of a service interface to the interfaces it is derived from (adaptive platform).
	/// </summary>
	public interface IServiceInterfacePedigree : IIdentifiable
	{
		IServiceInterfaceObjectRefCollection ServiceInterfaceRefs { get; }
	}

	/// <summary>
	/// Field of a service interface (adaptive platform).
	/// </summary>
	public interface IField : IAutosarDataPrototype
	{
		string HasGetter { get; set; }
		string HasNotifier { get; set; }
		string HasSetter { get; set; }
	}

	/// <summary>
	/// Collection of fields.
	/// </summary>
	public interface IFieldCollection : IAutosarObjectCollection<IField>
	{
		IField AddNew();
	}

	/// <summary>
	/// Communication attributes of a field provider (adaptive platform).
	/// </summary>
	public interface IFieldSenderComSpec : ISenderComSpec
	{
		IValueSpecification InitValue { get; set; }
	}

	/// <summary>
	/// Interface to a key-value storage (adaptive platform).
	/// </summary>
	public interface IPersistencyKeyValueStorageInterface : IPortInterface
	{
		string ContractVersion { get; set; }
		IPersistencyDataElementCollection DataElements { get; }
		IAutosarObjectCollection<IAbstractImplementationDataTypeObjectRef> DataTypeForSerializationRefs { get; }
		PersistencyRedundancyEnum Redundancy { get; set; }
		bool HasRedundancy { get; set; }
		PersistencyCollectionLevelUpdateStrategyEnum UpdateStrategy { get; set; }
		bool HasUpdateStrategy { get; set; }
		string MinimumSustainedSize { get; set; }
		ISymbolPropsCollection Namespaces { get; }
	}

	/// <summary>
	/// Data element of a persistency interface (adaptive platform).
	/// </summary>
	public interface IPersistencyDataElement : IAutosarDataPrototype
	{
		PersistencyElementLevelUpdateStrategyEnum UpdateStrategy { get; set; }
		bool HasUpdateStrategy { get; set; }
	}

	/// <summary>
	/// Collection of persistency data elements.
	/// </summary>
	public interface IPersistencyDataElementCollection : IAutosarObjectCollection<IPersistencyDataElement>
	{
		IPersistencyDataElement AddNew();
	}

	/// <summary>
	/// Communication attributes of a persistency data user (adaptive platform).
	/// </summary>
	public interface IPersistencyDataRequiredComSpec : IAutosarObject
	{
		PersistencyAccessEnum AccessMode { get; set; }
		bool HasAccessMode { get; set; }
		IPersistencyDataElementObjectRef DataElementRef { get; }
		IValueSpecification InitValue { get; set; }
	}

	/// <summary>
	/// Domain of application errors (adaptive platform).
	/// </summary>
	public interface IApApplicationErrorDomain : IIdentifiable
	{
		ISymbolPropsCollection Namespaces { get; }
		string Value { get; set; }
	}

	/// <summary>
	/// Set of application errors (adaptive platform).
	/// </summary>
	public interface IApApplicationErrorSet : IIdentifiable
	{
		IApApplicationErrorObjectRefCollection ApApplicationErrorRefs { get; }
	}

	/// <summary>
	/// Application error of a method (adaptive platform).
	/// </summary>
	public interface IApApplicationError : IIdentifiable
	{
		string ErrorCode { get; set; }
		IApApplicationErrorDomainObjectRef ErrorDomainRef { get; }
	}

	/// <summary>
	/// Reference to an application error.
	/// </summary>
	public interface IApApplicationErrorObjectRef : IAutosarObjectRef
	{
		IApApplicationError Target { get; set; }
	}

	/// <summary>
	/// Executable of an adaptive application.
	/// </summary>
	public interface IExecutable : IIdentifiable
	{
		BuildTypeEnum BuildType { get; set; }
		bool HasBuildType { get; set; }
		double MinimumTimerGranularity { get; set; }
		bool HasMinimumTimerGranularity { get; set; }
		ExecutionStateReportingBehaviorEnum ReportingBehavior { get; set; }
		bool HasReportingBehavior { get; set; }
		IRootSwComponentPrototype RootSwComponentPrototype { get; }
		IRootSwComponentPrototype AddNewRootSwComponentPrototype();
		string Version { get; set; }
	}

	/// <summary>
	/// Interface to a diagnostic data identifier (adaptive platform).
	/// </summary>
	public interface IDiagnosticDataIdentifierInterface : IPortInterface
	{
		ISymbolPropsCollection Namespaces { get; }
		IClientServerOperation Read { get; set; }
		IClientServerOperation Write { get; set; }
	}

	/// <summary>
	/// Interface to a diagnostic routine (adaptive platform).
	/// </summary>
	public interface IDiagnosticRoutineInterface : IPortInterface
	{
		ISymbolPropsCollection Namespaces { get; }
		IClientServerOperation RequestResult { get; set; }
		IClientServerOperation Start { get; set; }
		IClientServerOperation Stop { get; set; }
	}

	/// <summary>
	/// The type an element of a C++ implementation data type refers to (adaptive platform).
	/// </summary>
	public interface ICppImplementationDataTypeElementQualifier : IAutosarObject
	{
		IAbstractImplementationDataTypeObjectRef TypeReferenceRef { get; }
		string Inplace { get; set; }
	}

	/// <summary>
	/// Reference to an application error domain.
	/// </summary>
	public interface IApApplicationErrorDomainObjectRef : IAutosarObjectRef
	{
		IApApplicationErrorDomain Target { get; set; }
	}

	/// <summary>
	/// Collection of references to application errors.
	/// </summary>
	public interface IApApplicationErrorObjectRefCollection : IAutosarObjectCollection<IApApplicationErrorObjectRef>
	{
		IApApplicationErrorObjectRef AddNew();
	}

	/// <summary>
	/// Reference to a service interface.
	/// </summary>
	public interface IServiceInterfaceObjectRef : IAutosarObjectRef
	{
		IServiceInterface Target { get; set; }
	}

	/// <summary>
	/// Collection of references to service interfaces.
	/// </summary>
	public interface IServiceInterfaceObjectRefCollection : IAutosarObjectCollection<IServiceInterfaceObjectRef>
	{
		IServiceInterfaceObjectRef AddNew();
	}

	/// <summary>
	/// Reference to a set of application errors.
	/// </summary>
	public interface IApApplicationErrorSetObjectRef : IAutosarObjectRef
	{
		IApApplicationErrorSet Target { get; set; }
	}

	/// <summary>
	/// Collection of references to sets of application errors.
	/// </summary>
	public interface IApApplicationErrorSetObjectRefCollection : IAutosarObjectCollection<IApApplicationErrorSetObjectRef>
	{
		IApApplicationErrorSetObjectRef AddNew();
	}
}
