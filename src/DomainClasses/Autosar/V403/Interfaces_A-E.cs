/*
 * Declares the interfaces for a span of AUTOSAR model elements, from diagnostic value needs to ECU
 * timing, together with the collections that hold them. Element interfaces expose scalar settings
 * as read-write properties and child collections and references as get-only properties. An
 * optional value-typed setting is exposed as the value plus a Has flag. Collections take three
 * shapes. Unnamed items are added with Add, AddNew() or Insert. Named items are also looked up and
 * created by short name. Choice collections hold items behind one shared interface and also expose
 * one typed sub-collection per concrete kind.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;

  public interface IDiagnosticValueNeeds : IDiagnosticCapabilityElement
  {
    /// <summary>
    /// Length and DID number are plain text, not integers. Nothing at this level parses or
    /// range-checks them, so any numeric check falls to the implementing class or its user.
    /// </summary>
    string DataLength { get; set; }
    /// <summary>
    /// An enum cannot be null, so whether an access kind was given at all is carried by
    /// HasDiagnosticValueAccess. An interface cannot keep the two in step, so the flag has to be
    /// set whenever this value is meant to count.
    /// </summary>
    DiagnosticValueAccessEnum DiagnosticValueAccess { get; set; }
    bool HasDiagnosticValueAccess { get; set; }
    string DidNumber { get; set; }

  }

  public interface IDocRevision : IAutosarObject
  {
    string RevisionLabel { get; set; }
    string RevisionLabelP1 { get; set; }
    string RevisionLabelP2 { get; set; }
    string State { get; set; }
    string IssuedBy { get; set; }
    /// <summary>
    /// The date is a plain string with no format imposed here.
    /// </summary>
    string Date { get; set; }
    /// <summary>
    /// Get-only, so modifications are added through the returned collection; the collection itself
    /// cannot be swapped out.
    /// </summary>
    IModificationCollection Modifications { get; }

  }

  /// <summary>
  /// Holds unnamed items, so there is no short-name indexer. AddNew() takes no arguments and
  /// returns the created item, and Insert's index sets where an item lands.
  /// </summary>
  public interface IDocRevisionCollection : IAutosarObjectCollection<DocRevision>
  {
    void Add(DocRevision item);
    DocRevision AddNew();
    void Insert(int index, DocRevision item);
  }

  /// <summary>
  ///  See: Variability_TPS.pdf [A15.0] - 15.7 Document Viewing (TPS_Variability_03.00.00)
  /// </summary>
  public interface IDocumentViewSelectable : IAutosarObject
  {
    string Si { get; set; }
    string View { get; set; }
  }

  public interface IDocumentation : IPackageableElement
  {
    /// <summary>
    /// Contexts can only be filled through its collection, while the whole DocumentationContent
    /// chapter object can be replaced.
    /// </summary>
    IDocumentationContextCollection Contexts { get; }
    PredefinedChapter DocumentationContent { get; set; }
  }

  /// <summary>
  /// Holds a mixed sequence of documentation block items behind one choice interface. Each typed
  /// property presents the items of one concrete kind, while Add and Insert accept any choice item.
  /// </summary>
  public interface IDocumentationBlock_ChoiceItemsCollection
       : IAutosarObjectCollection<IDocumentationBlock_ChoiceItem>
  {
IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs { get; }
IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims { get; }
IAutosarObjectCollection<List> Lists { get; }
IAutosarObjectCollection<DefList> DefLists { get; }
IAutosarObjectCollection<LabeledList> LabeledLists { get; }
IAutosarObjectCollection<MlFormula> MlFormulas { get; }
IAutosarObjectCollection<MlFigure> MlFigures { get; }
IAutosarObjectCollection<Note> Notes { get; }
IAutosarObjectCollection<TraceableText> TraceableTexts { get; }
IAutosarObjectCollection<StructuredReq> StructuredReqs { get; }
    void Add(IDocumentationBlock_ChoiceItem item);
    /// <summary>
    /// The new() constraint limits creation to choice kinds with a public parameterless
    /// constructor. TT also fixes the return type, so AddNew&lt;Note&gt;() hands back a Note
    /// without a cast.
    /// </summary>
    TT AddNew<TT>() where TT : IDocumentationBlock_ChoiceItem, new();
    void Insert(int index, IDocumentationBlock_ChoiceItem item);
  }

  public interface IDocumentationContext : IMultilanguageReferrable
  {
    AnyInstanceRef FeatureIref { get; set; }
    /// <summary>
    /// The feature instance reference can be replaced, but the identifiable reference is get-only
    /// and is changed through the returned object.
    /// </summary>
    IdentifiableObjectRef IdentifiableRef { get; }
  }

  public interface IDocumentationContextCollection
       : IAutosarObjectCollection<DocumentationContext>
  {
    /// <summary>
    /// Holds named items. The indexer reads or replaces an entry by short name, and AddNew takes
    /// the short name the new entry is created under.
    /// </summary>
    DocumentationContext this[string shortName] { get; set; }
    void Add(DocumentationContext item);
    DocumentationContext AddNew(
            string shortName);
    void Insert(int index, DocumentationContext item);
  }

  /// <summary>
  ///  See: System_TPS.pdf [A4.0] - 4.7 Consistency Conditions for the System Template (TPS_SYST_00173)
  /// </summary>
  /// <remarks>
  /// All instances of Multiplexed I-PDUs representing parts of a dynamic I-PDU (DynamicParts)
  /// reference the relevant SignalGroup object through the parameter DynamicPartRef.
  /// </remarks>
  public interface IDynamicPart : IMultiplexedPart
  {
    IDynamicPartAlternativeCollection DynamicPartAlternatives { get; }
    /// <summary>
    /// Settable as a whole object, unlike the get-only alternatives collection above it.
    /// </summary>
    VariationPoint VariationPoint { get; set; }
  }

  public interface IDynamicPartAlternative : IAutosarObject
  {
    /// <summary>
    /// Get-only, so the target I-PDU is changed through the returned reference object rather than
    /// by assigning a new one.
    /// </summary>
    ISignalIPduObjectRef IPduRef { get; }
    string InitialDynamicPart { get; set; }
    /// <summary>
    /// Both the initial-part marker and the selector code are kept as strings.
    /// </summary>
    string SelectorFieldCode { get; set; }
  }

  public interface IDynamicPartAlternativeCollection
       : IAutosarObjectCollection<DynamicPartAlternative>
  {
    void Add(DynamicPartAlternative item);
    DynamicPartAlternative AddNew();
    void Insert(int index, DynamicPartAlternative item);
  }

  public interface IDynamicPartCollection
       : IAutosarObjectCollection<DynamicPart>
  {
    void Add(DynamicPart item);
    DynamicPart AddNew();
    void Insert(int index, DynamicPart item);
  }

  public interface IEcuAbstractionSwComponentType : IAtomicSwComponentType, IArPackage_Element
  {
    /// <summary>
    /// Hardware element references are collected, so the component can point at more than one.
    /// </summary>
    IHwDescriptionEntityObjectRefCollection HardwareElementRefs { get; }
  }

  /// <summary>
  ///  See: TPS_ExtractTemplate.pdf [A26.0] - 26.3.8.21 EcuInstance (Class) (TPS_ExtractTemplate_00203)
  /// </summary>
  /// <remarks>
  /// The role name timingStackTemporalProperties has a multiplicity of 1 but this has been changed to
  /// 0..1 in  BSW Timing Extension, Template to Timing Decorator Mapping
  /// </remarks>
  public interface IEcuInstance : IPackageableElement
  {
    IISignalIPduGroupObjectRefCollection AssociatedComIPduGroupRefs { get; }
    IPdurIPduGroupObjectRefCollection AssociatedPdurIPduGroupRefs { get; }
    ICanTpAddressObjectRefCollection CanTpAddressRefs { get; }
    /// <summary>
    /// Each time base is a double paired with a Has flag. A double has no null, so the flag is what
    /// separates an unconfigured time base from one configured as 0.0.
    /// </summary>
    double ComConfigurationGwTimeBase { get; set; }
    bool HasComConfigurationGwTimeBase { get; set; }
    double ComConfigurationRxTimeBase { get; set; }
    bool HasComConfigurationRxTimeBase { get; set; }
    double ComConfigurationTxTimeBase { get; set; }
    bool HasComConfigurationTxTimeBase { get; set; }
    string ComEnableMdtForCyclicTransmission { get; set; }
    /// <summary>
    /// Controllers of several bus kinds share this one collection. The collection's typed
    /// properties give per-kind views, and AddNew&lt;TT&gt;(shortName) picks the kind.
    /// </summary>
    IEcuInstance_CommControllersCollection CommControllers { get; }
    IEcuInstance_ConnectorsCollection Connectors { get; }
    string DiagnosticAddress { get; set; }
    IEcuPartitionCollection Partitions { get; }
    string SleepModeSupported { get; set; }
    ITpAddressObjectRefCollection TpAddressRefs { get; }
    string WakeUpOverBusSupported { get; set; }

  }

  public interface IEcuInstanceObjectRefCollection
       : IAutosarObjectCollection<EcuInstanceObjectRef>
  {
    void Add(EcuInstanceObjectRef item);
    EcuInstanceObjectRef AddNew();
    void Insert(int index, EcuInstanceObjectRef item);
  }

  public interface IEcuInstance_CommControllersCollection
       : IAutosarObjectCollection<IEcuInstance_CommController>
  {
IAutosarObjectCollection<CanCommunicationController> CanCommunicationControllers { get; }
IAutosarObjectCollection<EthernetCommunicationController> EthernetCommunicationControllers { get; }
IAutosarObjectCollection<FlexrayCommunicationController> FlexrayCommunicationControllers { get; }
IAutosarObjectCollection<LinMaster> LinMasters { get; }
IAutosarObjectCollection<LinSlave> LinSlaves { get; }
IAutosarObjectCollection<TtcanCommunicationController> TtcanCommunicationControllers { get; }
    /// <summary>
    /// Lookup by short name returns the shared controller interface, so callers cast to reach
    /// kind-specific members.
    /// </summary>
    IEcuInstance_CommController this[string shortName] { get; set; }
    void Add(IEcuInstance_CommController item);
    /// <summary>
    /// Combines the named and choice patterns. TT, which needs a parameterless constructor, picks
    /// the concrete controller kind, and shortName names it. AddNew&lt;LinSlave&gt;(name) returns a
    /// LinSlave typed as such.
    /// </summary>
    TT AddNew<TT>(
            string shortName) where TT : IEcuInstance_CommController, new();
    void Insert(int index, IEcuInstance_CommController item);
  }

  /// <summary>
  /// Same shape as the controller collection, applied to the bus-specific connectors of an ECU
  /// instance.
  /// </summary>
  public interface IEcuInstance_ConnectorsCollection
       : IAutosarObjectCollection<IEcuInstance_Connector>
  {
IAutosarObjectCollection<CanCommunicationConnector> CanCommunicationConnectors { get; }
IAutosarObjectCollection<EthernetCommunicationConnector> EthernetCommunicationConnectors { get; }
IAutosarObjectCollection<FlexrayCommunicationConnector> FlexrayCommunicationConnectors { get; }
IAutosarObjectCollection<LinCommunicationConnector> LinCommunicationConnectors { get; }
IAutosarObjectCollection<TtcanCommunicationConnector> TtcanCommunicationConnectors { get; }
    IEcuInstance_Connector this[string shortName] { get; set; }
    void Add(IEcuInstance_Connector item);
    TT AddNew<TT>(
            string shortName) where TT : IEcuInstance_Connector, new();
    void Insert(int index, IEcuInstance_Connector item);
  }

  /// <summary>
  ///  See: TPS_ExtractTemplate.pdf [A26.0] - 26.3.9.7 EcuMapping (TPS_ExtractTemplate_-00262)
  /// </summary>
  public interface IEcuMapping : IIdentifiable
  {
    ICommunicationControllerMappingCollection CommControllerMappings { get; }
    /// <summary>
    /// The logical ECU instance and the hardware element are two separate get-only references, so a
    /// mapping links one to the other.
    /// </summary>
    EcuInstanceObjectRef EcuInstanceRef { get; }
    HwElementObjectRef EcuRef { get; }
    IHwPortMappingCollection HwPortMappings { get; }
    VariationPoint VariationPoint { get; set; }

  }

  public interface IEcuMappingCollection
       : IAutosarObjectCollection<EcuMapping>
  {
    EcuMapping this[string shortName] { get; set; }
    void Add(EcuMapping item);
    EcuMapping AddNew(
            string shortName);
    void Insert(int index, EcuMapping item);
  }

  /// <summary>
  ///  See: TPS_ExtractTemplate.pdf [A26.0] - 26.3.8.15 EcuPartition (Class) (TPS_ExtractTemplate_00284)
  /// </summary>
  public interface IEcuPartition : IIdentifiable
  {
    /// <summary>
    /// Kept as text rather than a bool.
    /// </summary>
    string ExecInUserMode { get; set; }

  }

  public interface IEcuPartitionCollection
       : IAutosarObjectCollection<EcuPartition>
  {
    EcuPartition this[string shortName] { get; set; }
    void Add(EcuPartition item);
    EcuPartition AddNew(
            string shortName);
    void Insert(int index, EcuPartition item);
  }

  public interface IEcuResourceEstimation : IAutosarObject
  {
    DocumentationBlock Introduction { get; set; }
    /// <summary>
    /// BSW and RTE consumption are held as two separate settable objects.
    /// </summary>
    ResourceConsumption BswResourceEstimation { get; set; }
    EcuInstanceObjectRef EcuInstanceRef { get; }
    ResourceConsumption RteResourceEstimation { get; set; }
    /// <summary>
    /// References to software-component-to-ECU mappings are collected, so one estimation can cover
    /// several mappings.
    /// </summary>
    ISwcToEcuMappingObjectRefCollection SwCompToEcuMappingRefs { get; }
    VariationPoint VariationPoint { get; set; }
  }

  public interface IEcuResourceEstimationCollection
       : IAutosarObjectCollection<EcuResourceEstimation>
  {
    void Add(EcuResourceEstimation item);
    EcuResourceEstimation AddNew();
    void Insert(int index, EcuResourceEstimation item);
  }

  /// <summary>
  ///  See: Timing_TPS.pdf [A18.0] - 12.3.1 EcuTiming (Class) (TPS_SYSTIMDEV_01374)
  /// </summary>
  public interface IEcuTiming : ITimingExtension
  {
    /// <summary>
    /// Get-only reference to a value collection; point it elsewhere by editing the returned
    /// reference object.
    /// </summary>
    EcucValueCollectionObjectRef EcuConfigurationRef { get; }

  }
}
