/*
 * Declares the interfaces for an AUTOSAR model: hardware descriptions (categories, elements, pins,
 * pin groups and their connectors), I-PDU and I-signal structures with their mappings, timings and
 * triggerings, and the identifiable, implementation and implementation data type members. Element
 * interfaces expose their child lists as get-only collection properties. A caller adds content by
 * calling Add, Insert or AddNew on the collection it gets from the element, not by assigning a new
 * list. Collections of named items add a string indexer and an AddNew(shortName) overload, while
 * reference collections take a parameterless AddNew. Several double- and enum-typed members are
 * paired with a bool Has property, and a few members carry default bodies so implementing classes
 * need not supply them.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.DomainClasses.Autosar.V403
{
    // _0159_ar-4_0_3

    #region IHwCategory Interface
    public interface IHwCategory : IPackageableElement
	{
		/// <summary>
		/// HwAttributeDefs has no setter, so definitions are added through the returned collection
		/// and the list itself cannot be replaced through this interface.
		/// </summary>
		IHwAttributeDefCollection HwAttributeDefs { get; }
	}
	#endregion // End of IHwCategory Interface

    #region HwCategoryObjectRefCollection Interface
    public partial interface IHwCategoryObjectRefCollection : IAutosarObjectCollection<HwCategoryObjectRef>
	{
		/// <summary>
		/// Add appends at the end and Insert places the item at a given index, which matters
		/// wherever element order is significant. AddNew takes no argument, unlike the name-keyed
		/// collections further down.
		/// </summary>
		void Add(HwCategoryObjectRef item);
		void Insert(int index, HwCategoryObjectRef item);
		HwCategoryObjectRef AddNew();
	}
	#endregion // End of HwCategoryObjectRefCollection Interface

	#region IHwDescriptionEntity Interface
    /// <summary>
    /// Base for hardware elements, pins and pin groups. Each carries one type reference plus lists
    /// of category references and attribute values, and through IIdentifiable it also gets the long
    /// name, description and admin data members declared below.
    /// </summary>
    public interface IHwDescriptionEntity : IIdentifiable
	{
		/// <summary>
		/// HwTypeRef is get-only, so this interface offers no way to swap the reference object; any
		/// change goes through the object it returns.
		/// </summary>
		HwTypeObjectRef HwTypeRef { get; }
		IHwCategoryObjectRefCollection HwCategoryRefs { get; }
		IHwAttributeValueCollection HwAttributeValues { get; }
	}
	#endregion // End of IHwDescriptionEntity Interface

	#region HwDescriptionEntityObjectRefCollection Interface
    public partial interface IHwDescriptionEntityObjectRefCollection : IAutosarObjectCollection<HwDescriptionEntityObjectRef>
	{
		void Add(HwDescriptionEntityObjectRef item);
		void Insert(int index, HwDescriptionEntityObjectRef item);
		HwDescriptionEntityObjectRef AddNew();
	}
	#endregion // End of HwDescriptionEntityObjectRefCollection Interface

	#region IHwElement Interface
    /// <summary>
    /// Inherits from both IPackageableElement and IHwDescriptionEntity, so one element has both
    /// sets of members. NestedElements holds conditional element references, not child elements, so
    /// element hierarchies are expressed by reference rather than containment.
    /// </summary>
    public interface IHwElement : IPackageableElement, IHwDescriptionEntity
	{
		IHwElementRefConditionalCollection NestedElements { get; }
		IHwPinGroupCollection HwPinGroups { get; }
		IHwElementConnectorCollection HwElementConnections { get; }
	}
	#endregion // End of IHwElement Interface

	#region IHwElementConnector Interface
    /// <summary>
    /// Connects hardware at three levels: whole elements through HwElementRefs, pin groups through
    /// HwPinGroupConnections and single pins through HwPinConnections. The last uses the same
    /// collection type as IHwPinGroupConnector.HwPinConnections.
    /// </summary>
    public interface IHwElementConnector : IDescribable
	{
		IHwElementObjectRefCollection HwElementRefs { get; }
		IHwPinGroupConnectorCollection HwPinGroupConnections { get; }
		IHwPinConnectorCollection HwPinConnections { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IHwElementConnector Interface

	#region HwElementConnectorCollection Interface
    public partial interface IHwElementConnectorCollection : IAutosarObjectCollection<HwElementConnector>
	{
		void Add(HwElementConnector item);
		void Insert(int index, HwElementConnector item);
		HwElementConnector AddNew();
	}
	#endregion // End of HwElementConnectorCollection Interface

	#region HwElementObjectRefCollection Interface
    public partial interface IHwElementObjectRefCollection : IAutosarObjectCollection<HwElementObjectRef>
	{
		void Add(HwElementObjectRef item);
		void Insert(int index, HwElementObjectRef item);
		HwElementObjectRef AddNew();
	}
	#endregion // End of HwElementObjectRefCollection Interface

	#region IHwElementRefConditional Interface
    /// <summary>
    /// Pairs a get-only element reference with a settable VariationPoint. The reference object
    /// stays fixed, while the VariationPoint can be assigned or cleared.
    /// </summary>
    public interface IHwElementRefConditional : IAutosarObject
	{
		HwElementObjectRef HwElementRef { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IHwElementRefConditional Interface

	#region HwElementRefConditionalCollection Interface
    public partial interface IHwElementRefConditionalCollection : IAutosarObjectCollection<HwElementRefConditional>
	{
		void Add(HwElementRefConditional item);
		void Insert(int index, HwElementRefConditional item);
		HwElementRefConditional AddNew();
	}
	#endregion // End of HwElementRefConditionalCollection Interface

	#region IHwPin Interface
    /// <summary>
    /// PinNumber is a string, so any numeric use needs parsing by the caller. Plain string ordering
    /// would put "10" before "2".
    /// </summary>
    public interface IHwPin : IHwDescriptionEntity
	{
		string PinNumber { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IHwPin Interface

	#region IHwPinConnector Interface
    /// <summary>
    /// Apart from VariationPoint, a pin connector's only content is its collection of pin
    /// references.
    /// </summary>
    public interface IHwPinConnector : IDescribable
	{
		IHwPinObjectRefCollection HwPinRefs { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IHwPinConnector Interface

	#region HwPinConnectorCollection Interface
    public partial interface IHwPinConnectorCollection : IAutosarObjectCollection<HwPinConnector>
	{
		void Add(HwPinConnector item);
		void Insert(int index, HwPinConnector item);
		HwPinConnector AddNew();
	}
	#endregion // End of HwPinConnectorCollection Interface

	#region IHwPinGroup Interface
    /// <summary>
    /// HwPinGroupContent is a settable single object, unlike the get-only collections elsewhere, so
    /// the whole content can be replaced in one assignment.
    /// </summary>
    public interface IHwPinGroup : IHwDescriptionEntity
	{
		HwPinGroupContent HwPinGroupContent { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IHwPinGroup Interface

	#region HwPinGroupCollection Interface
    public partial interface IHwPinGroupCollection : IAutosarObjectCollection<HwPinGroup>
	{
		/// <summary>
		/// The indexer has both get and set accessors keyed by short name, so a caller can read or
		/// assign a pin group by name instead of by position.
		/// </summary>
		HwPinGroup this[string shortName]
		{
			get;
			set;
		}
		void Add(HwPinGroup item);
		void Insert(int index, HwPinGroup item);
		/// <summary>
		/// AddNew takes the short name of the item it creates, matching the name-keyed indexer
		/// above.
		/// </summary>
		HwPinGroup AddNew(string shortName);
	}
	#endregion // End of HwPinGroupCollection Interface

	#region IHwPinGroupConnector Interface
    public interface IHwPinGroupConnector : IDescribable
	{
		/// <summary>
		/// The pin connections here share a collection type with IHwElementConnector, so code that
		/// walks pin connectors can serve both owners.
		/// </summary>
		IHwPinConnectorCollection HwPinConnections { get; }
		IHwPinGroupObjectRefCollection HwPinGroupRefs { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IHwPinGroupConnector Interface

	#region HwPinGroupConnectorCollection Interface
    public partial interface IHwPinGroupConnectorCollection : IAutosarObjectCollection<HwPinGroupConnector>
	{
		void Add(HwPinGroupConnector item);
		void Insert(int index, HwPinGroupConnector item);
		HwPinGroupConnector AddNew();
	}
	#endregion // End of HwPinGroupConnectorCollection Interface

	#region HwPinGroupContent_ChoiceItemsCollection Interface
    public partial interface IHwPinGroupContent_ChoiceItemsCollection : IAutosarObjectCollection<IHwPinGroupContent_ChoiceItem>
	{
		/// <summary>
		/// Besides the mixed items typed as IHwPinGroupContent_ChoiceItem, HwPins and HwPinGroups
		/// offer collections typed to HwPin and HwPinGroup, so a caller needing only one kind
		/// avoids type tests.
		/// </summary>
		IAutosarObjectCollection<HwPin> HwPins { get; }
		IAutosarObjectCollection<HwPinGroup> HwPinGroups { get; }
		IHwPinGroupContent_ChoiceItem this[string shortName]
		{
			get;
			set;
		}
		void Add(IHwPinGroupContent_ChoiceItem item);
		void Insert(int index, IHwPinGroupContent_ChoiceItem item);
		/// <summary>
		/// TT picks the concrete type to create and comes back already typed as TT, with no cast
		/// needed. The new() constraint rules out interfaces and abstract types: a caller must name
		/// a type with a public parameterless constructor.
		/// </summary>
		TT AddNew<TT>(string shortName) where TT : IHwPinGroupContent_ChoiceItem, new();
	}
	#endregion // End of HwPinGroupContent_ChoiceItemsCollection Interface

	#region HwPinGroupObjectRefCollection Interface
    public partial interface IHwPinGroupObjectRefCollection : IAutosarObjectCollection<HwPinGroupObjectRef>
	{
		void Add(HwPinGroupObjectRef item);
		void Insert(int index, HwPinGroupObjectRef item);
		HwPinGroupObjectRef AddNew();
	}
	#endregion // End of HwPinGroupObjectRefCollection Interface

	#region HwPinObjectRefCollection Interface
    public partial interface IHwPinObjectRefCollection : IAutosarObjectCollection<HwPinObjectRef>
	{
		void Add(HwPinObjectRef item);
		void Insert(int index, HwPinObjectRef item);
		HwPinObjectRef AddNew();
	}
	#endregion // End of HwPinObjectRefCollection Interface

	#region IHwPortMapping Interface
    /// <summary>
    /// Both references are get-only. The hardware side is typed as a pin group reference, so a
    /// mapping names a pin group, not a single pin.
    /// </summary>
    public interface IHwPortMapping : IAutosarObject
	{
		CommunicationConnectorObjectRef CommunicationConnectorRef { get; }
		HwPinGroupObjectRef HwCommunicationPortRef { get; }
	}
	#endregion // End of IHwPortMapping Interface

	#region HwPortMappingCollection Interface
    public partial interface IHwPortMappingCollection : IAutosarObjectCollection<HwPortMapping>
	{
		void Add(HwPortMapping item);
		void Insert(int index, HwPortMapping item);
		HwPortMapping AddNew();
	}
	#endregion // End of HwPortMappingCollection Interface

	#region IIPduMapping Interface
    /// <summary>
    /// SourceIPduRef is a get-only PDU triggering reference, while TargetIPdu is a settable object
    /// of its own type. Source and target are therefore edited in different ways.
    /// </summary>
    public interface IIPduMapping : IAutosarObject
	{
		DocumentationBlock Introduction { get; set; }
		/// <summary>
		/// PdurTpChunkSize is held as a string, so a caller that needs a number must parse it.
		/// </summary>
		string PdurTpChunkSize { get; set; }
		PduTriggeringObjectRef SourceIPduRef { get; }
		TargetIPduRef TargetIPdu { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IIPduMapping Interface

	#region IPduMappingCollection Interface
    public partial interface IIPduMappingCollection : IAutosarObjectCollection<IPduMapping>
	{
		void Add(IPduMapping item);
		void Insert(int index, IPduMapping item);
		IPduMapping AddNew();
	}
	#endregion // End of IPduMappingCollection Interface

	#region IPduObjectRefCollection Interface
    public partial interface IIPduObjectRefCollection : IAutosarObjectCollection<IPduObjectRef>
	{
		void Add(IPduObjectRef item);
		void Insert(int index, IPduObjectRef item);
		IPduObjectRef AddNew();
	}
	#endregion // End of IPduObjectRefCollection Interface

	#region IPduPortObjectRefCollection Interface
    public partial interface IIPduPortObjectRefCollection : IAutosarObjectCollection<IPduPortObjectRef>
	{
		void Add(IPduPortObjectRef item);
		void Insert(int index, IPduPortObjectRef item);
		IPduPortObjectRef AddNew();
	}
	#endregion // End of IPduPortObjectRefCollection Interface

	#region IIPduTiming Interface
    /// <summary>
    /// MinimumDelay is a double, which cannot be null. HasMinimumDelay is the member this interface
    /// provides to tell a missing delay apart from a delay of 0.0.
    /// </summary>
    public interface IIPduTiming : IAutosarObject
	{
		double MinimumDelay { get; set; }
		bool HasMinimumDelay { get; set; }
		TransmissionModeDeclaration TransmissionModeDeclaration { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IIPduTiming Interface

	#region IPduTimingCollection Interface
    public partial interface IIPduTimingCollection : IAutosarObjectCollection<IPduTiming>
	{
		void Add(IPduTiming item);
		void Insert(int index, IPduTiming item);
		IPduTiming AddNew();
	}
	#endregion // End of IPduTimingCollection Interface

	#region IISignal Interface
    public interface IISignal : IPackageableElement
	{
		/// <summary>
		/// DataTypePolicy comes with HasDataTypePolicy, in the same paired form used for the other
		/// enum- and double-typed members in this file.
		/// </summary>
		DataTypePolicyEnum DataTypePolicy { get; set; }
		bool HasDataTypePolicy { get; set; }
		ISignalProps ISignalProps { get; set; }
		IISignal_InitValue InitValue { get; set; }
		/// <summary>
		/// Length is a string like the other size and position members here, so arithmetic on it
		/// needs parsing first.
		/// </summary>
		string Length { get; set; }
		SwDataDefProps NetworkRepresentationProps { get; set; }
		/// <summary>
		/// SystemSignalRef has no setter, while the props, init value and network representation
		/// can each be replaced by assignment.
		/// </summary>
		SystemSignalObjectRef SystemSignalRef { get; }
	}
	#endregion // End of IISignal Interface

	#region IISignalGroup Interface
    public partial interface IISignalGroup : IPackageableElement
	{
		/// <summary>
		/// The group lists its member signals by reference through a get-only collection, next to a
		/// single get-only system signal group reference.
		/// </summary>
		IISignalObjectRefCollection ISignalRefs { get; }
		SystemSignalGroupObjectRef SystemSignalGroupRef { get; }
	}
	#endregion // End of IISignalGroup Interface

	#region IISignalIPdu Interface
    public partial interface IISignalIPdu : IPdu
	{
		/// <summary>
		/// Timings, signal-to-PDU mappings, counters and replications are all get-only collections,
		/// so each is filled through its own Add, Insert or AddNew.
		/// </summary>
		IIPduTimingCollection IPduTimingSpecifications { get; }
		IISignalToIPduMappingCollection ISignalToPduMappings { get; }
		ISignalIPduCounterCollection PduCounters { get; }
		ISignalIPduReplicationCollection PduReplications { get; }
		/// <summary>
		/// UnusedBitPattern is a string, so the caller decides how to read it as bits.
		/// </summary>
		string UnusedBitPattern { get; set; }
	}
	#endregion // End of IISignalIPdu Interface

	#region IISignalIPduGroup Interface
    public partial interface IISignalIPduGroup : IPackageableElement
	{
		CommunicationDirectionType CommunicationDirection { get; set; }
		/// <summary>
		/// HasCommunicationDirection accompanies the enum-typed CommunicationDirection, because an
		/// enum cannot be null.
		/// </summary>
		bool HasCommunicationDirection { get; set; }
		string CommunicationMode { get; set; }
		/// <summary>
		/// A group can name other groups through ContainedISignalIPduGroupRefs, beside its own
		/// conditional PDU references in ISignalIPdus, so groups can nest by reference.
		/// </summary>
		IISignalIPduGroupObjectRefCollection ContainedISignalIPduGroupRefs { get; }
		IISignalIPduRefConditionalCollection ISignalIPdus { get; }
	}
	#endregion // End of IISignalIPduGroup Interface

	#region IISignalIPduGroupObjectRefCollection Interface
    public partial interface IISignalIPduGroupObjectRefCollection : IAutosarObjectCollection<ISignalIPduGroupObjectRef>
	{
		void Add(ISignalIPduGroupObjectRef item);
		void Insert(int index, ISignalIPduGroupObjectRef item);
		ISignalIPduGroupObjectRef AddNew();
	}
	#endregion // End of IISignalIPduGroupObjectRefCollection Interface

	#region IISignalIPduObjectRefCollection Interface
    public partial interface IISignalIPduObjectRefCollection : IAutosarObjectCollection<ISignalIPduObjectRef>
	{
		void Add(ISignalIPduObjectRef item);
		void Insert(int index, ISignalIPduObjectRef item);
		ISignalIPduObjectRef AddNew();
	}
	#endregion // End of IISignalIPduObjectRefCollection Interface

	#region IISignalIPduRefConditional Interface
    /// <summary>
    /// Same shape as IHwElementRefConditional: a get-only reference plus a settable VariationPoint.
    /// </summary>
    public interface IISignalIPduRefConditional : IAutosarObject
	{
		ISignalIPduObjectRef ISignalIPduRef { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IISignalIPduRefConditional Interface

	#region IISignalIPduRefConditionalCollection Interface
    public partial interface IISignalIPduRefConditionalCollection : IAutosarObjectCollection<ISignalIPduRefConditional>
	{
		void Add(ISignalIPduRefConditional item);
		void Insert(int index, ISignalIPduRefConditional item);
		ISignalIPduRefConditional AddNew();
	}
	#endregion // End of IISignalIPduRefConditionalCollection Interface

	#region IISignalMapping Interface
    /// <summary>
    /// Source and target are both ISignalTriggeringObjectRef, so the types do not stop a caller
    /// from mixing them up; only the property chosen sets the direction.
    /// </summary>
    public interface IISignalMapping : IAutosarObject
	{
		DocumentationBlock Introduction { get; set; }
		ISignalTriggeringObjectRef SourceSignalRef { get; }
		ISignalTriggeringObjectRef TargetSignalRef { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IISignalMapping Interface

	#region IISignalMappingCollection Interface
    public partial interface IISignalMappingCollection : IAutosarObjectCollection<ISignalMapping>
	{
		void Add(ISignalMapping item);
		void Insert(int index, ISignalMapping item);
		ISignalMapping AddNew();
	}
	#endregion // End of IISignalMappingCollection Interface

	#region IISignalObjectRefCollection Interface
    public partial interface IISignalObjectRefCollection : IAutosarObjectCollection<ISignalObjectRef>
	{
		void Add(ISignalObjectRef item);
		void Insert(int index, ISignalObjectRef item);
		ISignalObjectRef AddNew();
	}
	#endregion // End of IISignalObjectRefCollection Interface

	#region IISignalPort Interface
    /// <summary>
    /// Adds a data filter and a timeout to a communication connector port. The timeout is a double
    /// paired with HasTimeout, so a zero timeout can be told apart from an unset one.
    /// </summary>
    public interface IISignalPort : ICommConnectorPort
	{
		DataFilter DataFilter { get; set; }
		double Timeout { get; set; }
		bool HasTimeout { get; set; }
	}
	#endregion // End of IISignalPort Interface

	#region IISignalPortObjectRefCollection Interface
    public partial interface IISignalPortObjectRefCollection : IAutosarObjectCollection<ISignalPortObjectRef>
	{
		void Add(ISignalPortObjectRef item);
		void Insert(int index, ISignalPortObjectRef item);
		ISignalPortObjectRef AddNew();
	}
	#endregion // End of IISignalPortObjectRefCollection Interface

	#region IISignalProps Interface
    /// <summary>
    /// The only content is HandleOutOfRange with its HasHandleOutOfRange flag.
    /// </summary>
    public interface IISignalProps : IAutosarObject
	{
		HandleOutOfRangeEnum HandleOutOfRange { get; set; }
		bool HasHandleOutOfRange { get; set; }
	}
	#endregion // End of IISignalProps Interface

	#region IISignalToIPduMapping Interface
    /// <summary>
    /// Has a get-only signal reference and a get-only signal group reference side by side.
    /// StartPosition and UpdateIndicationBitPosition are strings, while byte order and transfer
    /// property are enums with Has flags.
    /// </summary>
    public interface IISignalToIPduMapping : IIdentifiable
	{
		ISignalGroupObjectRef ISignalGroupRef { get; }
		ISignalObjectRef ISignalRef { get; }
		ByteOrderEnum PackingByteOrder { get; set; }
		bool HasPackingByteOrder { get; set; }
		string StartPosition { get; set; }
		TransferPropertyEnum TransferProperty { get; set; }
		bool HasTransferProperty { get; set; }
		string UpdateIndicationBitPosition { get; set; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IISignalToIPduMapping Interface

	#region IISignalToIPduMappingCollection Interface
    public partial interface IISignalToIPduMappingCollection : IAutosarObjectCollection<ISignalToIPduMapping>
	{
		/// <summary>
		/// Mappings are identifiable, so this collection is keyed by short name and its AddNew
		/// needs one.
		/// </summary>
		ISignalToIPduMapping this[string shortName]
		{
			get;
			set;
		}
		void Add(ISignalToIPduMapping item);
		void Insert(int index, ISignalToIPduMapping item);
		ISignalToIPduMapping AddNew(string shortName);
	}
	#endregion // End of IISignalToIPduMappingCollection Interface

	#region IISignalTriggering Interface
    /// <summary>
    /// A triggering holds signal and signal group references plus a get-only list of signal port
    /// references.
    /// </summary>
    public interface IISignalTriggering : IIdentifiable
	{
		ISignalGroupObjectRef ISignalGroupRef { get; }
		IISignalPortObjectRefCollection ISignalPortRefs { get; }
		ISignalObjectRef ISignalRef { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IISignalTriggering Interface

	#region IISignalTriggeringCollection Interface
    public partial interface IISignalTriggeringCollection : IAutosarObjectCollection<ISignalTriggering>
	{
		ISignalTriggering this[string shortName]
		{
			get;
			set;
		}
		void Add(ISignalTriggering item);
		void Insert(int index, ISignalTriggering item);
		ISignalTriggering AddNew(string shortName);
	}
	#endregion // End of IISignalTriggeringCollection Interface

	#region IISignalTriggeringRefConditional Interface
    /// <summary>
    /// Same reference-plus-VariationPoint pattern as the other RefConditional interfaces in this
    /// file.
    /// </summary>
    public interface IISignalTriggeringRefConditional : IAutosarObject
	{
		ISignalTriggeringObjectRef ISignalTriggeringRef { get; }
		VariationPoint VariationPoint { get; set; }
	}
	#endregion // End of IISignalTriggeringRefConditional Interface

	#region IISignalTriggeringRefConditionalCollection Interface
    public partial interface IISignalTriggeringRefConditionalCollection : IAutosarObjectCollection<ISignalTriggeringRefConditional>
	{
		void Add(ISignalTriggeringRefConditional item);
		void Insert(int index, ISignalTriggeringRefConditional item);
		ISignalTriggeringRefConditional AddNew();
	}
	#endregion // End of IISignalTriggeringRefConditionalCollection Interface

	#region IIdentifiable Interface
    public partial interface IIdentifiable : IMultilanguageReferrable, IDescribable
	{
		MultilanguageLongName LongName { get; set; }

		MultiLanguageOverviewParagraph Desc { get; set; }

		string Category { get; set; }

		AdminData AdminData { get; set; }

		DocumentationBlock Introduction { get; set; }

		/// <summary>
		/// SetDesc takes plain text, while Desc holds a MultiLanguageOverviewParagraph, so callers
		/// with only a string can set a description without building that object themselves.
		/// </summary>
		void SetDesc(string text);

        IAnnotationCollection Annotations { get; }
		/// <summary>
		/// Each Create method returns the type of a matching property: AdminData, Desc and
		/// LongName.
		/// </summary>
		AdminData CreateAdminData();
		MultiLanguageOverviewParagraph CreateDesc();
		MultilanguageLongName CreateLongName();
    }
    #endregion // IIdentifiable Interface

    #region IImplementation Interface
    public partial interface IImplementation : IPackageableElement
	{
		ICodeCollection CodeDescriptors { get; }

		ICompilerCollection Compilers { get; }

		/// <summary>
		/// GeneratedArtifacts, RequiredArtifacts and RequiredGeneratorTools share one collection
		/// type, so the property chosen, not the type, says which list an entry belongs to.
		/// </summary>
		IDependencyOnArtifactCollection GeneratedArtifacts { get; }

		/// <summary>
		/// Reuses IHwElementObjectRefCollection, the type also used by
		/// IHwElementConnector.HwElementRefs.
		/// </summary>
		IHwElementObjectRefCollection HwElementRefs { get; }

		ILinkerCollection Linkers { get; }

		McSupportData McSupport { get; set; }

		ProgramminglanguageEnum ProgrammingLanguage { get; set; }

		/// <summary>
		/// HasProgrammingLanguage accompanies the enum-typed ProgrammingLanguage.
		/// </summary>
		bool HasProgrammingLanguage { get; set; }

		IDependencyOnArtifactCollection RequiredArtifacts { get; }

		IDependencyOnArtifactCollection RequiredGeneratorTools { get; }

		ResourceConsumption ResourceConsumption { get; set; }

		/// <summary>
		/// SwVersion, UsedCodeGenerator and VendorId are plain strings with no Has flag, so null is
		/// the only way this interface leaves them unset.
		/// </summary>
		string SwVersion { get; set; }

		SwcBswMappingObjectRef SwcBswMappingRef { get; }

		string UsedCodeGenerator { get; set; }

		string VendorId { get; set; }
	}
	#endregion // IImplementation Interface

	#region IImplementationDataType Interface
    /// <summary>
    /// IsStructWithOptionalElement has a default body returning null, so implementing classes need
    /// not declare it. A default interface member is reached only through an interface-typed
    /// reference; calling it on a class-typed variable does not compile unless the class declares
    /// it.
    /// </summary>
    public interface IImplementationDataType : IAutosarDataType, IAtpBlueprint, IAbstractImplementationDataType
	{
		/// <summary>
		/// SubElements is the top of an element tree whose nodes have their own SubElements of the
		/// same collection type.
		/// </summary>
		IImplementationDataTypeElementCollection SubElements { get; }
		SymbolProps SymbolProps { get; set; }
		string TypeEmitter { get; set; }
		/// <summary>IsStructWithOptionalElement (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		string IsStructWithOptionalElement { get { return null; } }
	}
	#endregion // End of IImplementationDataType Interface

	#region IImplementationDataTypeElement Interface
    /// <summary>
    /// The default bodies below make HasArrayImplPolicy return false and ArrayImplPolicy throw
    /// AutosarPropertyValueNotSetException. Callers must test the flag before reading the value, or
    /// they get the exception on every element that keeps the default.
    /// </summary>
    public interface IImplementationDataTypeElement : IIdentifiable
	{
		/// <summary>
		/// ArraySize is a PositiveIntegerValueVariationPoint object, separate from
		/// ArraySizeSemantics, which is an enum with its own Has flag.
		/// </summary>
		PositiveIntegerValueVariationPoint ArraySize { get; set; }
		ArraySizeSemanticsEnum ArraySizeSemantics { get; set; }
		bool HasArraySizeSemantics { get; set; }
		/// <summary>
		/// Uses the same collection type as IImplementationDataType.SubElements, so the recursion
		/// puts no fixed limit on nesting depth.
		/// </summary>
		IImplementationDataTypeElementCollection SubElements { get; }
		SwDataDefProps SwDataDefProps { get; set; }
		VariationPoint VariationPoint { get; set; }
		/// <summary>Whether ArrayImplPolicy is set (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		bool HasArrayImplPolicy { get { return false; } }
		/// <summary>ArrayImplPolicy (AUTOSAR 4.2 and later; a 4.0.3 element has none.)</summary>
		ArrayImplPolicyEnum ArrayImplPolicy { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IImplementationDataTypeElement.ArrayImplPolicy is not set."); } }
		/// <summary>IsOptional (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
		string IsOptional { get { return null; } }
	}
	#endregion // End of IImplementationDataTypeElement Interface

	#region IImplementationDataTypeElementCollection Interface
    public partial interface IImplementationDataTypeElementCollection : IAutosarObjectCollection<ImplementationDataTypeElement>
	{
		/// <summary>
		/// Elements are keyed by short name, so lookups and AddNew need the name, not an index.
		/// </summary>
		ImplementationDataTypeElement this[string shortName]
		{
			get;
			set;
		}
		void Add(ImplementationDataTypeElement item);
		void Insert(int index, ImplementationDataTypeElement item);
		ImplementationDataTypeElement AddNew(string shortName);
	}
	#endregion // End of IImplementationDataTypeElementCollection Interface

	#region IImplementationDataTypeElementObjectRefCollection Interface
    public partial interface IImplementationDataTypeElementObjectRefCollection : IAutosarObjectCollection<ImplementationDataTypeElementObjectRef>
	{

		void Add(ImplementationDataTypeElementObjectRef item);
		void Insert(int index, ImplementationDataTypeElementObjectRef item);
		ImplementationDataTypeElementObjectRef AddNew();
	}
	#endregion // End of IImplementationDataTypeElementObjectRefCollection Interface

	#region IImplementationDataTypeSubElementRef Interface
    public interface IImplementationDataTypeSubElementRef : ISubElementRef
	{
		/// <summary>
		/// The sub-element is given as a settable instance reference object, not a plain element
		/// reference.
		/// </summary>
		ArVariableInImplementationDataInstanceRef ImplementationDataTypeElement { get; set; }
	}
	#endregion // End of IImplementationDataTypeSubElementRef Interface

	#region IImplementationElementInParameterInstanceRef Interface
    /// <summary>
    /// Locates an element through two get-only references: the parameter prototype as context and
    /// the data type element as target.
    /// </summary>
    public interface IImplementationElementInParameterInstanceRef : IAutosarObject
	{
		ParameterDataPrototypeObjectRef ContextRef { get; }
		ImplementationDataTypeElementObjectRef TargetRef { get; }
	}
	#endregion // End of IImplementationElementInParameterInstanceRef Interface

	#region IImplementationProps Interface
    public interface IImplementationProps : IReferrable
	{
		/// <summary>
		/// Symbol is a plain settable string beside the referrable members inherited from
		/// IReferrable.
		/// </summary>
		string Symbol { get; set; }
	}
	#endregion // End of IImplementationProps Interface

	#region IIncludedDataTypeSet Interface
    public interface IIncludedDataTypeSet : IAutosarObject
	{
		/// <summary>
		/// Pairs a get-only list of data type references with a settable LiteralPrefix string.
		/// </summary>
		IAutosarDataTypeObjectRefCollection DataTypeRefs { get; }
		string LiteralPrefix { get; set; }
	}
	#endregion // End of IIncludedDataTypeSet Interface

}
