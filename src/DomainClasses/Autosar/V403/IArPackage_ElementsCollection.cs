/*
 * Describes the mixed element list of an AUTOSAR 4.0.3 package: one collection of
 * IArPackage_Element items that can be enumerated, looked up by short name, or extended, alongside
 * read-only typed views with one view per concrete element class. A typed view hands back its
 * items already as that concrete class. The main enumeration yields them as IArPackage_Element, or
 * as object through the non-generic IEnumerable base. New elements enter in three ways: Add or
 * Insert with an object the caller built, the generic AddNew<TT>, or the per-kind AddNewX
 * factories, whose short name is optional.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
    /// <summary>
    /// The element type of the whole collection is the IArPackage_Element interface rather than a
    /// concrete class. That is what lets one list carry data types, component types, communication
    /// objects, timing and documentation side by side. A foreach over the untyped IEnumerable base
    /// yields each item as object, so the caller has to cast it.
    /// </summary>
    public interface IArPackage_ElementsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IArPackage_Element>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable
    {
        /// <summary>
        /// This is the first of the typed views. Each property from here down to XcpPdus has only a
        /// getter and returns an IAutosarObjectCollection fixed to one concrete class. Callers can
        /// therefore work on the returned collection but cannot assign a different one through this
        /// interface.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AliasNameSet> AliasNameSets
        {
            get;
        }
        /// <summary>
        /// The application array, primitive and record data types are declared as three separate
        /// properties, each with its own element class. Code that must visit every application data
        /// type has to read all three views.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationArrayDataType> ApplicationArrayDataTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationPrimitiveDataType> ApplicationPrimitiveDataTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationRecordDataType> ApplicationRecordDataTypes
        {
            get;
        }
        /// <summary>
        /// Software component types are split by kind across several views further down:
        /// application, complex device driver, composition, ECU abstraction, NvBlock, parameter,
        /// sensor/actuator, service proxy and service. This interface declares no single view
        /// covering all component types.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationSwComponentType> ApplicationSwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BlueprintMappingSet> BlueprintMappingSets
        {
            get;
        }
        /// <summary>
        /// The Bsw views keep implementations, module descriptions, module entries and module
        /// timings apart. Each is fixed to its own class, so none of them returns items of the
        /// others.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswImplementation> BswImplementations
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleDescription> BswModuleDescriptions
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleEntry> BswModuleEntrys
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleTiming> BswModuleTimings
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CalibrationParameterValueSet> CalibrationParameterValueSets
        {
            get;
        }
        /// <summary>
        /// Bus-related views come in families per network type: clusters and frames for CAN,
        /// Ethernet, FlexRay and LIN, and transport-protocol configurations for CAN, FlexRay, J1939
        /// and LIN. Because the properties run roughly in alphabetical order of class name,
        /// TtcanClusters sits near the end rather than next to CanClusters.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanCluster> CanClusters
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanFrame> CanFrames
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanTpConfig> CanTpConfigs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ClientServerInterface> ClientServerInterfaces
        {
            get;
        }
        /// <summary>
        /// Collections is the view whose element class is named Collection. It is one element kind
        /// among the others, not the container type declared by this interface.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Collection> Collections
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComplexDeviceDriverSwComponentType> ComplexDeviceDriverSwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CompositionSwComponentType> CompositionSwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CompuMethod> CompuMethods
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantSpecification> ConstantSpecifications
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantSpecificationMappingSet> ConstantSpecificationMappingSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DataConstr> DataConstrs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DataTypeMappingSet> DataTypeMappingSets
        {
            get;
        }
        /// <summary>
        /// PDU kinds are spread through the alphabetical order rather than grouped: DcmIPdu here,
        /// then ISignalIPdu, MultiplexedIPdu, NPdu, NmPdu, UserDefinedIPdu, UserDefinedPdu and
        /// XcpPdu. No property combines them, so code handling every PDU kind reads each of these
        /// views.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DcmIPdu> DcmIPdus
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Documentation> Documentations
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuAbstractionSwComponentType> EcuAbstractionSwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuInstance> EcuInstances
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuTiming> EcuTimings
        {
            get;
        }
        /// <summary>
        /// The four Ecuc views split definition-side classes (EcucDefinitionCollection,
        /// EcucModuleDef) from value-side classes (EcucModuleConfigurationValues,
        /// EcucValueCollection). Each property name must be used exactly as declared.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucDefinitionCollection> EcucDefinitionCollections
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucModuleConfigurationValues> EcucModuleConfigurationValuess
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucModuleDef> EcucModuleDefs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucValueCollection> EcucValueCollections
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EndToEndProtectionSet> EndToEndProtectionSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EthernetCluster> EthernetClusters
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EthernetFrame> EthernetFrames
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EvaluatedVariantSet> EvaluatedVariantSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlatMap> FlatMaps
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayArTpConfig> FlexrayArTpConfigs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayCluster> FlexrayClusters
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayFrame> FlexrayFrames
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayTpConfig> FlexrayTpConfigs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Gateway> Gateways
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwCategory> HwCategorys
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwElement> HwElements
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwType> HwTypes
        {
            get;
        }
        /// <summary>
        /// Signals and their groupings are separate classes: ISignal and ISignalGroup here, and
        /// SystemSignal and SystemSignalGroup near the end. Each has its own view, and the
        /// ISignalIPdu and ISignalIPduGroup views hold the PDU-side counterparts.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignal> ISignals
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalGroup> ISignalGroups
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalIPdu> ISignalIPdus
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalIPduGroup> ISignalIPduGroups
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ImplementationDataType> ImplementationDataTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<InterpolationRoutineMappingSet> InterpolationRoutineMappingSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<J1939TpConfig> J1939TpConfigs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<KeywordSet> KeywordSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinCluster> LinClusters
        {
            get;
        }
        /// <summary>
        /// LIN frames have three distinct classes (event-triggered, sporadic and unconditional),
        /// each in its own view, so listing all LIN frames takes three reads.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinEventTriggeredFrame> LinEventTriggeredFrames
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinSporadicFrame> LinSporadicFrames
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinTpConfig> LinTpConfigs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinUnconditionalFrame> LinUnconditionalFrames
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ModeDeclarationGroup> ModeDeclarationGroups
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ModeSwitchInterface> ModeSwitchInterfaces
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<MultiplexedIPdu> MultiplexedIPdus
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NPdu> NPdus
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NmConfig> NmConfigs
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NmPdu> NmPdus
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvBlockSwComponentType> NvBlockSwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvDataInterface> NvDataInterfaces
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterInterface> ParameterInterfaces
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterSwComponentType> ParameterSwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PdurIPduGroup> PdurIPduGroups
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PhysicalDimension> PhysicalDimensions
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortInterfaceMappingSet> PortInterfaceMappingSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortPrototypeBlueprint> PortPrototypeBlueprints
        {
            get;
        }
        /// <summary>
        /// The variant views (PostBuildVariantCriterion, its value sets and PredefinedVariant) sit
        /// together, as do EvaluatedVariantSets earlier. They are distinct classes with no shared
        /// view.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PostBuildVariantCriterion> PostBuildVariantCriterions
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PostBuildVariantCriterionValueSet> PostBuildVariantCriterionValueSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PredefinedVariant> PredefinedVariants
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SenderReceiverInterface> SenderReceiverInterfaces
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SensorActuatorSwComponentType> SensorActuatorSwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ServiceProxySwComponentType> ServiceProxySwComponentTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ServiceSwComponentType> ServiceSwComponentTypes
        {
            get;
        }
        /// <summary>
        /// The Sw views cover address methods, axis types, base types, record layouts, system
        /// constants and system-constant value sets. SwSystemconsts and SwSystemconstantValueSets
        /// are separate lists of different classes.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwAddrMethod> SwAddrMethods
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwAxisType> SwAxisTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwBaseType> SwBaseTypes
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayout> SwRecordLayouts
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconst> SwSystemconsts
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconstantValueSet> SwSystemconstantValueSets
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcBswMapping> SwcBswMappings
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcImplementation> SwcImplementations
        {
            get;
        }
        /// <summary>
        /// Timing classes appear in several places in the list: BswModuleTiming, EcuTiming,
        /// SwcTiming here, then SystemTiming and VfbTiming below. Each needs its own read.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcTiming> SwcTimings
        {
            get;
        }
        /// <summary>
        /// The view is named ArSystems and its element class is ArSystem, placed where a class
        /// named System would sort alphabetically.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ArSystem> ArSystems
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemSignal> SystemSignals
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemSignalGroup> SystemSignalGroups
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemTiming> SystemTimings
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TriggerInterface> TriggerInterfaces
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TtcanCluster> TtcanClusters
        {
            get;
        }
        /// <summary>
        /// Units and UnitGroups are separate views of different classes, so the groups do not
        /// appear in the Units view.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Unit> Units
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UnitGroup> UnitGroups
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UserDefinedIPdu> UserDefinedIPdus
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UserDefinedPdu> UserDefinedPdus
        {
            get;
        }
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<VfbTiming> VfbTimings
        {
            get;
        }
        /// <summary>
        /// XcpPdus is the last typed view. Every member after it works on the whole mixed
        /// collection.
        /// </summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<XcpPdu> XcpPdus
        {
            get;
        }
        /// <summary>
        /// Looks an element up by its short name across the whole collection, whatever its class.
        /// The result is typed as IArPackage_Element, so a caller needing the concrete class casts
        /// it or reads the matching typed view instead. The indexer has a setter as well, keyed by
        /// the same short name.
        /// </summary>
        IArPackage_Element this[string shortName]
        {
            get;
            set;
        }
        /// <summary>
        /// Takes an element the caller has already created and configured, unlike the AddNew
        /// methods, which create the element themselves.
        /// </summary>
        void Add(IArPackage_Element item);
        /// <summary>
        /// Generic factory. The new() constraint means TT must be a concrete type with a public
        /// parameterless constructor that implements IArPackage_Element, and the result comes back
        /// typed as TT, so no cast is needed. Unlike the per-kind factories below, shortName has no
        /// default here and must be passed.
        /// </summary>
        TT AddNew<TT>(string shortName) where TT : IArPackage_Element, new();
        /// <summary>
        /// The index refers to a position in this mixed collection, which holds items of every
        /// kind, not to a position inside any one typed view.
        /// </summary>
        void Insert(int index, IArPackage_Element item);
        /// <summary>
        /// The per-kind factories start here. Each takes a shortName that defaults to null, so
        /// calling one with no argument passes null to the implementation. Each returns the created
        /// element typed for its kind, so further properties can be set on the returned reference.
        /// </summary>
        AdaptiveApplicationSwComponentType AddNewAdaptiveApplicationSwComponentType(string shortName = null);
        /// <summary>
        /// Some factories return an interface type instead of a concrete class, such as this one,
        /// the other ApApplicationError ones, IExecutable and IServiceInterface. Callers then see
        /// only the members that interface declares. Several of these kinds, and
        /// AdaptiveApplicationSwComponentType above, have no typed view in this interface, so their
        /// elements are reached through the indexer or the main enumeration.
        /// </summary>
        IApApplicationError AddNewApApplicationError(string shortName = null);
        IApApplicationErrorDomain AddNewApApplicationErrorDomain(string shortName = null);
        IApApplicationErrorSet AddNewApApplicationErrorSet(string shortName = null);
        /// <summary>
        /// The factory list is narrower than the typed-view list. It has no factory for the Bsw,
        /// bus, PDU, Ecuc or timing classes, for example, which leaves the generic AddNew&lt;TT&gt;
        /// and Add for those kinds.
        /// </summary>
        ApplicationArrayDataType AddNewApplicationArrayDataType(string shortName = null);
        ApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType(string shortName = null);
        ApplicationRecordDataType AddNewApplicationRecordDataType(string shortName = null);
        ApplicationSwComponentType AddNewApplicationSwComponentType(string shortName = null);
        ClientServerInterface AddNewClientServerInterface(string shortName = null);
        ComplexDeviceDriverSwComponentType AddNewComplexDeviceDriverSwComponentType(string shortName = null);
        CompuMethod AddNewCompuMethod(string shortName = null);
        ConstantSpecification AddNewConstantSpecification(string shortName = null);
        ConstantSpecificationMappingSet AddNewConstantSpecificationMappingSet(string shortName = null);
        DataConstr AddNewDataConstr(string shortName = null);
        DataTypeMappingSet AddNewDataTypeMappingSet(string shortName = null);
        /// <summary>
        /// The two diagnostic-interface factories return interface types. Each call returns the
        /// element under that interface, not as a concrete class.
        /// </summary>
        IDiagnosticDataIdentifierInterface AddNewDiagnosticDataIdentifierInterface(string shortName = null);
        IDiagnosticRoutineInterface AddNewDiagnosticRoutineInterface(string shortName = null);
        EcuAbstractionSwComponentType AddNewEcuAbstractionSwComponentType(string shortName = null);
        EvaluatedVariantSet AddNewEvaluatedVariantSet(string shortName = null);
        IExecutable AddNewExecutable(string shortName = null);
        ImplementationDataType AddNewImplementationDataType(string shortName = null);
        ModeDeclarationGroup AddNewModeDeclarationGroup(string shortName = null);
        ModeSwitchInterface AddNewModeSwitchInterface(string shortName = null);
        NvDataInterface AddNewNvDataInterface(string shortName = null);
        ParameterInterface AddNewParameterInterface(string shortName = null);
        IPersistencyKeyValueStorageInterface AddNewPersistencyKeyValueStorageInterface(string shortName = null);
        PhysicalDimension AddNewPhysicalDimension(string shortName = null);
        /// <summary>
        /// IPortInterfaceToDataTypeMapping is returned as an interface. Its kind differs from the
        /// PortInterfaceMappingSets typed view, which holds PortInterfaceMappingSet items.
        /// </summary>
        IPortInterfaceToDataTypeMapping AddNewPortInterfaceToDataTypeMapping(string shortName = null);
        PredefinedVariant AddNewPredefinedVariant(string shortName = null);
        SenderReceiverInterface AddNewSenderReceiverInterface(string shortName = null);
        SensorActuatorSwComponentType AddNewSensorActuatorSwComponentType(string shortName = null);
        IServiceInterface AddNewServiceInterface(string shortName = null);
        IServiceInterfacePedigree AddNewServiceInterfacePedigree(string shortName = null);
        ServiceProxySwComponentType AddNewServiceProxySwComponentType(string shortName = null);
        ServiceSwComponentType AddNewServiceSwComponentType(string shortName = null);
        /// <summary>
        /// IStdCppImplementationDataType is returned as an interface. It is a different kind from
        /// ImplementationDataType, whose factory and typed view are declared separately.
        /// </summary>
        IStdCppImplementationDataType AddNewStdCppImplementationDataType(string shortName = null);
        SwAddrMethod AddNewSwAddrMethod(string shortName = null);
        SwAxisType AddNewSwAxisType(string shortName = null);
        SwBaseType AddNewSwBaseType(string shortName = null);
        SwRecordLayout AddNewSwRecordLayout(string shortName = null);
        SwSystemconst AddNewSwSystemconst(string shortName = null);
        SwSystemconstantValueSet AddNewSwSystemconstantValueSet(string shortName = null);
        /// <summary>
        /// SwcImplementation has both a factory and a typed view, whereas BswImplementation has
        /// only a typed view.
        /// </summary>
        SwcImplementation AddNewSwcImplementation(string shortName = null);
        /// <summary>
        /// This is the last factory. Like the others, it accepts an omitted short name and returns
        /// the new Unit, which a caller can name or configure afterwards through the returned
        /// reference.
        /// </summary>
        Unit AddNewUnit(string shortName = null);
    }
}
