using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Client-side communication specification tied to a single client/server operation.
	/// </summary>
	public interface IClientComSpec : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Read-only because the reference object is owned by this spec; callers change its target
		/// rather than replacing it.
		/// </summary>
		ClientServerOperationObjectRef OperationRef { get; }
		/// <summary>TransformationComSpecPropss (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		TransformationComSpecPropsCollection TransformationComSpecPropss { get { return new TransformationComSpecPropsCollection(this); } }
		/// <summary>Whether EndToEndCallResponseTimeout is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		bool HasEndToEndCallResponseTimeout { get { return false; } }
		/// <summary>EndToEndCallResponseTimeout (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		string EndToEndCallResponseTimeout { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IClientComSpec.EndToEndCallResponseTimeout is not set."); } }
	}
	///<summary>
	/// Base class for client/server annotations.
	///</summary>
	public interface IClientServerAnnotation : IGeneralAnnotation, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Reference to the called operation.
		///</summary>
		ClientServerOperationObjectRef OperationRef { get; }
	}
	/// <summary>
	/// Typed collection of client/server annotations; the new members narrow the base collection to
	/// this item type.
	/// </summary>
	public interface IClientServerAnnotationCollection : IAutosarObjectCollection<ClientServerAnnotation>
	{
		new void Add(ClientServerAnnotation item);
		/// <summary>
		/// Takes no short name, since annotations are not referrable and so are not looked up by
		/// name.
		/// </summary>
		new ClientServerAnnotation AddNew();
		new void Insert(int index, ClientServerAnnotation item);
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	///<summary>
	/// Defines the mapping of client-ids and the system-signals
	///</summary>
	public interface IClientIdMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Reference to the SystemSignal defining the ClientId.
		///</summary>
		SystemSignalObjectRef SystemSignalRef { get; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Maps one array element of an argument either to a system signal or, through
	/// ComplexTypeMapping, to a nested composite mapping.
	/// </summary>
	public interface IClientServerArrayElementMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Settable and replaceable as a whole, unlike the reference properties, which have only a
		/// getter.
		/// </summary>
		IClientServerArrayElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set; }
		/// <summary>
		/// Identifies which element of the array this mapping applies to.
		/// </summary>
		IndexedArrayElement IndexedArrayElement { get; set; }
		SystemSignalObjectRef SystemSignalRef { get; }
	}
	public interface IClientServerArrayElementMappingCollection : IAutosarObjectCollection<ClientServerArrayElementMapping>
	{
		new void Add(ClientServerArrayElementMapping item);
		new ClientServerArrayElementMapping AddNew();
		new void Insert(int index, ClientServerArrayElementMapping item);
	}
	/// <summary>
	/// Composite mapping for an array-typed argument; ArgumentRef comes from the composite base.
	/// </summary>
	public interface IClientServerArrayTypeMapping : IClientServerCompositeTypeMapping, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Holds one mapping per mapped array element.
		/// </summary>
		IClientServerArrayElementMappingCollection ArrayElementMappings { get; }
	}
	/// <summary>
	/// Common base of the array and record type mappings, which share the reference to the mapped
	/// argument.
	/// </summary>
	public interface IClientServerCompositeTypeMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ArgumentDataPrototypeObjectRef ArgumentRef { get; }
	}
	///<summary>
	/// Defines the <c>ClientServerInterface</c>.
	///</summary>
	public interface IClientServerInterface : IPortInterface, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Operations are referrable, so the collection also supports lookup by short name.
		/// </summary>
		IClientServerOperationCollection Operations { get; }
		/// <summary>
		/// Errors the operations of this interface may report; each operation selects from these
		/// through PossibleErrorRefs.
		/// </summary>
		IApplicationErrorCollection PossibleErrors { get; }
	}
	/// <summary>
	/// Pairs operations of two client-server interfaces; the result is held in OperationMappings.
	/// </summary>
	public interface IClientServerInterfaceMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		IClientServerOperationMappingCollection OperationMappings { get; }
	}
	/// <summary>
	/// A single operation, with its arguments, the errors it may raise and an optional variation
	/// point.
	/// </summary>
	public interface IClientServerOperation : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		IArgumentDataPrototypeCollection Arguments { get; }
		/// <summary>
		/// References rather than contained errors, so the errors themselves stay owned by the
		/// interface.
		/// </summary>
		IApplicationErrorObjectRefCollection PossibleErrorRefs { get; }
		/// <summary>
		/// Variation point that controls if this operation is present in a variant.
		/// </summary>
		VariationPoint VariationPoint { get; set; }
		/// <summary>FireAndForget (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		string FireAndForget { get { return null; } }
		/// <summary>PossibleApErrorRefs (adaptive platform): the application errors the method may answer.</summary>
		IApApplicationErrorObjectRefCollection PossibleApErrorRefs { get; }
		/// <summary>PossibleApErrorSetRefs (adaptive platform): the sets of application errors the method may answer.</summary>
		IApApplicationErrorSetObjectRefCollection PossibleApErrorSetRefs { get; }
	}
	/// <summary>
	/// The string indexer gets and sets operations by short name; AddNew needs a short name because
	/// operations are referrable.
	/// </summary>
	public interface IClientServerOperationCollection : IAutosarObjectCollection<ClientServerOperation>
	{
		new void Add(ClientServerOperation item);
		new ClientServerOperation AddNew(string shortName);
		new void Insert(int index, ClientServerOperation item);
		/// <summary>
		/// Redeclared with new so that the indexer returns ClientServerOperation instead of the
		/// base item type.
		/// </summary>
		new ClientServerOperation this[string shortName] { get; set; }
	}
	/// <summary>
	/// Maps an operation of one interface onto an operation of another, with argument mappings
	/// between the two.
	/// </summary>
	public interface IClientServerOperationMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Pairs the arguments of the first and second operation.
		/// </summary>
		IDataPrototypeMappingCollection ArgumentMappings { get; }
		/// <summary>
		/// The first and second refs point at the two operations being mapped; which side is which
		/// must match the owning interface mapping.
		/// </summary>
		ClientServerOperationObjectRef FirstOperationRef { get; }
		ClientServerOperationObjectRef SecondOperationRef { get; }
	}
	public interface IClientServerOperationMappingCollection : IAutosarObjectCollection<ClientServerOperationMapping>
	{
		new void Add(ClientServerOperationMapping item);
		new ClientServerOperationMapping AddNew();
		new void Insert(int index, ClientServerOperationMapping item);
	}
	/// <summary>
	/// Maps a primitive-typed argument directly onto one system signal.
	/// </summary>
	public interface IClientServerPrimitiveTypeMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		ArgumentDataPrototypeObjectRef ArgumentRef { get; }
		SystemSignalObjectRef SystemSignalRef { get; }
	}
	public interface IClientServerPrimitiveTypeMappingCollection : IAutosarObjectCollection<ClientServerPrimitiveTypeMapping>
	{
		new void Add(ClientServerPrimitiveTypeMapping item);
		new ClientServerPrimitiveTypeMapping AddNew();
		new void Insert(int index, ClientServerPrimitiveTypeMapping item);
	}
	/// <summary>
	/// Maps one record element, given as both the application element and the implementation
	/// element, onto a signal or a nested composite mapping.
	/// </summary>
	public interface IClientServerRecordElementMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// The application and implementation refs name the same record element at the two type
		/// levels.
		/// </summary>
		ApplicationRecordElementObjectRef ApplicationRecordElementRef { get; }
		/// <summary>
		/// Used for nested composite elements in place of SystemSignalRef.
		/// </summary>
		IClientServerRecordElementMapping_ComplexTypeMapping ComplexTypeMapping { get; set; }
		ImplementationDataTypeElementObjectRef ImplementationRecordElementRef { get; }
		SystemSignalObjectRef SystemSignalRef { get; }
	}
	public interface IClientServerRecordElementMappingCollection : IAutosarObjectCollection<ClientServerRecordElementMapping>
	{
		new void Add(ClientServerRecordElementMapping item);
		new ClientServerRecordElementMapping AddNew();
		new void Insert(int index, ClientServerRecordElementMapping item);
	}
	/// <summary>
	/// Composite mapping for a record-typed argument; each element is mapped separately.
	/// </summary>
	public interface IClientServerRecordTypeMapping : IClientServerCompositeTypeMapping, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		IClientServerRecordElementMappingCollection RecordElementMappings { get; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	///<summary>
	/// Maps data element sets that are exchanged between one type of client-server port and one type of sender-receiver port.
	///</summary>
	public interface IClientServerToSignalGroupMapping : IDataMapping, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Mapping for an application error.
		///</summary>
		ApplicationErrorMapping ApplicationError { get; set; }
		///<summary>
		/// Mapping for the client identifier.
		///</summary>
		ClientIdMapping ClientId { get; set; }
		/// <summary>
		/// Holds only array and record mappings; primitive arguments are in PrimitiveTypeMappings
		/// instead.
		/// </summary>
		IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection CompositeTypeMappings { get; }
		///<summary>
		/// Mapping for an empty signal.
		///</summary>
		EmptySignalMapping EmptySignal { get; set; }
		/// <summary>
		/// Instance reference to the operation that is carried over the request and response signal
		/// groups.
		/// </summary>
		OperationInSystemInstanceRef MappedOperationIref { get; set; }
		/// <summary>
		/// One entry per primitive-typed argument mapped to a signal of the group.
		/// </summary>
		IClientServerPrimitiveTypeMappingCollection PrimitiveTypeMappings { get; }
		///<summary>
		/// Reference to a system signal group associated with the client's arguments.
		///</summary>
		///<remarks> All arguments are considered to form an ad-hoc composite type which corresponds to the complete signal group.</remarks>
		SystemSignalGroupObjectRef RequestGroupRef { get; }
		///<summary>
		/// Reference to a system signal group associated with the server's return values.
		///</summary>
		///<remarks> All server return values are considered to form an ad-hoc composite type which corresponds to the complete signal group.</remarks>
		SystemSignalGroupObjectRef ResponseGroupRef { get; }
		/// <summary>
		/// Mapping of the sequence counter that is used to match responses to requests.
		/// </summary>
		SequenceCounterMapping SequenceCounter { get; set; }
	}
	///<summary>
	/// Type mappings.
	///</summary>
	public interface IClientServerToSignalGroupMapping_CompositeTypeMappingsCollection : IAutosarObjectCollection<IClientServerToSignalGroupMapping_CompositeTypeMapping>
	{
		/// <summary>
		/// Only accepts items that are array or record type mappings, since both implement the
		/// choice interface.
		/// </summary>
		new void Add(IClientServerToSignalGroupMapping_CompositeTypeMapping item);
		new TT AddNew<TT>() where TT : IClientServerToSignalGroupMapping_CompositeTypeMapping, new();
		new void Insert(int index, IClientServerToSignalGroupMapping_CompositeTypeMapping item);
		/// <summary>
		/// Typed views over the same items, filtered by concrete mapping type.
		/// </summary>
		IAutosarObjectCollection<ClientServerArrayTypeMapping> ClientServerArrayTypeMappings { get; }
		IAutosarObjectCollection<ClientServerRecordTypeMapping> ClientServerRecordTypeMappings { get; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Code descriptor whose artifacts are given as engineering objects.
	/// </summary>
	public interface ICode : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Engineering objects of code descriptors.
		///</summary>
		IAutosarEngineeringObjectCollection ArtifactDescriptors { get; }
	}
	/// <summary>
	/// Typed collection of Code, looked up by short name.
	/// </summary>
	public interface ICodeCollection : IAutosarObjectCollection<Code>
	{
		new void Add(Code item);
		/// <summary>
		/// A short name is needed because Code is referrable and the indexer finds items by it.
		/// </summary>
		new Code AddNew(string shortName);
		new void Insert(int index, Code item);
		new Code this[string shortName] { get; set; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	///<summary>
	/// Each collection may itself contain one or more other collections. Collections of the same type may not be contained recursively.
	///</summary>
	public interface ICollection : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// References to the elements of a collection.
		///</summary>
		ICollectableElementObjectRefCollection ElementRefs { get; }
	}
	/// <summary>
	/// Document type describing the creation of a collection of similar or different arpackages.
	/// </summary>
	public interface ICollectableElementObjectRefCollection : IAutosarObjectCollection<CollectableElementObjectRef>
	{
		/// <summary>
		/// References to collectable elements; a collection refers to its elements and does not own
		/// them.
		/// </summary>
		new void Add(CollectableElementObjectRef item);
		new CollectableElementObjectRef AddNew();
		new void Insert(int index, CollectableElementObjectRef item);
	}
	/// <summary>
	/// Column specification of a table; the values are stored as strings, just as they appear in
	/// the XML attributes.
	/// </summary>
	public interface IColspec : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Horizontal alignment of text in tables.
		///</summary>
		AlignEnum Align { get; set; }
		/// <summary>
		/// Checks if property 'Align' has a non default value.
		/// </summary>
		bool HasAlign { get; set; }
		/// <summary>
		/// Colname identifies the column; Colnum gives its position, also as a string.
		/// </summary>
		string Colname { get; set; }
		string Colnum { get; set; }
		/// <summary>
		/// Colsep and Rowsep hold the separator flags for the column as raw attribute strings.
		/// </summary>
		string Colsep { get; set; }
		/// <summary>
		/// Kept as a string, so proportional or unit-bearing widths pass through unchanged.
		/// </summary>
		string Colwidth { get; set; }
		string Rowsep { get; set; }
	}
	/// <summary>
	/// Colspec is taken from URN:oasis:names:tc:entity:xmlns:xml:catalog in item with public ID 'HTML 4.0 Lat1' which is used in DOCTYPE of generated xml files. 
	/// </summary>
	public interface IColspecCollection : IAutosarObjectCollection<Colspec>
	{
		new void Add(Colspec item);
		new Colspec AddNew();
		new void Insert(int index, Colspec item);
	}
	/// <summary>
	/// Communication needs of one user; HasMaxCommMode tells whether MaxCommMode was set to
	/// something other than its default.
	/// </summary>
	public interface IComMgrUserNeeds : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Maximum communication mode, that this network requests.
		/// 
		/// Remark: The maximumCommMode itself is not part of the standard and thus values may be only added to existing schemas for the CommMgrUserNeeds (that is, for example, to extend this schema to medium etc.). An XML schema change or new namespace is not required if no attributes, elements or element lists are changed!
		/// Attribute: S:MAX-CATEGORY CHANGEABLE FULLCOMTX
		///</summary>
		MaxCommModeEnum MaxCommMode { get; set; }
		/// <summary>
		/// Checks if property 'MaxCommMode' has a non default value.
		/// </summary>
		bool HasMaxCommMode { get; set; }
	}
	/// <summary>
	/// Port of a communication connector; the direction is meaningful only when
	/// HasCommunicationDirection is set.
	/// </summary>
	public interface ICommConnectorPort : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Holds a value even when it was never set, so check HasCommunicationDirection before
		/// writing it out.
		/// </summary>
		CommunicationDirectionType CommunicationDirection { get; set; }
		/// <summary>
		/// Checks if property 'CommunicationDirection' has a non default value.
		/// </summary>
		bool HasCommunicationDirection { get; set; }
		///<summary>
		/// Variation point that controls if this <c>CommConnectorPort</c> is involved.
		///</summary>
		VariationPoint VariationPoint { get; set; }
	}
	/// <summary>
	/// Signal path constraint that groups operations and signals that have to share a path.
	/// </summary>
	public interface ICommonSignalPath : ISignalPathConstraint, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Contains a collection of operations with direction out and in out. These operations have a common signal path.
		///</summary>
		ISwcToSwcOperationArgumentsCollection Operations { get; }
		///<summary>
		/// Contains a collection of data elements with direction out and in out. These data elements have a common signal path.
		///</summary>
		ISwcToSwcSignalCollection Signals { get; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Content of a communication cluster: its physical channels and protocol data kept as strings.
	/// </summary>
	public interface ICommunicationClusterContent : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Reference a channel within the hardware topology model (HardwareElementModel).
		///</summary>
		ICommunicationClusterContent_PhysicalChannelsCollection PhysicalChannels { get; }
		/// <summary>
		/// ProtocolName, ProtocolVersion and Speed are free strings; Speed is not parsed into a
		/// number here.
		/// </summary>
		string ProtocolName { get; set; }
		string ProtocolVersion { get; set; }
		string Speed { get; set; }
	}
	/// <summary>
	/// Polymorphic channel collection; the typed views below filter it by bus type.
	/// </summary>
	public interface ICommunicationClusterContent_PhysicalChannelsCollection : IAutosarObjectCollection<ICommunicationClusterContent_PhysicalChannel>
	{
		new void Add(ICommunicationClusterContent_PhysicalChannel item);
		/// <summary>
		/// Channels are referrable, so AddNew needs a short name, which is also the key of the
		/// string indexer.
		/// </summary>
		new TT AddNew<TT>(string shortName) where TT : ICommunicationClusterContent_PhysicalChannel, new();
		new void Insert(int index, ICommunicationClusterContent_PhysicalChannel item);
		IAutosarObjectCollection<CanPhysicalChannel> CanPhysicalChannels { get; }
		IAutosarObjectCollection<EthernetPhysicalChannel> EthernetPhysicalChannels { get; }
		IAutosarObjectCollection<FlexrayPhysicalChannel> FlexrayPhysicalChannels { get; }
		IAutosarObjectCollection<LinPhysicalChannel> LinPhysicalChannels { get; }
		IAutosarObjectCollection<TtcanPhysicalChannel> TtcanPhysicalChannels { get; }
		/// <summary>
		/// Lookup by short name across channels of every bus type.
		/// </summary>
		new ICommunicationClusterContent_PhysicalChannel this[string shortName] { get; set; }
	}
	/// <summary>
	/// Connector that binds an ECU to a communication controller, with its port instances.
	/// </summary>
	public interface ICommunicationConnector : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Read-only reference; set its target instead of replacing the object.
		/// </summary>
		CommunicationControllerObjectRef CommControllerRef { get; }
		/// <summary>
		/// Port instances of the ECU on this connector, of frame, PDU or signal type.
		/// </summary>
		ICommunicationConnector_EcuCommPortInstancesCollection EcuCommPortInstances { get; }
		/// <summary>
		/// Check HasPncGatewayType to tell an explicit value from the default.
		/// </summary>
		PncGatewayTypeEnum PncGatewayType { get; set; }
		/// <summary>
		/// Checks if property 'PncGatewayType' has a non default value.
		/// </summary>
		bool HasPncGatewayType { get; set; }
	}
	/// <summary>
	/// Document type for a collection of CommunicationConnnector. The reference of a CommunicationConnnector can be used via XML path link or xlink:href.
	/// </summary>
	public interface ICommunicationConnectorObjectRefCollection : IAutosarObjectCollection<CommunicationConnectorObjectRef>
	{
		/// <summary>
		/// References to connectors; the connectors themselves are owned elsewhere.
		/// </summary>
		new void Add(CommunicationConnectorObjectRef item);
		new CommunicationConnectorObjectRef AddNew();
		new void Insert(int index, CommunicationConnectorObjectRef item);
	}
	///<summary>
	/// Variant of the CommunicationConnector.
	///</summary>
	public interface ICommunicationConnectorRefConditional : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Variant of the CommunicationConnector.
		///</summary>
		CommunicationConnectorObjectRef CommunicationConnectorRef { get; }
		///<summary>
		/// Variation point that controls if this <c>CommunicationConnectorRef</c> is connected.
		///</summary>
		VariationPoint VariationPoint { get; set; }
	}
	/// <summary>
	/// Document type describing the creation of a referable collection of CommunicationConnectorRefConditional. Variation point that controls if this CommunicationConnectorRef is connected. 
	/// </summary>
	public interface ICommunicationConnectorRefConditionalCollection : IAutosarObjectCollection<CommunicationConnectorRefConditional>
	{
		/// <summary>
		/// Each entry is a connector reference that may be guarded by its own variation point.
		/// </summary>
		new void Add(CommunicationConnectorRefConditional item);
		new CommunicationConnectorRefConditional AddNew();
		new void Insert(int index, CommunicationConnectorRefConditional item);
	}
	///<summary>
	/// Represents the instantiation of a port by one ECU at this <c>CommunicationConnector</c>.
	///</summary>
	///<remarks>
	/// <c>ECUCCommunicationPortInstance</c> represents the instantiation of a port by one ECU at this <c>CommunicationConnector</c>. This association is used to define the requested <c>maxCommunicationMode</c> for those ports of this connector which need a different <c>maxCommunicationMode</c> than "no communication" and to store additional information, e.g. for a Pretended Network Configuration.
	///</remarks>
	public interface ICommunicationConnector_EcuCommPortInstancesCollection : IAutosarObjectCollection<ICommunicationConnector_EcuCommPortInstance>
	{
		/// <summary>
		/// Port instances are referrable; AddNew&lt;TT&gt; takes the short name of the new port.
		/// </summary>
		new void Add(ICommunicationConnector_EcuCommPortInstance item);
		new TT AddNew<TT>(string shortName) where TT : ICommunicationConnector_EcuCommPortInstance, new();
		new void Insert(int index, ICommunicationConnector_EcuCommPortInstance item);
		/// <summary>
		/// Typed views of the same port collection filtered by port kind.
		/// </summary>
		IAutosarObjectCollection<FramePort> FramePorts { get; }
		IAutosarObjectCollection<IPduPort> IPduPorts { get; }
		IAutosarObjectCollection<ISignalPort> ISignalPorts { get; }
		new ICommunicationConnector_EcuCommPortInstance this[string shortName] { get; set; }
	}
	///<summary>
	/// Mapping of a basic SW channel on a bus controller with all its parameters.
	///</summary>
	public interface ICommunicationControllerMapping : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// Reference to bus-system dependent CommunicationController as defined in the System Description.
		///</summary>
		CommunicationControllerObjectRef CommunicationControllerRef { get; }
		///<summary>
		/// Reference to bus-system dependent CommunicationController as defined in the HW Description.
		///</summary>
		HwElementObjectRef HwCommunicationControllerRef { get; }
	}
	/// <summary>
	/// Document type describing the creation of a collection of mappings of local CommunciationControllers with those of channels of a bus system.
	/// </summary>
	public interface ICommunicationControllerMappingCollection : IAutosarObjectCollection<CommunicationControllerMapping>
	{
		/// <summary>
		/// One entry per mapping between a System Description controller and a HW Description
		/// controller.
		/// </summary>
		new void Add(CommunicationControllerMapping item);
		new CommunicationControllerMapping AddNew();
		new void Insert(int index, CommunicationControllerMapping item);
	}
	/// <summary>
	/// Compiler description; every field is a free-form string.
	/// </summary>
	public interface ICompiler : IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		///<summary>
		/// The name of the compiler.
		///</summary>
		string Name { get; set; }
		///<summary>
		/// Additional options or settings of the compiler.
		///</summary>
		string Options { get; set; }
		///<summary>
		/// The vendor of the compiler.
		///</summary>
		string Vendor { get; set; }
		///<summary>
		/// The version of the compiler.
		///</summary>
		string Version { get; set; }
	}
	/// <summary>
	/// Document type describing the creation of a collection of compilers.
	/// </summary>
	public interface ICompilerCollection : IAutosarObjectCollection<Compiler>
	{
		/// <summary>
		/// Compilers are referrable and are looked up by short name through the indexer.
		/// </summary>
		new void Add(Compiler item);
		new Compiler AddNew(string shortName);
		new void Insert(int index, Compiler item);
		new Compiler this[string shortName] { get; set; }
	}
	/// <summary>
	/// Component type of a complex device driver, which can refer to the hardware elements it
	/// drives.
	/// </summary>
	public interface IComplexDeviceDriverSwComponentType : IAtomicSwComponentType, ISwComponentType, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable, IArPackage_Element
	{
		///<summary>
		/// This is ComplexDeviceDriverSpecific, here we can specify a Set of HardwareObject, where this Device Driver Stub is Specifically used. e.g. Fuel Flap has maximum three central locking DC motors, depending on car type.
		/// There are 3 CDDs for the 3 Motors, these Hardware elements can be Specified in this reference, thereby differentiating the distribution patterns based on these Motors.
		///</summary>
		IHwDescriptionEntityObjectRefCollection HardwareElementRefs { get; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	///<summary>
	/// Defines the hardware-software mapping as clustered components on specified ECUs.
	///</summary>
	public interface IComponentClustering : IMappingConstraint, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Components that have to be mapped together onto the same ECU.
		/// </summary>
		IComponentInSystemInstanceRefCollection ClusteredComponentIrefs { get; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	///<summary>
	/// ComponentInCompositionInstanceRef references a ComponentPrototype from a CompositionComponentType residing in a NonnestedCompositionPrototype, reachable from the context of the rootSoftwareComposition in the <c>SystemMapping</c>.
	///</summary>
	///<remarks>
	/// The Composition instance X containing the referenced ComponentPrototype may be itself part of other CompositionPrototypes of the rootSoftwareComposition. 
	/// The ComponentInCompositionInstanceRef defines objects that including the first partition, that model the instance of the ComponentPrototype as it is reachable from the root of the Composition hierarchy.
	///</remarks>
	public interface IComponentInCompositionInstanceRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Path of component prototypes from the root composition to the target; the order follows
		/// the nesting.
		/// </summary>
		ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
		/// <summary>
		/// Prototype the path ends at.
		/// </summary>
		SwComponentPrototypeObjectRef TargetComponentRef { get; }
	}
	///<summary>
	/// This class <c>ComponentInSystemInstanceRef</c> references a SwComponentPrototype from a CompositionSwComponentType residing in a NonnestedCompositionPrototype, reachable from the <c>SystemMapping</c>.
	///</summary>
	///<remarks>
	/// The Composition instance X containing the referenced SwComponentPrototype may be itself part of other CompositionPrototypes. The <c>ComponentInSystemInstanceRef</c> defines objects that including the first partition, that model the instance of the SwComponentPrototype as it is reachable from the system.
	///</remarks>
	public interface IComponentInSystemInstanceRef : IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Root composition from which ContextComponentRefs starts.
		/// </summary>
		RootSwCompositionPrototypeObjectRef ContextCompositionRef { get; }
		/// <summary>
		/// Intermediate prototypes between the root composition and the target, ordered from outer
		/// to inner.
		/// </summary>
		ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
		SwComponentPrototypeObjectRef TargetComponentRef { get; }
	}
	public interface IComponentInSystemInstanceRefCollection : IAutosarObjectCollection<ComponentInSystemInstanceRef>
	{
		/// <summary>
		/// Add takes instance references that are also used by clustering and separation
		/// constraints.
		/// </summary>
		new void Add(ComponentInSystemInstanceRef item);
		new ComponentInSystemInstanceRef AddNew();
		new void Insert(int index, ComponentInSystemInstanceRef item);
	}
	///<summary>
	/// Defines the known software-hardware separations as separated components on specified ECUs.
	///</summary>
	public interface IComponentSeparation : IMappingConstraint, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Components that have to be kept on different ECUs.
		/// </summary>
		IComponentInSystemInstanceRefCollection SeparatedComponentIrefs { get; }
	}
}
namespace torneTec.DomainClasses.Autosar.V403
{
	/// <summary>
	/// Composition of component prototypes joined by assembly and delegation connectors.
	/// </summary>
	public interface ICompositionSwComponentType : ISwComponentType, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, IAutosarReferrableObject, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable, IArPackage_Element
	{
		///<summary>
		/// References to components that are contained within the CompositionType to realize the composition.
		///</summary>
		ISwComponentPrototypeCollection Components { get; }
		///<summary>
		/// ConnectorPrototypes present are connecting the component prototypes that are within the composition.
		/// Note that ComponentPorts of the <c>Composition</c> level act only as pass throughs for the components instantiated as part of the composition. The client-server operations invoked across a compositions ClientServerPort are not influenced by the ApplicationErrors on the server-side that is connected via an internal connection to the <c>Composition</c> Port. The errors are reported directly to the client which accessed the port.
		///</summary>
		ICompositionSwComponentType_ConnectorsCollection Connectors { get; }
		///<summary>
		/// Reference to MappingSet in ServiceNeeds. Contained mappings affect all DataConstrs, DataPrototypes and VariableDataPrototypes in the scope of this instance of MappingSet.
		///</summary>
		IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs { get; }
		///<summary>
		/// Reference to MappingSet in ServiceNeeds.
		///</summary>
		IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs { get; }
	}
	/// <summary>
	/// Document type describing the creation of a collection of connector prototypes.
	/// </summary>
	public interface ICompositionSwComponentType_ConnectorsCollection : IAutosarObjectCollection<ICompositionSwComponentType_Connector>
	{
		/// <summary>
		/// Only accepts assembly or delegation connectors, through the choice interface.
		/// </summary>
		new void Add(ICompositionSwComponentType_Connector item);
		/// <summary>
		/// Connectors are referrable, so AddNew&lt;TT&gt; needs a short name.
		/// </summary>
		new TT AddNew<TT>(string shortName) where TT : ICompositionSwComponentType_Connector, new();
		new void Insert(int index, ICompositionSwComponentType_Connector item);
		/// <summary>
		/// Typed views of the connectors, filtered by kind.
		/// </summary>
		IAutosarObjectCollection<AssemblySwConnector> AssemblySwConnectors { get; }
		IAutosarObjectCollection<DelegationSwConnector> DelegationSwConnectors { get; }
		/// <summary>
		/// Lookup by short name across both connector kinds.
		/// </summary>
		new ICompositionSwComponentType_Connector this[string shortName] { get; set; }
		AssemblySwConnector AddNewAssemblySwConnector(string shortName = null);
		DelegationSwConnector AddNewDelegationSwConnector(string shortName = null);
		IPassThroughSwConnector AddNewPassThroughSwConnector(string shortName = null);
	}
	///<summary>
	/// A Compu is an instance of a CompuMethod. It represents a Compu Method for one SystemConstant and gives information how to convert the systemConstant between the internal and a physical representation.
	///</summary>
	public interface ICompu : ICompuScales, IAutosarObject, IAutosarObjectBase, IXmlFormat, IComparable
	{
		/// <summary>
		/// Value used when no scale of the CompuScales base applies.
		/// </summary>
		CompuConst CompuDefaultValue { get; set; }
	}
}
