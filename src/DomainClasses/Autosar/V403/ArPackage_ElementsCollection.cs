/*
 * Holds the elements of an AUTOSAR package as one ordered collection of IArPackage_Element items,
 * and offers three ways into it: typed subcollections built on demand, lookup and replacement by
 * short name, and helpers that add or insert items. Every add path shown (Add, Insert, AddNew, the
 * indexer setter and the AddNewXxx helpers through AddNewItem) stores the item through the base
 * collection and then sets the item's ParentElement to this collection, so the parent link follows
 * membership. Each typed property creates its AutosarObjectChoiceSubcollection over this instance
 * on first read and returns that same cached object afterwards. Short-name lookup and replacement
 * are linear scans that act on the first matching item only, and no add path checks for duplicate
 * names. Sorting is exposed through an explicit ISortableCollection.Sort that forwards to the
 * collection's own Sort.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Relies on the AutosarObjectCollection base for storage, Count, positional access, Insert and
	/// RemoveAt. This class adds the parent linking, the short-name indexer and the typed
	/// accessors.
	/// </summary>
	public class ArPackage_ElementsCollection 
		: torneTec.DomainClasses.Autosar.Foundation.AutosarObjectCollection<IArPackage_Element>
		, IArPackage_ElementsCollection
		, torneTec.DomainClasses.Autosar.Foundation.ISortableCollection
	{
		/// <summary>
		/// Passes no parent to the base. The other constructor forwards an owning object instead.
		/// </summary>
		public ArPackage_ElementsCollection() { }
		/// <summary>
		/// Forwards parent to the base constructor, and what the base keeps it for is defined
		/// there. Items added later get this collection, not parent, as their ParentElement.
		/// </summary>
		public ArPackage_ElementsCollection(torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase parent) : base(parent) { }

		/// <summary>
		/// Cache for AliasNameSets. It is null until the getter first runs, and then holds the one
		/// subcollection instance that every later read returns.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AliasNameSet> _aliasNameSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<AliasNameSet> AliasNameSets {
			get {
				// Only the first read takes this branch, so all callers share one instance and any
				// state it holds.
				if (_aliasNameSets == null)
				{
					// The subcollection is given this collection as its only argument, and
					// IArPackage_Element as its second type argument to match this collection's
					// item type.
					_aliasNameSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<AliasNameSet, IArPackage_Element>(this);
				}
				return _aliasNameSets;
			}
		}
		/// <summary>
		/// ApplicationArrayDataType view with its own cache field, so reading it never builds a
		/// sibling subcollection. AddNewApplicationArrayDataType adds to this collection directly,
		/// not through this object.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationArrayDataType> _applicationArrayDataTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationArrayDataType> ApplicationArrayDataTypes {
			get {
				if (_applicationArrayDataTypes == null)
				{
					_applicationArrayDataTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ApplicationArrayDataType, IArPackage_Element>(this);
				}
				return _applicationArrayDataTypes;
			}
		}
		/// <summary>
		/// Stays null until ApplicationPrimitiveDataTypes is first read, so a collection that is
		/// only filled and sorted never allocates it.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationPrimitiveDataType> _applicationPrimitiveDataTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationPrimitiveDataType> ApplicationPrimitiveDataTypes {
			get {
				if (_applicationPrimitiveDataTypes == null)
				{
					_applicationPrimitiveDataTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ApplicationPrimitiveDataType, IArPackage_Element>(this);
				}
				return _applicationPrimitiveDataTypes;
			}
		}
		/// <summary>
		/// Exposed as IAutosarObjectCollection&lt;ApplicationRecordDataType&gt;, so callers depend
		/// on that interface and not on the concrete subcollection class built below.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationRecordDataType> _applicationRecordDataTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationRecordDataType> ApplicationRecordDataTypes {
			get {
				if (_applicationRecordDataTypes == null)
				{
					_applicationRecordDataTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ApplicationRecordDataType, IArPackage_Element>(this);
				}
				return _applicationRecordDataTypes;
			}
		}
		/// <summary>
		/// Once set, this field is never reassigned by any code in this class.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationSwComponentType> _applicationSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ApplicationSwComponentType> ApplicationSwComponentTypes {
			get {
				if (_applicationSwComponentTypes == null)
				{
					_applicationSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ApplicationSwComponentType, IArPackage_Element>(this);
				}
				return _applicationSwComponentTypes;
			}
		}
		/// <summary>
		/// The getter assigns the field before returning it, so the very first caller already
		/// receives the cached BlueprintMappingSet subcollection.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BlueprintMappingSet> _blueprintMappingSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BlueprintMappingSet> BlueprintMappingSets {
			get {
				if (_blueprintMappingSets == null)
				{
					_blueprintMappingSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<BlueprintMappingSet, IArPackage_Element>(this);
				}
				return _blueprintMappingSets;
			}
		}
		/// <summary>
		/// Like every typed property here, this BswImplementation subcollection receives this
		/// collection, so it is tied to this instance and not to the parent passed to the
		/// constructor.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswImplementation> _bswImplementations;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswImplementation> BswImplementations {
			get {
				if (_bswImplementations == null)
				{
					_bswImplementations = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<BswImplementation, IArPackage_Element>(this);
				}
				return _bswImplementations;
			}
		}
		/// <summary>
		/// Accessor for BswModuleDescription, created on first read. The second type argument is
		/// IArPackage_Element, this collection's item type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleDescription> _bswModuleDescriptions;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleDescription> BswModuleDescriptions {
			get {
				if (_bswModuleDescriptions == null)
				{
					_bswModuleDescriptions = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<BswModuleDescription, IArPackage_Element>(this);
				}
				return _bswModuleDescriptions;
			}
		}
		/// <summary>
		/// Field and property names are used as they stand, and the cached object is typed to
		/// BswModuleEntry.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleEntry> _bswModuleEntrys;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleEntry> BswModuleEntrys {
			get {
				if (_bswModuleEntrys == null)
				{
					_bswModuleEntrys = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<BswModuleEntry, IArPackage_Element>(this);
				}
				return _bswModuleEntrys;
			}
		}
		/// <summary>
		/// BswModuleTiming view, built on demand. Each later read does one null comparison and
		/// returns the stored reference.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleTiming> _bswModuleTimings;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<BswModuleTiming> BswModuleTimings {
			get {
				if (_bswModuleTimings == null)
				{
					_bswModuleTimings = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<BswModuleTiming, IArPackage_Element>(this);
				}
				return _bswModuleTimings;
			}
		}
		/// <summary>
		/// The first access to CalibrationParameterValueSets allocates, and later accesses allocate
		/// nothing.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CalibrationParameterValueSet> _calibrationParameterValueSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CalibrationParameterValueSet> CalibrationParameterValueSets {
			get {
				if (_calibrationParameterValueSets == null)
				{
					_calibrationParameterValueSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<CalibrationParameterValueSet, IArPackage_Element>(this);
				}
				return _calibrationParameterValueSets;
			}
		}
		/// <summary>
		/// No AddNewXxx helper covers CanCluster, so elements of it are appended with Add, or with
		/// AddNew&lt;TT&gt; where the type meets that method's constraints.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanCluster> _canClusters;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanCluster> CanClusters {
			get {
				if (_canClusters == null)
				{
					_canClusters = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<CanCluster, IArPackage_Element>(this);
				}
				return _canClusters;
			}
		}
		/// <summary>
		/// CanFrame view, one instance per collection, created by this getter and kept in
		/// _canFrames.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanFrame> _canFrames;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanFrame> CanFrames {
			get {
				if (_canFrames == null)
				{
					_canFrames = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<CanFrame, IArPackage_Element>(this);
				}
				return _canFrames;
			}
		}
		/// <summary>
		/// Same on-demand construction for CanTpConfig. The subcollection gets only this collection
		/// as input.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanTpConfig> _canTpConfigs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CanTpConfig> CanTpConfigs {
			get {
				if (_canTpConfigs == null)
				{
					_canTpConfigs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<CanTpConfig, IArPackage_Element>(this);
				}
				return _canTpConfigs;
			}
		}
		/// <summary>
		/// ClientServerInterface accessor. AddNewClientServerInterface, further down, creates items
		/// of this type and appends them to this collection directly.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ClientServerInterface> _clientServerInterfaces;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ClientServerInterface> ClientServerInterfaces {
			get {
				if (_clientServerInterfaces == null)
				{
					_clientServerInterfaces = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ClientServerInterface, IArPackage_Element>(this);
				}
				return _clientServerInterfaces;
			}
		}
		/// <summary>
		/// Typed to Collection, an element kind distinct from this collection class itself, and
		/// cached in _collections.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Collection> _collections;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Collection> Collections {
			get {
				if (_collections == null)
				{
					_collections = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<Collection, IArPackage_Element>(this);
				}
				return _collections;
			}
		}
		/// <summary>
		/// ComplexDeviceDriverSwComponentType view, using the same on-demand pattern.
		/// AddNewComplexDeviceDriverSwComponentType creates items of this kind.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComplexDeviceDriverSwComponentType> _complexDeviceDriverSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ComplexDeviceDriverSwComponentType> ComplexDeviceDriverSwComponentTypes {
			get {
				if (_complexDeviceDriverSwComponentTypes == null)
				{
					_complexDeviceDriverSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ComplexDeviceDriverSwComponentType, IArPackage_Element>(this);
				}
				return _complexDeviceDriverSwComponentTypes;
			}
		}
		/// <summary>
		/// CompositionSwComponentType accessor. Unlike several other component kinds, it has no
		/// AddNewXxx helper in this class.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CompositionSwComponentType> _compositionSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CompositionSwComponentType> CompositionSwComponentTypes {
			get {
				if (_compositionSwComponentTypes == null)
				{
					_compositionSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<CompositionSwComponentType, IArPackage_Element>(this);
				}
				return _compositionSwComponentTypes;
			}
		}
		/// <summary>
		/// CompuMethod view. Its field starts null and is filled by the first getter call.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CompuMethod> _compuMethods;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<CompuMethod> CompuMethods {
			get {
				if (_compuMethods == null)
				{
					_compuMethods = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<CompuMethod, IArPackage_Element>(this);
				}
				return _compuMethods;
			}
		}
		/// <summary>
		/// ConstantSpecification accessor built over this collection. The cached reference is
		/// returned unchanged on every later read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantSpecification> _constantSpecifications;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantSpecification> ConstantSpecifications {
			get {
				if (_constantSpecifications == null)
				{
					_constantSpecifications = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ConstantSpecification, IArPackage_Element>(this);
				}
				return _constantSpecifications;
			}
		}
		/// <summary>
		/// Separate cache from ConstantSpecifications even though the type names overlap, because
		/// each generic instantiation has its own field.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantSpecificationMappingSet> _constantSpecificationMappingSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ConstantSpecificationMappingSet> ConstantSpecificationMappingSets {
			get {
				if (_constantSpecificationMappingSets == null)
				{
					_constantSpecificationMappingSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ConstantSpecificationMappingSet, IArPackage_Element>(this);
				}
				return _constantSpecificationMappingSets;
			}
		}
		/// <summary>
		/// DataConstr subcollection, created on first read. AddNewDataConstr is the matching
		/// creation helper.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DataConstr> _dataConstrs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DataConstr> DataConstrs {
			get {
				if (_dataConstrs == null)
				{
					_dataConstrs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<DataConstr, IArPackage_Element>(this);
				}
				return _dataConstrs;
			}
		}
		/// <summary>
		/// DataTypeMappingSet accessor, with one instance per collection built on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DataTypeMappingSet> _dataTypeMappingSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DataTypeMappingSet> DataTypeMappingSets {
			get {
				if (_dataTypeMappingSets == null)
				{
					_dataTypeMappingSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<DataTypeMappingSet, IArPackage_Element>(this);
				}
				return _dataTypeMappingSets;
			}
		}
		/// <summary>
		/// DcmIPdu view. It and the other PDU kinds (ISignalIPdu, NPdu, NmPdu, XcpPdu and the
		/// user-defined ones) each get their own subcollection and field.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DcmIPdu> _dcmIPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DcmIPdu> DcmIPdus {
			get {
				if (_dcmIPdus == null)
				{
					_dcmIPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<DcmIPdu, IArPackage_Element>(this);
				}
				return _dcmIPdus;
			}
		}
		/// <summary>
		/// Documentation accessor, constructed with this collection as its only argument.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Documentation> _documentations;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Documentation> Documentations {
			get {
				if (_documentations == null)
				{
					_documentations = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<Documentation, IArPackage_Element>(this);
				}
				return _documentations;
			}
		}
		/// <summary>
		/// EcuAbstractionSwComponentType view, created on first read.
		/// AddNewEcuAbstractionSwComponentType appends items of this type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuAbstractionSwComponentType> _ecuAbstractionSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuAbstractionSwComponentType> EcuAbstractionSwComponentTypes {
			get {
				if (_ecuAbstractionSwComponentTypes == null)
				{
					_ecuAbstractionSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcuAbstractionSwComponentType, IArPackage_Element>(this);
				}
				return _ecuAbstractionSwComponentTypes;
			}
		}
		/// <summary>
		/// EcuInstance accessor, cached in _ecuInstances after the first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuInstance> _ecuInstances;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuInstance> EcuInstances {
			get {
				if (_ecuInstances == null)
				{
					_ecuInstances = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcuInstance, IArPackage_Element>(this);
				}
				return _ecuInstances;
			}
		}
		/// <summary>
		/// EcuTiming view. The timing kinds (BswModuleTiming, EcuTiming, SwcTiming, SystemTiming,
		/// VfbTiming) are all separate subcollections.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuTiming> _ecuTimings;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcuTiming> EcuTimings {
			get {
				if (_ecuTimings == null)
				{
					_ecuTimings = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcuTiming, IArPackage_Element>(this);
				}
				return _ecuTimings;
			}
		}
		/// <summary>
		/// EcucDefinitionCollection accessor, built on demand like the rest.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucDefinitionCollection> _ecucDefinitionCollections;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucDefinitionCollection> EcucDefinitionCollections {
			get {
				if (_ecucDefinitionCollections == null)
				{
					_ecucDefinitionCollections = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcucDefinitionCollection, IArPackage_Element>(this);
				}
				return _ecucDefinitionCollections;
			}
		}
		/// <summary>
		/// The doubled s in the property name is kept as written. The element type is
		/// EcucModuleConfigurationValues.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucModuleConfigurationValues> _ecucModuleConfigurationValuess;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucModuleConfigurationValues> EcucModuleConfigurationValuess {
			get {
				if (_ecucModuleConfigurationValuess == null)
				{
					_ecucModuleConfigurationValuess = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcucModuleConfigurationValues, IArPackage_Element>(this);
				}
				return _ecucModuleConfigurationValuess;
			}
		}
		/// <summary>
		/// EcucModuleDef view, created once on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucModuleDef> _ecucModuleDefs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucModuleDef> EcucModuleDefs {
			get {
				if (_ecucModuleDefs == null)
				{
					_ecucModuleDefs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcucModuleDef, IArPackage_Element>(this);
				}
				return _ecucModuleDefs;
			}
		}
		/// <summary>
		/// EcucValueCollection accessor. The cache field _ecucValueCollections is written only
		/// inside this getter.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucValueCollection> _ecucValueCollections;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EcucValueCollection> EcucValueCollections {
			get {
				if (_ecucValueCollections == null)
				{
					_ecucValueCollections = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EcucValueCollection, IArPackage_Element>(this);
				}
				return _ecucValueCollections;
			}
		}
		/// <summary>
		/// EndToEndProtectionSet view, allocated on first access only.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EndToEndProtectionSet> _endToEndProtectionSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EndToEndProtectionSet> EndToEndProtectionSets {
			get {
				if (_endToEndProtectionSets == null)
				{
					_endToEndProtectionSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EndToEndProtectionSet, IArPackage_Element>(this);
				}
				return _endToEndProtectionSets;
			}
		}
		/// <summary>
		/// EthernetCluster accessor. Like CanCluster, FlexrayCluster, LinCluster and TtcanCluster,
		/// it has no creation helper here.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EthernetCluster> _ethernetClusters;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EthernetCluster> EthernetClusters {
			get {
				if (_ethernetClusters == null)
				{
					_ethernetClusters = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EthernetCluster, IArPackage_Element>(this);
				}
				return _ethernetClusters;
			}
		}
		/// <summary>
		/// EthernetFrame view, one per collection instance.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EthernetFrame> _ethernetFrames;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EthernetFrame> EthernetFrames {
			get {
				if (_ethernetFrames == null)
				{
					_ethernetFrames = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EthernetFrame, IArPackage_Element>(this);
				}
				return _ethernetFrames;
			}
		}
		/// <summary>
		/// EvaluatedVariantSet accessor. AddNewEvaluatedVariantSet below creates items of this kind
		/// in the collection.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EvaluatedVariantSet> _evaluatedVariantSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<EvaluatedVariantSet> EvaluatedVariantSets {
			get {
				if (_evaluatedVariantSets == null)
				{
					_evaluatedVariantSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<EvaluatedVariantSet, IArPackage_Element>(this);
				}
				return _evaluatedVariantSets;
			}
		}
		/// <summary>
		/// FlatMap view, built from this collection on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlatMap> _flatMaps;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlatMap> FlatMaps {
			get {
				if (_flatMaps == null)
				{
					_flatMaps = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<FlatMap, IArPackage_Element>(this);
				}
				return _flatMaps;
			}
		}
		/// <summary>
		/// FlexrayArTpConfig and FlexrayTpConfig are distinct element types with distinct caches.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayArTpConfig> _flexrayArTpConfigs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayArTpConfig> FlexrayArTpConfigs {
			get {
				if (_flexrayArTpConfigs == null)
				{
					_flexrayArTpConfigs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<FlexrayArTpConfig, IArPackage_Element>(this);
				}
				return _flexrayArTpConfigs;
			}
		}
		/// <summary>
		/// FlexrayCluster accessor, created on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayCluster> _flexrayClusters;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayCluster> FlexrayClusters {
			get {
				if (_flexrayClusters == null)
				{
					_flexrayClusters = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<FlexrayCluster, IArPackage_Element>(this);
				}
				return _flexrayClusters;
			}
		}
		/// <summary>
		/// FlexrayFrame view, returning the same instance on every call after the first.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayFrame> _flexrayFrames;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayFrame> FlexrayFrames {
			get {
				if (_flexrayFrames == null)
				{
					_flexrayFrames = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<FlexrayFrame, IArPackage_Element>(this);
				}
				return _flexrayFrames;
			}
		}
		/// <summary>
		/// FlexrayTpConfig accessor, cached in _flexrayTpConfigs.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayTpConfig> _flexrayTpConfigs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<FlexrayTpConfig> FlexrayTpConfigs {
			get {
				if (_flexrayTpConfigs == null)
				{
					_flexrayTpConfigs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<FlexrayTpConfig, IArPackage_Element>(this);
				}
				return _flexrayTpConfigs;
			}
		}
		/// <summary>
		/// Gateway view, constructed on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Gateway> _gateways;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Gateway> Gateways {
			get {
				if (_gateways == null)
				{
					_gateways = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<Gateway, IArPackage_Element>(this);
				}
				return _gateways;
			}
		}
		/// <summary>
		/// The name is kept as written, and the cached subcollection is typed to HwCategory.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwCategory> _hwCategorys;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwCategory> HwCategorys {
			get {
				if (_hwCategorys == null)
				{
					_hwCategorys = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<HwCategory, IArPackage_Element>(this);
				}
				return _hwCategorys;
			}
		}
		/// <summary>
		/// HwElement accessor, built once per collection.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwElement> _hwElements;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwElement> HwElements {
			get {
				if (_hwElements == null)
				{
					_hwElements = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<HwElement, IArPackage_Element>(this);
				}
				return _hwElements;
			}
		}
		/// <summary>
		/// HwType view. Its field is independent of the HwCategory and HwElement caches.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwType> _hwTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<HwType> HwTypes {
			get {
				if (_hwTypes == null)
				{
					_hwTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<HwType, IArPackage_Element>(this);
				}
				return _hwTypes;
			}
		}
		/// <summary>
		/// Element type ISignal, cached separately from ISignalGroup, ISignalIPdu and
		/// ISignalIPduGroup.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignal> _iSignals;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignal> ISignals {
			get {
				if (_iSignals == null)
				{
					_iSignals = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ISignal, IArPackage_Element>(this);
				}
				return _iSignals;
			}
		}
		/// <summary>
		/// ISignalGroup view, allocated on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalGroup> _iSignalGroups;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalGroup> ISignalGroups {
			get {
				if (_iSignalGroups == null)
				{
					_iSignalGroups = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ISignalGroup, IArPackage_Element>(this);
				}
				return _iSignalGroups;
			}
		}
		/// <summary>
		/// ISignalIPdu accessor, one instance per collection.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalIPdu> _iSignalIPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalIPdu> ISignalIPdus {
			get {
				if (_iSignalIPdus == null)
				{
					_iSignalIPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ISignalIPdu, IArPackage_Element>(this);
				}
				return _iSignalIPdus;
			}
		}
		/// <summary>
		/// ISignalIPduGroup view. PdurIPduGroups below is a separate subcollection of a different
		/// element type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalIPduGroup> _iSignalIPduGroups;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ISignalIPduGroup> ISignalIPduGroups {
			get {
				if (_iSignalIPduGroups == null)
				{
					_iSignalIPduGroups = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ISignalIPduGroup, IArPackage_Element>(this);
				}
				return _iSignalIPduGroups;
			}
		}
		/// <summary>
		/// ImplementationDataType accessor. AddNewImplementationDataType is its creation helper,
		/// while AddNewStdCppImplementationDataType creates a different type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ImplementationDataType> _implementationDataTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ImplementationDataType> ImplementationDataTypes {
			get {
				if (_implementationDataTypes == null)
				{
					_implementationDataTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ImplementationDataType, IArPackage_Element>(this);
				}
				return _implementationDataTypes;
			}
		}
		/// <summary>
		/// InterpolationRoutineMappingSet view, built when first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<InterpolationRoutineMappingSet> _interpolationRoutineMappingSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<InterpolationRoutineMappingSet> InterpolationRoutineMappingSets {
			get {
				if (_interpolationRoutineMappingSets == null)
				{
					_interpolationRoutineMappingSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<InterpolationRoutineMappingSet, IArPackage_Element>(this);
				}
				return _interpolationRoutineMappingSets;
			}
		}
		/// <summary>
		/// J1939TpConfig accessor, cached after first use.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<J1939TpConfig> _j1939TpConfigs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<J1939TpConfig> J1939TpConfigs {
			get {
				if (_j1939TpConfigs == null)
				{
					_j1939TpConfigs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<J1939TpConfig, IArPackage_Element>(this);
				}
				return _j1939TpConfigs;
			}
		}
		/// <summary>
		/// KeywordSet view. Its field remains null until this getter runs.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<KeywordSet> _keywordSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<KeywordSet> KeywordSets {
			get {
				if (_keywordSets == null)
				{
					_keywordSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<KeywordSet, IArPackage_Element>(this);
				}
				return _keywordSets;
			}
		}
		/// <summary>
		/// LinCluster accessor, created on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinCluster> _linClusters;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinCluster> LinClusters {
			get {
				if (_linClusters == null)
				{
					_linClusters = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<LinCluster, IArPackage_Element>(this);
				}
				return _linClusters;
			}
		}
		/// <summary>
		/// LinEventTriggeredFrame view. Each LIN frame kind has its own property and cache.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinEventTriggeredFrame> _linEventTriggeredFrames;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinEventTriggeredFrame> LinEventTriggeredFrames {
			get {
				if (_linEventTriggeredFrames == null)
				{
					_linEventTriggeredFrames = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<LinEventTriggeredFrame, IArPackage_Element>(this);
				}
				return _linEventTriggeredFrames;
			}
		}
		/// <summary>
		/// LinSporadicFrame accessor, created once on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinSporadicFrame> _linSporadicFrames;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinSporadicFrame> LinSporadicFrames {
			get {
				if (_linSporadicFrames == null)
				{
					_linSporadicFrames = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<LinSporadicFrame, IArPackage_Element>(this);
				}
				return _linSporadicFrames;
			}
		}
		/// <summary>
		/// LinTpConfig view, cached in _linTpConfigs.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinTpConfig> _linTpConfigs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinTpConfig> LinTpConfigs {
			get {
				if (_linTpConfigs == null)
				{
					_linTpConfigs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<LinTpConfig, IArPackage_Element>(this);
				}
				return _linTpConfigs;
			}
		}
		/// <summary>
		/// LinUnconditionalFrame accessor, built from this collection on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinUnconditionalFrame> _linUnconditionalFrames;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LinUnconditionalFrame> LinUnconditionalFrames {
			get {
				if (_linUnconditionalFrames == null)
				{
					_linUnconditionalFrames = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<LinUnconditionalFrame, IArPackage_Element>(this);
				}
				return _linUnconditionalFrames;
			}
		}
		/// <summary>
		/// ModeDeclarationGroup view. AddNewModeDeclarationGroup creates items of this type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ModeDeclarationGroup> _modeDeclarationGroups;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ModeDeclarationGroup> ModeDeclarationGroups {
			get {
				if (_modeDeclarationGroups == null)
				{
					_modeDeclarationGroups = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ModeDeclarationGroup, IArPackage_Element>(this);
				}
				return _modeDeclarationGroups;
			}
		}
		/// <summary>
		/// ModeSwitchInterface accessor. Like ClientServerInterface, NvDataInterface,
		/// ParameterInterface and SenderReceiverInterface, it has both a typed view and an
		/// AddNewXxx helper.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ModeSwitchInterface> _modeSwitchInterfaces;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ModeSwitchInterface> ModeSwitchInterfaces {
			get {
				if (_modeSwitchInterfaces == null)
				{
					_modeSwitchInterfaces = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ModeSwitchInterface, IArPackage_Element>(this);
				}
				return _modeSwitchInterfaces;
			}
		}
		/// <summary>
		/// MultiplexedIPdu view, allocated on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<MultiplexedIPdu> _multiplexedIPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<MultiplexedIPdu> MultiplexedIPdus {
			get {
				if (_multiplexedIPdus == null)
				{
					_multiplexedIPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<MultiplexedIPdu, IArPackage_Element>(this);
				}
				return _multiplexedIPdus;
			}
		}
		/// <summary>
		/// NPdu accessor, with its name used as written and cached after the first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NPdu> _nPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NPdu> NPdus {
			get {
				if (_nPdus == null)
				{
					_nPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<NPdu, IArPackage_Element>(this);
				}
				return _nPdus;
			}
		}
		/// <summary>
		/// NmConfig view, built once.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NmConfig> _nmConfigs;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NmConfig> NmConfigs {
			get {
				if (_nmConfigs == null)
				{
					_nmConfigs = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<NmConfig, IArPackage_Element>(this);
				}
				return _nmConfigs;
			}
		}
		/// <summary>
		/// NmPdu accessor, separate from the NmConfig cache.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NmPdu> _nmPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NmPdu> NmPdus {
			get {
				if (_nmPdus == null)
				{
					_nmPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<NmPdu, IArPackage_Element>(this);
				}
				return _nmPdus;
			}
		}
		/// <summary>
		/// NvBlockSwComponentType view. No creation helper for this component kind exists in the
		/// class.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvBlockSwComponentType> _nvBlockSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvBlockSwComponentType> NvBlockSwComponentTypes {
			get {
				if (_nvBlockSwComponentTypes == null)
				{
					_nvBlockSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<NvBlockSwComponentType, IArPackage_Element>(this);
				}
				return _nvBlockSwComponentTypes;
			}
		}
		/// <summary>
		/// NvDataInterface accessor. AddNewNvDataInterface appends items of this type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvDataInterface> _nvDataInterfaces;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvDataInterface> NvDataInterfaces {
			get {
				if (_nvDataInterfaces == null)
				{
					_nvDataInterfaces = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<NvDataInterface, IArPackage_Element>(this);
				}
				return _nvDataInterfaces;
			}
		}
		/// <summary>
		/// ParameterInterface view, cached. Its creation helper is AddNewParameterInterface.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterInterface> _parameterInterfaces;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterInterface> ParameterInterfaces {
			get {
				if (_parameterInterfaces == null)
				{
					_parameterInterfaces = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ParameterInterface, IArPackage_Element>(this);
				}
				return _parameterInterfaces;
			}
		}
		/// <summary>
		/// ParameterSwComponentType accessor, built on demand, with no matching AddNewXxx helper.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterSwComponentType> _parameterSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterSwComponentType> ParameterSwComponentTypes {
			get {
				if (_parameterSwComponentTypes == null)
				{
					_parameterSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ParameterSwComponentType, IArPackage_Element>(this);
				}
				return _parameterSwComponentTypes;
			}
		}
		/// <summary>
		/// PdurIPduGroup view, built on first access.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PdurIPduGroup> _pdurIPduGroups;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PdurIPduGroup> PdurIPduGroups {
			get {
				if (_pdurIPduGroups == null)
				{
					_pdurIPduGroups = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PdurIPduGroup, IArPackage_Element>(this);
				}
				return _pdurIPduGroups;
			}
		}
		/// <summary>
		/// PhysicalDimension accessor. AddNewPhysicalDimension creates items of this kind.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PhysicalDimension> _physicalDimensions;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PhysicalDimension> PhysicalDimensions {
			get {
				if (_physicalDimensions == null)
				{
					_physicalDimensions = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PhysicalDimension, IArPackage_Element>(this);
				}
				return _physicalDimensions;
			}
		}
		/// <summary>
		/// PortInterfaceMappingSet view, created on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortInterfaceMappingSet> _portInterfaceMappingSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortInterfaceMappingSet> PortInterfaceMappingSets {
			get {
				if (_portInterfaceMappingSets == null)
				{
					_portInterfaceMappingSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PortInterfaceMappingSet, IArPackage_Element>(this);
				}
				return _portInterfaceMappingSets;
			}
		}
		/// <summary>
		/// PortPrototypeBlueprint accessor, cached after the first call.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortPrototypeBlueprint> _portPrototypeBlueprints;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PortPrototypeBlueprint> PortPrototypeBlueprints {
			get {
				if (_portPrototypeBlueprints == null)
				{
					_portPrototypeBlueprints = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PortPrototypeBlueprint, IArPackage_Element>(this);
				}
				return _portPrototypeBlueprints;
			}
		}
		/// <summary>
		/// PostBuildVariantCriterion view. PostBuildVariantCriterionValueSets below is a separate
		/// cache.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PostBuildVariantCriterion> _postBuildVariantCriterions;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PostBuildVariantCriterion> PostBuildVariantCriterions {
			get {
				if (_postBuildVariantCriterions == null)
				{
					_postBuildVariantCriterions = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PostBuildVariantCriterion, IArPackage_Element>(this);
				}
				return _postBuildVariantCriterions;
			}
		}
		/// <summary>
		/// PostBuildVariantCriterionValueSet accessor, built on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PostBuildVariantCriterionValueSet> _postBuildVariantCriterionValueSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PostBuildVariantCriterionValueSet> PostBuildVariantCriterionValueSets {
			get {
				if (_postBuildVariantCriterionValueSets == null)
				{
					_postBuildVariantCriterionValueSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PostBuildVariantCriterionValueSet, IArPackage_Element>(this);
				}
				return _postBuildVariantCriterionValueSets;
			}
		}
		/// <summary>
		/// PredefinedVariant view, with AddNewPredefinedVariant as its creation helper.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PredefinedVariant> _predefinedVariants;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PredefinedVariant> PredefinedVariants {
			get {
				if (_predefinedVariants == null)
				{
					_predefinedVariants = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<PredefinedVariant, IArPackage_Element>(this);
				}
				return _predefinedVariants;
			}
		}
		/// <summary>
		/// SenderReceiverInterface accessor, built on first read. AddNewSenderReceiverInterface
		/// creates this type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SenderReceiverInterface> _senderReceiverInterfaces;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SenderReceiverInterface> SenderReceiverInterfaces {
			get {
				if (_senderReceiverInterfaces == null)
				{
					_senderReceiverInterfaces = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SenderReceiverInterface, IArPackage_Element>(this);
				}
				return _senderReceiverInterfaces;
			}
		}
		/// <summary>
		/// SensorActuatorSwComponentType view, cached in its own field.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SensorActuatorSwComponentType> _sensorActuatorSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SensorActuatorSwComponentType> SensorActuatorSwComponentTypes {
			get {
				if (_sensorActuatorSwComponentTypes == null)
				{
					_sensorActuatorSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SensorActuatorSwComponentType, IArPackage_Element>(this);
				}
				return _sensorActuatorSwComponentTypes;
			}
		}
		/// <summary>
		/// ServiceProxySwComponentType accessor. AddNewServiceProxySwComponentType creates this
		/// type.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ServiceProxySwComponentType> _serviceProxySwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ServiceProxySwComponentType> ServiceProxySwComponentTypes {
			get {
				if (_serviceProxySwComponentTypes == null)
				{
					_serviceProxySwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ServiceProxySwComponentType, IArPackage_Element>(this);
				}
				return _serviceProxySwComponentTypes;
			}
		}
		/// <summary>
		/// ServiceSwComponentType view, one instance per collection.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ServiceSwComponentType> _serviceSwComponentTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ServiceSwComponentType> ServiceSwComponentTypes {
			get {
				if (_serviceSwComponentTypes == null)
				{
					_serviceSwComponentTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ServiceSwComponentType, IArPackage_Element>(this);
				}
				return _serviceSwComponentTypes;
			}
		}
		/// <summary>
		/// SwAddrMethod accessor, allocated on the first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwAddrMethod> _swAddrMethods;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwAddrMethod> SwAddrMethods {
			get {
				if (_swAddrMethods == null)
				{
					_swAddrMethods = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwAddrMethod, IArPackage_Element>(this);
				}
				return _swAddrMethods;
			}
		}
		/// <summary>
		/// SwAxisType view, built on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwAxisType> _swAxisTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwAxisType> SwAxisTypes {
			get {
				if (_swAxisTypes == null)
				{
					_swAxisTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwAxisType, IArPackage_Element>(this);
				}
				return _swAxisTypes;
			}
		}
		/// <summary>
		/// SwBaseType accessor, with AddNewSwBaseType as its creation helper.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwBaseType> _swBaseTypes;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwBaseType> SwBaseTypes {
			get {
				if (_swBaseTypes == null)
				{
					_swBaseTypes = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwBaseType, IArPackage_Element>(this);
				}
				return _swBaseTypes;
			}
		}
		/// <summary>
		/// SwRecordLayout view, created once on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayout> _swRecordLayouts;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwRecordLayout> SwRecordLayouts {
			get {
				if (_swRecordLayouts == null)
				{
					_swRecordLayouts = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwRecordLayout, IArPackage_Element>(this);
				}
				return _swRecordLayouts;
			}
		}
		/// <summary>
		/// The name is used as written. The element type is SwSystemconst, which is distinct from
		/// SwSystemconstantValueSet.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconst> _swSystemconsts;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconst> SwSystemconsts {
			get {
				if (_swSystemconsts == null)
				{
					_swSystemconsts = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwSystemconst, IArPackage_Element>(this);
				}
				return _swSystemconsts;
			}
		}
		/// <summary>
		/// SwSystemconstantValueSet accessor, built on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconstantValueSet> _swSystemconstantValueSets;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwSystemconstantValueSet> SwSystemconstantValueSets {
			get {
				if (_swSystemconstantValueSets == null)
				{
					_swSystemconstantValueSets = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwSystemconstantValueSet, IArPackage_Element>(this);
				}
				return _swSystemconstantValueSets;
			}
		}
		/// <summary>
		/// SwcBswMapping view, cached after the first call. There is no AddNewXxx helper for it.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcBswMapping> _swcBswMappings;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcBswMapping> SwcBswMappings {
			get {
				if (_swcBswMappings == null)
				{
					_swcBswMappings = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwcBswMapping, IArPackage_Element>(this);
				}
				return _swcBswMappings;
			}
		}
		/// <summary>
		/// SwcImplementation accessor. AddNewSwcImplementation creates this type, while
		/// BswImplementation has no such helper.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcImplementation> _swcImplementations;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcImplementation> SwcImplementations {
			get {
				if (_swcImplementations == null)
				{
					_swcImplementations = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwcImplementation, IArPackage_Element>(this);
				}
				return _swcImplementations;
			}
		}
		/// <summary>
		/// SwcTiming view, allocated on first access.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcTiming> _swcTimings;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SwcTiming> SwcTimings {
			get {
				if (_swcTimings == null)
				{
					_swcTimings = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SwcTiming, IArPackage_Element>(this);
				}
				return _swcTimings;
			}
		}
		/// <summary>
		/// The element type is ArSystem and the property is ArSystems, cached in _arSystems.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ArSystem> _arSystems;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ArSystem> ArSystems {
			get {
				if (_arSystems == null)
				{
					_arSystems = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<ArSystem, IArPackage_Element>(this);
				}
				return _arSystems;
			}
		}
		/// <summary>
		/// SystemSignal accessor, created on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemSignal> _systemSignals;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemSignal> SystemSignals {
			get {
				if (_systemSignals == null)
				{
					_systemSignals = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SystemSignal, IArPackage_Element>(this);
				}
				return _systemSignals;
			}
		}
		/// <summary>
		/// SystemSignalGroup view with its own cache, separate from SystemSignals.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemSignalGroup> _systemSignalGroups;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemSignalGroup> SystemSignalGroups {
			get {
				if (_systemSignalGroups == null)
				{
					_systemSignalGroups = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SystemSignalGroup, IArPackage_Element>(this);
				}
				return _systemSignalGroups;
			}
		}
		/// <summary>
		/// SystemTiming accessor, built on demand.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemTiming> _systemTimings;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<SystemTiming> SystemTimings {
			get {
				if (_systemTimings == null)
				{
					_systemTimings = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<SystemTiming, IArPackage_Element>(this);
				}
				return _systemTimings;
			}
		}
		/// <summary>
		/// TriggerInterface view. It has both this typed view and no AddNewXxx helper.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TriggerInterface> _triggerInterfaces;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TriggerInterface> TriggerInterfaces {
			get {
				if (_triggerInterfaces == null)
				{
					_triggerInterfaces = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<TriggerInterface, IArPackage_Element>(this);
				}
				return _triggerInterfaces;
			}
		}
		/// <summary>
		/// TtcanCluster accessor, cached after the first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TtcanCluster> _ttcanClusters;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TtcanCluster> TtcanClusters {
			get {
				if (_ttcanClusters == null)
				{
					_ttcanClusters = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<TtcanCluster, IArPackage_Element>(this);
				}
				return _ttcanClusters;
			}
		}
		/// <summary>
		/// Unit view. AddNewUnit creates this type, and UnitGroups below is a separate cache.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Unit> _units;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Unit> Units {
			get {
				if (_units == null)
				{
					_units = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<Unit, IArPackage_Element>(this);
				}
				return _units;
			}
		}
		/// <summary>
		/// UnitGroup accessor, built on first read.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UnitGroup> _unitGroups;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UnitGroup> UnitGroups {
			get {
				if (_unitGroups == null)
				{
					_unitGroups = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<UnitGroup, IArPackage_Element>(this);
				}
				return _unitGroups;
			}
		}
		/// <summary>
		/// UserDefinedIPdu view, built once.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UserDefinedIPdu> _userDefinedIPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UserDefinedIPdu> UserDefinedIPdus {
			get {
				if (_userDefinedIPdus == null)
				{
					_userDefinedIPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<UserDefinedIPdu, IArPackage_Element>(this);
				}
				return _userDefinedIPdus;
			}
		}
		/// <summary>
		/// UserDefinedPdu accessor, separate from UserDefinedIPdus.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UserDefinedPdu> _userDefinedPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<UserDefinedPdu> UserDefinedPdus {
			get {
				if (_userDefinedPdus == null)
				{
					_userDefinedPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<UserDefinedPdu, IArPackage_Element>(this);
				}
				return _userDefinedPdus;
			}
		}
		/// <summary>
		/// VfbTiming view, created on first access.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<VfbTiming> _vfbTimings;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<VfbTiming> VfbTimings {
			get {
				if (_vfbTimings == null)
				{
					_vfbTimings = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<VfbTiming, IArPackage_Element>(this);
				}
				return _vfbTimings;
			}
		}
		/// <summary>
		/// XcpPdu accessor, the last typed view. Like all the ones above, once created it stays
		/// referenced by its field, because no code in this class resets it.
		/// </summary>
		private torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<XcpPdu> _xcpPdus;
		public torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<XcpPdu> XcpPdus {
			get {
				if (_xcpPdus == null)
				{
					_xcpPdus = new torneTec.DomainClasses.Autosar.Foundation.AutosarObjectChoiceSubcollection<XcpPdu, IArPackage_Element>(this);
				}
				return _xcpPdus;
			}
		}

		/// <summary>
		/// Looks up an element by ShortName, or replaces, removes or appends one. Matching uses
		/// string ==, so it is ordinal and case-sensitive, and a null key matches an item whose
		/// ShortName is null.
		/// </summary>
		public IArPackage_Element this[string shortName] {
			get {
				// The getter walks the enumerator instead of indexing and returns at the first
				// hit. With duplicate short names the earliest item in enumeration order wins, and
				// a miss costs one full pass over the items.
				System.Collections.IEnumerator ie = GetEnumerator();
				while (ie.MoveNext())
				{
					// The cast throws InvalidCastException if the enumerator ever yields an object
					// that is not an IArPackage_Element.
					IArPackage_Element item = (IArPackage_Element)ie.Current;
					if (item.ShortName == shortName) return item;
				}
				// A miss returns null rather than throwing, so callers must check the result. For
				// example, this["Missing"] yields null when no item has that short name.
				return null;
			}
			set {
				// The setter scans by position so it can replace or remove in place. Only the
				// first item with the key is touched, and later duplicates stay.
				for (int i = 0; i < Count; i++)
				{
					if (base[i].ShortName == shortName)
					{
						// A non-null value takes the slot of the match and keeps its position. The
						// value's own ShortName is not compared, so this["A"] = itemNamedB puts B
						// where A was, and a later this["A"] no longer finds it.
						if (value != null)
						{
							base[i] = value;
							// The parent link is set after the slot is written, the same order
							// that Add and Insert use.
							value.ParentElement = this;
						}
						else
						{
							// Assigning null removes the first match. For example, with items [A,
							// B, A], this["A"] = null removes index 0 and leaves [B, A], so the
							// next this["A"] returns the item that was at index 2.
							this.RemoveAt(i);
						}
						// Returning here ends the setter at once, so the loop never continues over
						// indexes that RemoveAt has just shifted.
						return;
					}
				}
				// When nothing matched, a non-null value is appended at the end and Count grows by
				// one. Assigning null for an absent key changes nothing.
				if (value != null)
				{
					// base. bypasses this class's Add overload, and the cast converts the value to
					// the parameter type of the base collection's Add.
					base.Add((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)value);
					value.ParentElement = this;
				}
			}
		}
		/// <summary>
		/// Appends at the end, then sets the item's ParentElement to this collection. item must be
		/// non-null, since ParentElement is set on it after the add. Duplicate short names are not
		/// checked.
		/// </summary>
		public void Add(IArPackage_Element item) {
			base.Add((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Creates TT through its parameterless constructor, appends it, links the parent and then
		/// always assigns shortName. A null shortName therefore overwrites any name TT's
		/// constructor set, whereas AddNewItem skips null. Returns the concrete TT so callers can
		/// fill in type-specific members.
		/// </summary>
		public TT AddNew<TT>(string shortName) where TT : IArPackage_Element, new() {
			TT item = new TT();
			base.Add((torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)item);
			item.ParentElement = this;
			// The name is set last, after the parent link. Calling AddNew<Unit>("x") twice gives
			// two items named x, and this["x"] returns the first.
			item.ShortName = shortName;
			return item;
		}
		/// <summary>
		/// Places item at index and moves later items up by one position. Range checking of index
		/// is left to the base Insert, and ParentElement is set afterwards, as in Add.
		/// </summary>
		public void Insert(int index, IArPackage_Element item) {
			base.Insert(index, (torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase)item);
			item.ParentElement = this;
		}
		/// <summary>
		/// Explicit interface implementation, reached only through an ISortableCollection
		/// reference. Inside it, this.Sort() cannot bind to this explicit member, so it calls the
		/// Sort the class itself exposes and does not recurse. The sort order is defined there.
		/// </summary>
		void torneTec.DomainClasses.Autosar.Foundation.ISortableCollection.Sort() {
			this.Sort();
		}

		#region AddNew by kind

		/// <summary>
		/// Adds a new <see cref="AdaptiveApplicationSwComponentType" />; its short name is set when one is given.
		/// </summary>
		public AdaptiveApplicationSwComponentType AddNewAdaptiveApplicationSwComponentType(string shortName = null)
		{
			// Each AddNewXxx helper below is a one-line call to AddNewItem, so all share its
			// rules: the new item is appended at the end, its parent is set to this collection,
			// and it is named only when shortName is non-null.
			return AddNewItem<AdaptiveApplicationSwComponentType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ApApplicationError" />; its short name is set when one is given.
		/// </summary>
		public IApApplicationError AddNewApApplicationError(string shortName = null)
		{
			// Returns the IApApplicationError interface, not the concrete ApApplicationError, so
			// callers see only that interface's members. The object stored in the collection is
			// still the concrete type.
			return AddNewItem<ApApplicationError>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ApApplicationErrorDomain" />; its short name is set when one is given.
		/// </summary>
		public IApApplicationErrorDomain AddNewApApplicationErrorDomain(string shortName = null)
		{
			// Also returns an interface, IApApplicationErrorDomain. The concrete
			// ApApplicationErrorDomain is what AddNewItem creates and stores.
			return AddNewItem<ApApplicationErrorDomain>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ApApplicationErrorSet" />; its short name is set when one is given.
		/// </summary>
		public IApApplicationErrorSet AddNewApApplicationErrorSet(string shortName = null)
		{
			// Returns an interface like the two helpers above. A cast to ApApplicationErrorSet is
			// needed to reach concrete members.
			return AddNewItem<ApApplicationErrorSet>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ApplicationArrayDataType" />; its short name is set when one is given.
		/// </summary>
		public ApplicationArrayDataType AddNewApplicationArrayDataType(string shortName = null)
		{
			// Returns the concrete ApplicationArrayDataType. With no argument,
			// AddNewApplicationArrayDataType() appends an item whose ShortName is whatever its
			// constructor left. With "Arr", the item is named Arr.
			return AddNewItem<ApplicationArrayDataType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ApplicationPrimitiveDataType" />; its short name is set when one is given.
		/// </summary>
		public ApplicationPrimitiveDataType AddNewApplicationPrimitiveDataType(string shortName = null)
		{
			return AddNewItem<ApplicationPrimitiveDataType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ApplicationRecordDataType" />; its short name is set when one is given.
		/// </summary>
		public ApplicationRecordDataType AddNewApplicationRecordDataType(string shortName = null)
		{
			return AddNewItem<ApplicationRecordDataType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ApplicationSwComponentType" />; its short name is set when one is given.
		/// </summary>
		public ApplicationSwComponentType AddNewApplicationSwComponentType(string shortName = null)
		{
			return AddNewItem<ApplicationSwComponentType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ClientServerInterface" />; its short name is set when one is given.
		/// </summary>
		public ClientServerInterface AddNewClientServerInterface(string shortName = null)
		{
			return AddNewItem<ClientServerInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ComplexDeviceDriverSwComponentType" />; its short name is set when one is given.
		/// </summary>
		public ComplexDeviceDriverSwComponentType AddNewComplexDeviceDriverSwComponentType(string shortName = null)
		{
			return AddNewItem<ComplexDeviceDriverSwComponentType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="CompuMethod" />; its short name is set when one is given.
		/// </summary>
		public CompuMethod AddNewCompuMethod(string shortName = null)
		{
			// AddNew<CompuMethod>(null) would assign null, but AddNewCompuMethod(null) keeps the
			// name from the constructor.
			return AddNewItem<CompuMethod>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ConstantSpecification" />; its short name is set when one is given.
		/// </summary>
		public ConstantSpecification AddNewConstantSpecification(string shortName = null)
		{
			return AddNewItem<ConstantSpecification>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ConstantSpecificationMappingSet" />; its short name is set when one is given.
		/// </summary>
		public ConstantSpecificationMappingSet AddNewConstantSpecificationMappingSet(string shortName = null)
		{
			return AddNewItem<ConstantSpecificationMappingSet>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="DataConstr" />; its short name is set when one is given.
		/// </summary>
		public DataConstr AddNewDataConstr(string shortName = null)
		{
			return AddNewItem<DataConstr>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="DataTypeMappingSet" />; its short name is set when one is given.
		/// </summary>
		public DataTypeMappingSet AddNewDataTypeMappingSet(string shortName = null)
		{
			return AddNewItem<DataTypeMappingSet>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="DiagnosticDataIdentifierInterface" />; its short name is set when one is given.
		/// </summary>
		public IDiagnosticDataIdentifierInterface AddNewDiagnosticDataIdentifierInterface(string shortName = null)
		{
			// Returns IDiagnosticDataIdentifierInterface. The stored object is a
			// DiagnosticDataIdentifierInterface created through AddNewItem.
			return AddNewItem<DiagnosticDataIdentifierInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="DiagnosticRoutineInterface" />; its short name is set when one is given.
		/// </summary>
		public IDiagnosticRoutineInterface AddNewDiagnosticRoutineInterface(string shortName = null)
		{
			// Returns IDiagnosticRoutineInterface over a stored DiagnosticRoutineInterface
			// instance.
			return AddNewItem<DiagnosticRoutineInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="EcuAbstractionSwComponentType" />; its short name is set when one is given.
		/// </summary>
		public EcuAbstractionSwComponentType AddNewEcuAbstractionSwComponentType(string shortName = null)
		{
			return AddNewItem<EcuAbstractionSwComponentType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="EvaluatedVariantSet" />; its short name is set when one is given.
		/// </summary>
		public EvaluatedVariantSet AddNewEvaluatedVariantSet(string shortName = null)
		{
			return AddNewItem<EvaluatedVariantSet>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="Executable" />; its short name is set when one is given.
		/// </summary>
		public IExecutable AddNewExecutable(string shortName = null)
		{
			// Executable is returned as IExecutable. Like every helper here, it appends at the end
			// and not at a sorted position.
			return AddNewItem<Executable>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ImplementationDataType" />; its short name is set when one is given.
		/// </summary>
		public ImplementationDataType AddNewImplementationDataType(string shortName = null)
		{
			return AddNewItem<ImplementationDataType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ModeDeclarationGroup" />; its short name is set when one is given.
		/// </summary>
		public ModeDeclarationGroup AddNewModeDeclarationGroup(string shortName = null)
		{
			return AddNewItem<ModeDeclarationGroup>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ModeSwitchInterface" />; its short name is set when one is given.
		/// </summary>
		public ModeSwitchInterface AddNewModeSwitchInterface(string shortName = null)
		{
			return AddNewItem<ModeSwitchInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="NvDataInterface" />; its short name is set when one is given.
		/// </summary>
		public NvDataInterface AddNewNvDataInterface(string shortName = null)
		{
			return AddNewItem<NvDataInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ParameterInterface" />; its short name is set when one is given.
		/// </summary>
		public ParameterInterface AddNewParameterInterface(string shortName = null)
		{
			return AddNewItem<ParameterInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="PersistencyKeyValueStorageInterface" />; its short name is set when one is given.
		/// </summary>
		public IPersistencyKeyValueStorageInterface AddNewPersistencyKeyValueStorageInterface(string shortName = null)
		{
			// Returns an interface type, with a PersistencyKeyValueStorageInterface as the stored
			// object.
			return AddNewItem<PersistencyKeyValueStorageInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="PhysicalDimension" />; its short name is set when one is given.
		/// </summary>
		public PhysicalDimension AddNewPhysicalDimension(string shortName = null)
		{
			return AddNewItem<PhysicalDimension>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="PortInterfaceToDataTypeMapping" /> (AUTOSAR 4.3 and later); its short name is set when one is given.
		/// </summary>
		public IPortInterfaceToDataTypeMapping AddNewPortInterfaceToDataTypeMapping(string shortName = null)
		{
			// Returns IPortInterfaceToDataTypeMapping over a stored
			// PortInterfaceToDataTypeMapping.
			return AddNewItem<PortInterfaceToDataTypeMapping>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="PredefinedVariant" />; its short name is set when one is given.
		/// </summary>
		public PredefinedVariant AddNewPredefinedVariant(string shortName = null)
		{
			return AddNewItem<PredefinedVariant>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SenderReceiverInterface" />; its short name is set when one is given.
		/// </summary>
		public SenderReceiverInterface AddNewSenderReceiverInterface(string shortName = null)
		{
			return AddNewItem<SenderReceiverInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SensorActuatorSwComponentType" />; its short name is set when one is given.
		/// </summary>
		public SensorActuatorSwComponentType AddNewSensorActuatorSwComponentType(string shortName = null)
		{
			return AddNewItem<SensorActuatorSwComponentType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ServiceInterface" />; its short name is set when one is given.
		/// </summary>
		public IServiceInterface AddNewServiceInterface(string shortName = null)
		{
			// Returns IServiceInterface over a stored ServiceInterface.
			return AddNewItem<ServiceInterface>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ServiceInterfacePedigree" />; its short name is set when one is given.
		/// </summary>
		public IServiceInterfacePedigree AddNewServiceInterfacePedigree(string shortName = null)
		{
			// Returns IServiceInterfacePedigree over a stored ServiceInterfacePedigree.
			return AddNewItem<ServiceInterfacePedigree>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ServiceProxySwComponentType" />; its short name is set when one is given.
		/// </summary>
		public ServiceProxySwComponentType AddNewServiceProxySwComponentType(string shortName = null)
		{
			return AddNewItem<ServiceProxySwComponentType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="ServiceSwComponentType" />; its short name is set when one is given.
		/// </summary>
		public ServiceSwComponentType AddNewServiceSwComponentType(string shortName = null)
		{
			return AddNewItem<ServiceSwComponentType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="StdCppImplementationDataType" />; its short name is set when one is given.
		/// </summary>
		public IStdCppImplementationDataType AddNewStdCppImplementationDataType(string shortName = null)
		{
			// Returns IStdCppImplementationDataType, and stores a StdCppImplementationDataType,
			// which is a different type from ImplementationDataType.
			return AddNewItem<StdCppImplementationDataType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SwAddrMethod" />; its short name is set when one is given.
		/// </summary>
		public SwAddrMethod AddNewSwAddrMethod(string shortName = null)
		{
			return AddNewItem<SwAddrMethod>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SwAxisType" />; its short name is set when one is given.
		/// </summary>
		public SwAxisType AddNewSwAxisType(string shortName = null)
		{
			return AddNewItem<SwAxisType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SwBaseType" />; its short name is set when one is given.
		/// </summary>
		public SwBaseType AddNewSwBaseType(string shortName = null)
		{
			return AddNewItem<SwBaseType>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SwRecordLayout" />; its short name is set when one is given.
		/// </summary>
		public SwRecordLayout AddNewSwRecordLayout(string shortName = null)
		{
			return AddNewItem<SwRecordLayout>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SwSystemconst" />; its short name is set when one is given.
		/// </summary>
		public SwSystemconst AddNewSwSystemconst(string shortName = null)
		{
			return AddNewItem<SwSystemconst>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SwSystemconstantValueSet" />; its short name is set when one is given.
		/// </summary>
		public SwSystemconstantValueSet AddNewSwSystemconstantValueSet(string shortName = null)
		{
			return AddNewItem<SwSystemconstantValueSet>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="SwcImplementation" />; its short name is set when one is given.
		/// </summary>
		public SwcImplementation AddNewSwcImplementation(string shortName = null)
		{
			return AddNewItem<SwcImplementation>(shortName);
		}

		/// <summary>
		/// Adds a new <see cref="Unit" />; its short name is set when one is given.
		/// </summary>
		public Unit AddNewUnit(string shortName = null)
		{
			// On an empty collection, AddNewUnit("km") leaves Count at 1, sets the Unit's
			// ParentElement to this collection, and makes this["km"] return that Unit.
			return AddNewItem<Unit>(shortName);
		}

		/// <summary>
		/// Creates an item, adds it and sets its short name when one is given.
		/// </summary>
		private TT AddNewItem<TT>(string shortName) where TT : IIdentifiable, IArPackage_Element, new()
		{
			// TT must be IIdentifiable as well as an IArPackage_Element with a parameterless
			// constructor. Each AddNewXxx helper's type argument must satisfy all three at compile
			// time.
			TT item = new TT();
			// This binds to this class's Add(IArPackage_Element), because a derived-class overload
			// that applies wins over base overloads. The parent link is therefore set before the
			// name.
			Add(item);
			// A null shortName keeps the name from TT's constructor, unlike AddNew<TT>, which
			// always assigns. An empty string is still assigned, because only null is checked.
			if (shortName != null)
			{
				item.ShortName = shortName;
			}
			// Returned as TT, which the helpers above then widen to their declared return type.
			return item;
		}

		#endregion
	}
}
