namespace torneTec.DomainClasses.Autosar.V403
{
    #region Interface INote_ChoiceItemsCollection
    /// <summary>
    /// Interface for the collection of instances of Note.ChoiceItems.  
    /// </summary>
    public interface INote_ChoiceItemsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<INote_ChoiceItem>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        /// <summary>Gets the collection that manages Note.ChoiceItems.MultiLanguageParagraph instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<MultiLanguageParagraph> MultiLanguageParagraphs { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.MultiLanguageVerbatim instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<MultiLanguageVerbatim> MultiLanguageVerbatims { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.List instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<List> Lists { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.DefList instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<DefList> DefLists { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.LabeledList instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<LabeledList> LabeledLists { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.MlFormula instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<MlFormula> MlFormulas { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.MlFigure instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<MlFigure> MlFigures { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.Note instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<Note> Notes { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.TraceableText instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<TraceableText> TraceableTexts { get; }
        /// <summary>Gets the collection that manages Note.ChoiceItems.StructuredReq instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<StructuredReq> StructuredReqs { get; }


        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(INote_ChoiceItem item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        TT AddNew<TT>() where TT : INote_ChoiceItem, new();

        /// <summary>
        /// Inserts at a position in the ordered collection, whereas Add always appends.
        /// AddNew&amp;lt;TT&amp;gt; requires the concrete choice type to have a public
        /// parameterless constructor, which the new() constraint enforces. The typed
        /// sub-collections above expose the same items filtered by kind.
        /// </summary>
        void Insert(int index, INote_ChoiceItem item);
        #endregion
    }
    #endregion

    #region Interface INumericalValueSpecification
    /// <summary>
    /// Value is redeclared with new and hides the Value inherited from IValueSpecification. The
    /// type exposed here is the variation-point wrapper rather than a raw number. Callers going
    /// through IValueSpecification bind to the hidden member instead.
    /// </summary>
    public interface INumericalValueSpecification : IValueSpecification, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the Value.</summary>
        new torneTec.DomainClasses.Autosar.V403.NumericalValueVariationPoint Value { get;set; }

    }
    #endregion

    #region Interface INumericalValueVariationPointCollection
    /// <summary>
    /// Interface for the collection of instances of NumericalValueSpecification.Value.  
    /// </summary>
    public interface INumericalValueVariationPointCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NumericalValueVariationPoint>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(NumericalValueVariationPoint item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        NumericalValueVariationPoint AddNew();

        /// <summary>
        /// Inserts at a position, whereas Add appends. This collection has no shortName indexer, so
        /// items are reached only by position or enumeration.
        /// </summary>
        void Insert(int index, NumericalValueVariationPoint item);
        #endregion
    }
    #endregion

    #region Interface INvBlockDataMapping
    /// <summary>
    /// The three AutosarVariableRef members are settable and replace the whole reference.
    /// VariationPoint is settable as well.
    /// </summary>
    public interface INvBlockDataMapping : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the NvRamBlockElement.</summary>
        torneTec.DomainClasses.Autosar.V403.AutosarVariableRef NvRamBlockElement { get;set; }
        /// <summary>Gets or sets the ReadNvData.</summary>
        torneTec.DomainClasses.Autosar.V403.AutosarVariableRef ReadNvData { get;set; }
        /// <summary>Gets or sets the WrittenNvData.</summary>
        torneTec.DomainClasses.Autosar.V403.AutosarVariableRef WrittenNvData { get;set; }
        /// <summary>Gets or sets the VariationPoint.</summary>
        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint { get;set; }

    }
    #endregion

    #region Interface INvBlockDataMappingCollection
    /// <summary>
    /// Interface for the collection of instances of NvBlockDescriptor.NvBlockDataMapping.  
    /// </summary>
    public interface INvBlockDataMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvBlockDataMapping>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(NvBlockDataMapping item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        NvBlockDataMapping AddNew();

        /// <summary>
        /// Inserts at a position, whereas Add appends. This collection is not keyed, so mappings
        /// are found only by position or enumeration.
        /// </summary>
        void Insert(int index, NvBlockDataMapping item);
        #endregion
    }
    #endregion

    #region Interface INvBlockDescriptor
    /// <summary>
    /// Collection members are get-only, so callers add to the returned collection instead of
    /// assigning a new one. NvBlockNeeds, RamBlock, RomBlock and VariationPoint are settable and
    /// replaced as a whole.
    /// </summary>
    public interface INvBlockDescriptor : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the collection that manages ClientServerPorts.</summary>
        torneTec.DomainClasses.Autosar.V403.IRoleBasedPortAssignmentCollection ClientServerPorts { get; }
        /// <summary>Gets the collection that manages ConstantValueMappingRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs { get; }
        /// <summary>Gets the collection that manages DataTypeMappingRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs { get; }
        /// <summary>Gets the collection that manages InstantiationDataDefPropss.</summary>
        torneTec.DomainClasses.Autosar.V403.IInstantiationDataDefPropsCollection InstantiationDataDefPropss { get; }
        /// <summary>Gets the collection that manages NvBlockDataMappings.</summary>
        torneTec.DomainClasses.Autosar.V403.INvBlockDataMappingCollection NvBlockDataMappings { get; }
        /// <summary>Gets or sets the NvBlockNeeds.</summary>
        torneTec.DomainClasses.Autosar.V403.NvBlockNeeds NvBlockNeeds { get;set; }
        /// <summary>Gets or sets the RamBlock.</summary>
        torneTec.DomainClasses.Autosar.V403.VariableDataPrototype RamBlock { get;set; }
        /// <summary>Gets or sets the RomBlock.</summary>
        torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype RomBlock { get;set; }
        /// <summary>Gets or sets the VariationPoint.</summary>
        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint { get;set; }

    }
    #endregion

    #region Interface INvBlockDescriptorCollection
    /// <summary>
    /// Interface for the collection of instances of NvBlockSwComponentType.NvBlockDescriptor.  
    /// </summary>
    public interface INvBlockDescriptorCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvBlockDescriptor>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region GetByKey indexer
        /// <summary>Returns an item given its shortName. If no such item exists, return null.</summary>
        /// <param name="shortName">The key of the object to retrieve.</param>
        torneTec.DomainClasses.Autosar.V403.NvBlockDescriptor this[string shortName] { get; set; }
        #endregion


        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(NvBlockDescriptor item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        NvBlockDescriptor AddNew(string shortName);

        /// <summary>
        /// Inserts at a position, whereas Add appends. AddNew takes a shortName because this
        /// collection is keyed by shortName through the indexer above. Items created without a name
        /// cannot be looked up that way.
        /// </summary>
        void Insert(int index, NvBlockDescriptor item);
        #endregion
    }
    #endregion

    #region Interface INvBlockNeeds
    /// <summary>
    /// Counts and flags such as NDataSets, NRomBlocks and Readonly are strings, not integers or
    /// booleans, so the text read from a model file is kept as written. Any parsing or range check
    /// is left to the caller. Reliability and WritingPriority are enums, and value-type enums
    /// cannot be null. Each is therefore paired with a Has flag that records whether a value was
    /// assigned at all. Without the flag, an unset value would be indistinguishable from the enum's
    /// first member.
    /// </summary>
    public interface INvBlockNeeds : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the CalcRamBlockCrc.</summary>
        string CalcRamBlockCrc { get;set; }
        /// <summary>Gets or sets the CheckStaticBlockId.</summary>
        string CheckStaticBlockId { get;set; }
        /// <summary>Gets or sets the NDataSets.</summary>
        string NDataSets { get;set; }
        /// <summary>Gets or sets the NRomBlocks.</summary>
        string NRomBlocks { get;set; }
        /// <summary>Gets or sets the Readonly.</summary>
        string Readonly { get;set; }
        /// <summary>Gets or sets the Reliability.</summary>
        torneTec.DomainClasses.Autosar.V403.NvBlockNeedsReliabilityEnum Reliability { get;set; }
        /// <summary>
        /// Returns whether the Reliability object has a value assigned.
        /// </summary>
        bool HasReliability { get;set; }

        /// <summary>Gets or sets the ResistantToChangedSw.</summary>
        string ResistantToChangedSw { get;set; }
        /// <summary>Gets or sets the RestoreAtStart.</summary>
        string RestoreAtStart { get;set; }
        /// <summary>Gets or sets the StoreAtShutdown.</summary>
        string StoreAtShutdown { get;set; }
        /// <summary>Gets or sets the WriteOnlyOnce.</summary>
        string WriteOnlyOnce { get;set; }
        /// <summary>Gets or sets the WriteVerification.</summary>
        string WriteVerification { get;set; }
        /// <summary>Gets or sets the WritingFrequency.</summary>
        string WritingFrequency { get;set; }
        /// <summary>Gets or sets the WritingPriority.</summary>
        torneTec.DomainClasses.Autosar.V403.NvBlockNeedsWritingPriorityEnum WritingPriority { get;set; }
        /// <summary>
        /// Returns whether the WritingPriority object has a value assigned.
        /// </summary>
        bool HasWritingPriority { get;set; }
    }
    #endregion

    #region Interface INvBlockSwComponentType
    /// <summary>
    /// The new modifier hides the NvBlockDescriptors member inherited through the base interfaces
    /// so this type can expose the keyed INvBlockDescriptorCollection. Code holding the object
    /// through a base interface sees the inherited member, not this one, so both must stay
    /// consistent.
    /// </summary>
    public interface INvBlockSwComponentType : IAtomicSwComponentType, ISwComponentType, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the collection that manages NvBlockDescriptors.</summary>
        new torneTec.DomainClasses.Autosar.V403.INvBlockDescriptorCollection NvBlockDescriptors { get; }

    }
    #endregion

    #region Interface INvDataInterface
    /// <summary>
    /// NvDatas is get-only, so entries are added to the returned collection.
    /// </summary>
    public interface INvDataInterface : IPortInterface, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the collection that manages NvDatas.</summary>
        torneTec.DomainClasses.Autosar.V403.IVariableDataPrototypeCollection NvDatas { get; }

    }
    #endregion

    #region Interface INvDataPortAnnotation
    /// <summary>
    /// VariableRef is get-only, so callers fill in the returned reference object rather than
    /// replace it.
    /// </summary>
    public interface INvDataPortAnnotation : IGeneralAnnotation, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the VariableRef.</summary>
        torneTec.DomainClasses.Autosar.V403.VariableDataPrototypeObjectRef VariableRef { get; }

    }
    #endregion

    #region Interface INvDataPortAnnotationCollection
    /// <summary>
    /// Interface for the collection of instances of NvDataPortAnnotation.  
    /// </summary>
    public interface INvDataPortAnnotationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvDataPortAnnotation>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(NvDataPortAnnotation item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        NvDataPortAnnotation AddNew();

        /// <summary>
        /// Inserts at a position, whereas Add appends. This collection has no key indexer.
        /// </summary>
        void Insert(int index, NvDataPortAnnotation item);
        #endregion
    }
    #endregion

    #region Interface INvProvideComSpec
    /// <summary>
    /// Both init values are typed as choice interfaces, so any implementing value kind can be
    /// assigned. VariableRef is get-only and is edited in place.
    /// </summary>
    public interface INvProvideComSpec : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the RamBlockInitValue.</summary>
        torneTec.DomainClasses.Autosar.V403.INvProvideComSpec_RamBlockInitValue RamBlockInitValue { get;set; }
        /// <summary>Gets or sets the RomBlockInitValue.</summary>
        torneTec.DomainClasses.Autosar.V403.INvProvideComSpec_RomBlockInitValue RomBlockInitValue { get;set; }
        /// <summary>Gets the VariableRef.</summary>
        torneTec.DomainClasses.Autosar.V403.VariableDataPrototypeObjectRef VariableRef { get; }

    }
    #endregion

    #region Interface INvRequireComSpec
    /// <summary>
    /// InitValue is a choice interface and is replaced as a whole. VariableRef is get-only and is
    /// edited in place.
    /// </summary>
    public interface INvRequireComSpec : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the InitValue.</summary>
        torneTec.DomainClasses.Autosar.V403.INvRequireComSpec_InitValue InitValue { get;set; }
        /// <summary>Gets the VariableRef.</summary>
        torneTec.DomainClasses.Autosar.V403.VariableDataPrototypeObjectRef VariableRef { get; }

    }
    #endregion

    #region Interface IObdControlServiceNeeds
    /// <summary>
    /// TestId is a string, so the text form read from the model is kept without numeric checking.
    /// </summary>
    public interface IObdControlServiceNeeds : IDiagnosticCapabilityElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the TestId.</summary>
        string TestId { get;set; }

    }
    #endregion

    #region Interface IObdInfoServiceNeeds
    /// <summary>
    /// DataLength and InfoType are strings, so the values are stored as text and not validated as
    /// numbers here.
    /// </summary>
    public interface IObdInfoServiceNeeds : IDiagnosticCapabilityElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the DataLength.</summary>
        string DataLength { get;set; }
        /// <summary>Gets or sets the InfoType.</summary>
        string InfoType { get;set; }

    }
    #endregion

    #region Interface IObdMonitorServiceNeeds
    /// <summary>
    /// The identifiers are strings and keep their text form as read.
    /// </summary>
    public interface IObdMonitorServiceNeeds : IDiagnosticCapabilityElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the OnBoardMonitorId.</summary>
        string OnBoardMonitorId { get;set; }
        /// <summary>Gets or sets the TestId.</summary>
        string TestId { get;set; }
        /// <summary>Gets or sets the UnitAndScalingId.</summary>
        string UnitAndScalingId { get;set; }
    }
    #endregion

    #region Interface IObdPidServiceNeeds
    /// <summary>
    /// DataLength, ParameterId and Standard are strings and keep the text as read.
    /// </summary>
    public interface IObdPidServiceNeeds : IDiagnosticCapabilityElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the DataLength.</summary>
        string DataLength { get;set; }
        /// <summary>Gets or sets the ParameterId.</summary>
        string ParameterId { get;set; }
        /// <summary>Gets or sets the Standard.</summary>
        string Standard { get;set; }

    }
    #endregion

    #region Interface IObdRatioServiceNeeds
    /// <summary>
    /// ConnectionType is an enum and cannot be null, so HasConnectionType records whether it was
    /// assigned. The references are get-only: callers fill in the returned reference objects rather
    /// than replacing them. UsedSecondaryFidRefs is a collection, while UsedFidRef holds a single
    /// reference.
    /// </summary>
    public interface IObdRatioServiceNeeds : IDiagnosticCapabilityElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the ConnectionType.</summary>
        torneTec.DomainClasses.Autosar.V403.ObdRatioConnectionKindEnum ConnectionType { get;set; }
        /// <summary>
        /// Returns whether the ConnectionType object has a value assigned.
        /// </summary>
        bool HasConnectionType { get;set; }

        /// <summary>Gets or sets the IumprGroup.</summary>
        string IumprGroup { get;set; }
        /// <summary>Gets the RateBasedMonitoredEventRef.</summary>
        torneTec.DomainClasses.Autosar.V403.DiagnosticEventNeedsObjectRef RateBasedMonitoredEventRef { get; }
        /// <summary>Gets the UsedFidRef.</summary>
        torneTec.DomainClasses.Autosar.V403.FunctionInhibitionNeedsObjectRef UsedFidRef { get; }
        /// <summary>Gets the collection that manages UsedSecondaryFidRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IFunctionInhibitionNeedsObjectRefCollection UsedSecondaryFidRefs { get; }

    }
    #endregion

    #region Interface IOffsetTimingConstraint
    /// <summary>
    /// SourceRef and TargetRef are get-only and are filled in place. Minimum and Maximum are
    /// separate settable values, and this interface does not enforce any order between them.
    /// </summary>
    public interface IOffsetTimingConstraint : ITimingConstraint, IIdentifiable, ITraceable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the SourceRef.</summary>
        torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventObjectRef SourceRef { get; }
        /// <summary>Gets the TargetRef.</summary>
        torneTec.DomainClasses.Autosar.V403.TimingDescriptionEventObjectRef TargetRef { get; }
        /// <summary>Gets or sets the Minimum.</summary>
        torneTec.DomainClasses.Autosar.V403.MultidimensionalTime Minimum { get;set; }
        /// <summary>Gets or sets the Maximum.</summary>
        torneTec.DomainClasses.Autosar.V403.MultidimensionalTime Maximum { get;set; }

    }
    #endregion

    #region Interface IOperationArgumentInComponentInstanceRef
    /// <summary>
    /// All references are get-only and edited in place. The two collections hold the context chains
    /// of component prototypes and composite elements.
    /// </summary>
    public interface IOperationArgumentInComponentInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the BaseRef.</summary>
        torneTec.DomainClasses.Autosar.V403.SwComponentTypeObjectRef BaseRef { get; }
        /// <summary>Gets the collection that manages ContextComponentRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
        /// <summary>Gets the ContextPortPrototypeRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PortPrototypeObjectRef ContextPortPrototypeRef { get; }
        /// <summary>Gets the ContextOperationRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ClientServerOperationObjectRef ContextOperationRef { get; }
        /// <summary>Gets the RootArgumentDataPrototypeRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ArgumentDataPrototypeObjectRef RootArgumentDataPrototypeRef { get; }
        /// <summary>Gets the collection that manages ContextDataPrototypeRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }
        /// <summary>Gets the TargetDataPrototypeRef.</summary>
        torneTec.DomainClasses.Autosar.V403.DataPrototypeObjectRef TargetDataPrototypeRef { get; }

    }
    #endregion

    #region Interface IOperationInSystemInstanceRef
    /// <summary>
    /// All references are get-only and edited in place. ContextComponentRefs is a collection that
    /// holds the component context path.
    /// </summary>
    public interface IOperationInSystemInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the ContextCompositionRef.</summary>
        torneTec.DomainClasses.Autosar.V403.RootSwCompositionPrototypeObjectRef ContextCompositionRef { get; }
        /// <summary>Gets the collection that manages ContextComponentRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.ISwComponentPrototypeObjectRefCollection ContextComponentRefs { get; }
        /// <summary>Gets the ContextPortRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PortPrototypeObjectRef ContextPortRef { get; }
        /// <summary>Gets the TargetOperationRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ClientServerOperationObjectRef TargetOperationRef { get; }

    }
    #endregion

    #region Interface IOperationInSystemInstanceRefCollection
    /// <summary>
    /// Interface for the collection of instances of OperationInSystemInstanceRef.  
    /// </summary>
    public interface IOperationInSystemInstanceRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<OperationInSystemInstanceRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(OperationInSystemInstanceRef item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        OperationInSystemInstanceRef AddNew();

        /// <summary>
        /// Inserts at a position, whereas Add appends. This collection has no key indexer.
        /// </summary>
        void Insert(int index, OperationInSystemInstanceRef item);
        #endregion
    }
    #endregion

    #region Interface IOperationInvokedEvent
    /// <summary>
    /// OperationIref is settable and replaced as a whole.
    /// </summary>
    public interface IOperationInvokedEvent : IRteEvent, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the OperationIref.</summary>
        torneTec.DomainClasses.Autosar.V403.POperationInAtomicSwcInstanceRef OperationIref { get;set; }
    }
    #endregion

    #region Interface IPModeGroupInAtomicSwcInstanceRef
    /// <summary>
    /// Both references are get-only and are filled in place.
    /// </summary>
    public interface IPModeGroupInAtomicSwcInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the ContextPPortRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PPortPrototypeObjectRef ContextPPortRef { get; }
        /// <summary>Gets the TargetModeGroupRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ModeDeclarationGroupPrototypeObjectRef TargetModeGroupRef { get; }

    }
    #endregion

    #region Interface IPOperationInAtomicSwcInstanceRef
    /// <summary>
    /// Both references are get-only and are filled in place.
    /// </summary>
    public interface IPOperationInAtomicSwcInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the ContextPPortRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PPortPrototypeObjectRef ContextPPortRef { get; }
        /// <summary>Gets the TargetProvidedOperationRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ClientServerOperationObjectRef TargetProvidedOperationRef { get; }

    }
    #endregion

    #region Interface IPPortInCompositionInstanceRef
    /// <summary>
    /// Both references are get-only and are filled in place.
    /// </summary>
    public interface IPPortInCompositionInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the ContextComponentRef.</summary>
        torneTec.DomainClasses.Autosar.V403.SwComponentPrototypeObjectRef ContextComponentRef { get; }
        /// <summary>Gets the TargetPPortRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PPortPrototypeObjectRef TargetPPortRef { get; }

    }
    #endregion

    #region Interface IPPortPrototype
    /// <summary>A P-PortPrototype.</summary>
    public interface IPPortPrototype : IPortPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the collection that manages ProvidedComSpecs.</summary>
        torneTec.DomainClasses.Autosar.V403.IPPortPrototype_ProvidedComSpecsCollection ProvidedComSpecs { get; }
        /// <summary>Gets the ProvidedInterfaceTref.</summary>
        torneTec.DomainClasses.Autosar.V403.PortInterfaceObjectRef ProvidedInterfaceTref { get; }

    }
    #endregion

    #region Interface IPPortPrototype_ProvidedComSpecsCollection
    /// <summary>
    /// Interface for the collection of instances of PPortPrototype.ProvidedComSpecs.  
    /// </summary>
    public interface IPPortPrototype_ProvidedComSpecsCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<IPPortPrototype_ProvidedComSpec>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable, IAbstractProvidedPortPrototype_ProvidedComSpecsCollection 
    {
        /// <summary>Gets the collection that manages PPortPrototype.ProvidedComSpecs.ModeSwitchSenderComSpec instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ModeSwitchSenderComSpec> ModeSwitchSenderComSpecs { get; }
        /// <summary>Gets the collection that manages PPortPrototype.ProvidedComSpecs.NonqueuedSenderComSpec instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NonqueuedSenderComSpec> NonqueuedSenderComSpecs { get; }
        /// <summary>Gets the collection that manages PPortPrototype.ProvidedComSpecs.NvProvideComSpec instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<NvProvideComSpec> NvProvideComSpecs { get; }
        /// <summary>Gets the collection that manages PPortPrototype.ProvidedComSpecs.ParameterProvideComSpec instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterProvideComSpec> ParameterProvideComSpecs { get; }
        /// <summary>Gets the collection that manages PPortPrototype.ProvidedComSpecs.QueuedSenderComSpec instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<QueuedSenderComSpec> QueuedSenderComSpecs { get; }
        /// <summary>Gets the collection that manages PPortPrototype.ProvidedComSpecs.ServerComSpec instances.</summary>
        torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ServerComSpec> ServerComSpecs { get; }


        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(IPPortPrototype_ProvidedComSpec item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        TT AddNew<TT>() where TT : IPPortPrototype_ProvidedComSpec, new();

        /// <summary>
        /// Inserts at a position, whereas Add appends. AddNew&amp;lt;TT&amp;gt; needs a concrete
        /// comspec type with a public parameterless constructor because of the new() constraint.
        /// The per-kind sub-collections above expose items of one comspec type each.
        /// </summary>
        void Insert(int index, IPPortPrototype_ProvidedComSpec item);
        #endregion
    }
    #endregion

    #region Interface IPTriggerInAtomicSwcTypeInstanceRef
    /// <summary>
    /// Both references are get-only and are filled in place.
    /// </summary>
    public interface IPTriggerInAtomicSwcTypeInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the ContextPPortRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PPortPrototypeObjectRef ContextPPortRef { get; }
        /// <summary>Gets the TargetTriggerRef.</summary>
        torneTec.DomainClasses.Autosar.V403.TriggerObjectRef TargetTriggerRef { get; }

    }
    #endregion

    #region Interface IPVariableInAtomicSwcInstanceRef
    /// <summary>
    /// Both references are get-only and are filled in place.
    /// </summary>
    public interface IPVariableInAtomicSwcInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the ContextPPortRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PPortPrototypeObjectRef ContextPPortRef { get; }
        /// <summary>Gets the TargetDataElementRef.</summary>
        torneTec.DomainClasses.Autosar.V403.VariableDataPrototypeObjectRef TargetDataElementRef { get; }

    }
    #endregion

    #region Interface IPackageableElement
    /// <summary>
    /// VariationPoint is settable. Many derived interfaces in this file redeclare the same member
    /// without new.
    /// </summary>
    public interface IPackageableElement : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the VariationPoint.</summary>
        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint { get;set; }

    }
    #endregion

    #region Interface IPaginateable
    /// <summary>
    /// Break and KeepWithPrevious are value-type enums and are paired with Has flags. Only the flag
    /// tells "unset" apart from the enum's first member.
    /// </summary>
    public interface IPaginateable : IDocumentViewSelectable, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the Break.</summary>
        torneTec.DomainClasses.Autosar.V403.ChapterEnumBreak Break { get;set; }
        /// <summary>
        /// Returns whether the Break object has a value assigned.
        /// </summary>
        bool HasBreak { get;set; }

        /// <summary>Gets or sets the KeepWithPrevious.</summary>
        torneTec.DomainClasses.Autosar.V403.KeepWithPreviousEnum KeepWithPrevious { get;set; }
        /// <summary>
        /// Returns whether the KeepWithPrevious object has a value assigned.
        /// </summary>
        bool HasKeepWithPrevious { get;set; }
    }
    #endregion

    #region Interface IParameterAccess
    /// <summary>
    /// AccessedParameter, SwDataDefProps and VariationPoint are settable and replaced as a whole.
    /// </summary>
    public interface IParameterAccess : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the AccessedParameter.</summary>
        torneTec.DomainClasses.Autosar.V403.AutosarParameterRef AccessedParameter { get;set; }
        /// <summary>Gets or sets the SwDataDefProps.</summary>
        torneTec.DomainClasses.Autosar.V403.SwDataDefProps SwDataDefProps { get;set; }
        /// <summary>Gets or sets the VariationPoint.</summary>
        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint { get;set; }

        SwDataDefProps CreateSwDataDefProps();
        /// <summary>Whether ReturnValueProvision is set (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        bool HasReturnValueProvision { get { return false; } }
        /// <summary>ReturnValueProvision (AUTOSAR 4.3 and later; a 4.0.3 element has none.)</summary>
        RteApiReturnValueProvisionEnum ReturnValueProvision { get { throw new torneTec.DomainClasses.Autosar.Foundation.AutosarPropertyValueNotSetException("IParameterAccess.ReturnValueProvision is not set."); } }
    }
    #endregion

    #region Interface IParameterAccessCollection
    /// <summary>
    /// Interface for the collection of instances of ParameterAccess.  
    /// </summary>
    public interface IParameterAccessCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterAccess>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region GetByKey indexer
        /// <summary>Returns an item given its shortName. If no such item exists, return null.</summary>
        /// <param name="shortName">The key of the object to retrieve.</param>
        torneTec.DomainClasses.Autosar.V403.ParameterAccess this[string shortName] { get; set; }
        #endregion


        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(ParameterAccess item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        ParameterAccess AddNew(string shortName);

        /// <summary>
        /// Inserts at a position, whereas Add appends. AddNew takes the shortName that the string
        /// indexer uses as its key. The indexer is documented to return null for an unknown name.
        /// </summary>
        void Insert(int index, ParameterAccess item);
        #endregion
    }
    #endregion

    #region Interface IParameterDataPrototype
    /// <summary>
    /// InitValue is typed as a choice interface, so any implementing value kind can be assigned.
    /// </summary>
    public interface IParameterDataPrototype : IAutosarDataPrototype, IDataPrototype, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the InitValue.</summary>
        torneTec.DomainClasses.Autosar.V403.IParameterDataPrototype_InitValue InitValue { get;set; }
        /// <summary>Gets or sets the VariationPoint.</summary>
        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint { get;set; }
    }
    #endregion

    #region Interface IParameterDataPrototypeCollection
    /// <summary>
    /// Interface for the collection of instances of ParameterInterface.Parameters.  
    /// </summary>
    public interface IParameterDataPrototypeCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterDataPrototype>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region GetByKey indexer
        /// <summary>Returns an item given its shortName. If no such item exists, return null.</summary>
        /// <param name="shortName">The key of the object to retrieve.</param>
        torneTec.DomainClasses.Autosar.V403.ParameterDataPrototype this[string shortName] { get; set; }
        #endregion


        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(ParameterDataPrototype item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        ParameterDataPrototype AddNew(string shortName);

        /// <summary>
        /// Inserts at a position, whereas Add appends. AddNew requires the shortName used as the
        /// indexer key.
        /// </summary>
        void Insert(int index, ParameterDataPrototype item);
        #endregion
    }
    #endregion

    #region Interface IParameterDataPrototypeObjectRefCollection
    /// <summary>
    /// Interface for the collection of instances of ParameterDataPrototypeObjectRef.  
    /// </summary>
    public interface IParameterDataPrototypeObjectRefCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterDataPrototypeObjectRef>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(ParameterDataPrototypeObjectRef item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        ParameterDataPrototypeObjectRef AddNew();

        /// <summary>
        /// Inserts at a position, whereas Add appends. This collection holds references and has no
        /// key indexer.
        /// </summary>
        void Insert(int index, ParameterDataPrototypeObjectRef item);
        #endregion
    }
    #endregion

    #region Interface IParameterInAtomicSwcTypeInstanceRef
    /// <summary>
    /// The single references are get-only and edited in place. ContextDataPrototypeRefs holds the
    /// path between the root and the target prototype.
    /// </summary>
    public interface IParameterInAtomicSwcTypeInstanceRef : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the PortPrototypeRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PortPrototypeObjectRef PortPrototypeRef { get; }
        /// <summary>Gets the RootParameterDataPrototypeRef.</summary>
        torneTec.DomainClasses.Autosar.V403.DataPrototypeObjectRef RootParameterDataPrototypeRef { get; }
        /// <summary>Gets the collection that manages ContextDataPrototypeRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IApplicationCompositeElementDataPrototypeObjectRefCollection ContextDataPrototypeRefs { get; }
        /// <summary>Gets the TargetDataPrototypeRef.</summary>
        torneTec.DomainClasses.Autosar.V403.DataPrototypeObjectRef TargetDataPrototypeRef { get; }

    }
    #endregion

    #region Interface IParameterInterface
    /// <summary>Interface to parametric values.</summary>
    public interface IParameterInterface : IPortInterface, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the collection that manages Parameters.</summary>
        torneTec.DomainClasses.Autosar.V403.IParameterDataPrototypeCollection Parameters { get; }

    }
    #endregion

    #region Interface IParameterPortAnnotation
    /// <summary>
    /// ParameterRef is get-only and edited in place.
    /// </summary>
    public interface IParameterPortAnnotation : IGeneralAnnotation, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the ParameterRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ParameterDataPrototypeObjectRef ParameterRef { get; }

    }
    #endregion

    #region Interface IParameterPortAnnotationCollection
    /// <summary>
    /// Interface for the collection of instances of ParameterPortAnnotation.  
    /// </summary>
    public interface IParameterPortAnnotationCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<ParameterPortAnnotation>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(ParameterPortAnnotation item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        ParameterPortAnnotation AddNew();

        /// <summary>
        /// Inserts at a position, whereas Add appends. This collection has no key indexer.
        /// </summary>
        void Insert(int index, ParameterPortAnnotation item);
        #endregion
    }
    #endregion

    #region Interface IParameterProvideComSpec
    /// <summary>
    /// InitValue is a choice interface. ParameterRef is get-only and edited in place.
    /// </summary>
    public interface IParameterProvideComSpec : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the InitValue.</summary>
        torneTec.DomainClasses.Autosar.V403.IParameterProvideComSpec_InitValue InitValue { get;set; }
        /// <summary>Gets the ParameterRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ParameterDataPrototypeObjectRef ParameterRef { get; }

    }
    #endregion

    #region Interface IParameterRequireComSpec
    /// <summary>
    /// InitValue is a choice interface. ParameterRef is get-only and edited in place.
    /// </summary>
    public interface IParameterRequireComSpec : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the InitValue.</summary>
        torneTec.DomainClasses.Autosar.V403.IParameterRequireComSpec_InitValue InitValue { get;set; }
        /// <summary>Gets the ParameterRef.</summary>
        torneTec.DomainClasses.Autosar.V403.ParameterDataPrototypeObjectRef ParameterRef { get; }

    }
    #endregion

    #region Interface IParameterSwComponentType
    /// <summary>
    /// All members are get-only collections, so mappings are added to the returned collections.
    /// </summary>
    public interface IParameterSwComponentType : ISwComponentType, IPackageableElement, IAtpBlueprint, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable, IArPackage_Element {
        /// <summary>Gets the collection that manages ConstantMappingRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IConstantSpecificationMappingSetObjectRefCollection ConstantMappingRefs { get; }
        /// <summary>Gets the collection that manages DataTypeMappingRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs { get; }
        /// <summary>Gets the collection that manages InstantiationDataDefPropss.</summary>
        torneTec.DomainClasses.Autosar.V403.IInstantiationDataDefPropsCollection InstantiationDataDefPropss { get; }

    }
    #endregion

    #region Interface IPdu
    /// <summary>
    /// Length is a string, so the text form is kept and is not validated as a number here.
    /// </summary>
    public interface IPdu : IPackageableElement, IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the Length.</summary>
        string Length { get;set; }

    }
    #endregion

    #region Interface IPduMappingDefaultValue
    /// <summary>
    /// DefaultValueElements is get-only, so elements are added to the returned collection.
    /// </summary>
    public interface IPduMappingDefaultValue : torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the collection that manages DefaultValueElements.</summary>
        torneTec.DomainClasses.Autosar.V403.IDefaultValueElementCollection DefaultValueElements { get; }

    }
    #endregion

    #region Enum IPduPortSubtypesEnum
    /// <summary>Enumerates the subtypes of IPduPort.</summary>
    public enum IPduPortSubtypesEnum : int
    {
        /// <summary>
        /// The value is explicit, so the stored integer does not depend on declaration order.
        /// </summary>
        I_PDU_PORT = 0,
    }
    #endregion

    #region Enum IPduSubtypesEnum
    /// <summary>Enumerates the subtypes of IPdu.</summary>
    public enum IPduSubtypesEnum : int
    {
        /// <summary>
        /// Every member carries an explicit integer. Stored or compared numbers stay fixed only as
        /// long as existing members keep these values. A new subtype should take an unused number
        /// rather than shift the ones that follow.
        /// </summary>
        DCM_I_PDU = 0,
        /// <summary>
        /// This value must stay distinct from the other members of this enum.
        /// </summary>
        I_PDU = 1,
        /// <summary>
        /// This value must stay distinct from the other members of this enum.
        /// </summary>
        I_SIGNAL_I_PDU = 2,
        /// <summary>
        /// This value must stay distinct from the other members of this enum.
        /// </summary>
        MULTIPLEXED_I_PDU = 3,
        /// <summary>
        /// This value must stay distinct from the other members of this enum.
        /// </summary>
        N_PDU = 4,
        /// <summary>
        /// This value is the highest in the list. A new subtype appended after it would take the
        /// next unused number.
        /// </summary>
        USER_DEFINED_I_PDU = 5,
    }
    #endregion

    #region Interface IPduToFrameMapping
    /// <summary>
    /// PackingByteOrder is an enum paired with HasPackingByteOrder because an enum cannot express
    /// "not given". StartPosition and UpdateIndicationBitPosition are strings, so they keep the
    /// text as read and are not checked as numbers here.
    /// </summary>
    public interface IPduToFrameMapping : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets or sets the PackingByteOrder.</summary>
        torneTec.DomainClasses.Autosar.V403.ByteOrderEnum PackingByteOrder { get;set; }
        /// <summary>
        /// Returns whether the PackingByteOrder object has a value assigned.
        /// </summary>
        bool HasPackingByteOrder { get;set; }

        /// <summary>Gets the PduRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PduObjectRef PduRef { get; }
        /// <summary>Gets or sets the StartPosition.</summary>
        string StartPosition { get;set; }
        /// <summary>Gets or sets the UpdateIndicationBitPosition.</summary>
        string UpdateIndicationBitPosition { get;set; }
        /// <summary>Gets or sets the VariationPoint.</summary>
        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint { get;set; }

    }
    #endregion

    #region Interface IPduToFrameMappingCollection
    /// <summary>
    /// Interface for the collection of instances of PduToFrameMapping.  
    /// </summary>
    public interface IPduToFrameMappingCollection : torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectCollection<PduToFrameMapping>, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, System.Collections.IEnumerable 
    {
        #region GetByKey indexer
        /// <summary>Returns an item given its shortName. If no such item exists, return null.</summary>
        /// <param name="shortName">The key of the object to retrieve.</param>
        torneTec.DomainClasses.Autosar.V403.PduToFrameMapping this[string shortName] { get; set; }
        #endregion


        #region Add methods
        /// <summary>Appends the element item to the end of this ordered collection.</summary>
        void Add(PduToFrameMapping item);

        /// <summary>Adds a new element to the end of the ordered collection.</summary>
        PduToFrameMapping AddNew(string shortName);

        /// <summary>
        /// Inserts at a position, whereas Add appends. AddNew requires the shortName used as the
        /// indexer key.
        /// </summary>
        void Insert(int index, PduToFrameMapping item);
        #endregion
    }
    #endregion

    #region Interface IPduTriggering
    /// <summary>
    /// IPduRef is get-only and edited in place. IPduPortRefs and ISignalTriggerings are collections
    /// managed through their own Add methods.
    /// </summary>
    public interface IPduTriggering : IIdentifiable, IMultilanguageReferrable, IReferrable, torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.DomainClasses.Autosar.Foundation.IAutosarObjectBase, torneTec.DomainClasses.Autosar.Foundation.IXmlFormat, System.IComparable {
        /// <summary>Gets the collection that manages IPduPortRefs.</summary>
        torneTec.DomainClasses.Autosar.V403.IIPduPortObjectRefCollection IPduPortRefs { get; }
        /// <summary>Gets the IPduRef.</summary>
        torneTec.DomainClasses.Autosar.V403.PduObjectRef IPduRef { get; }
        /// <summary>Gets the collection that manages ISignalTriggerings.</summary>
        torneTec.DomainClasses.Autosar.V403.IISignalTriggeringRefConditionalCollection ISignalTriggerings { get; }
        /// <summary>Gets or sets the VariationPoint.</summary>
        torneTec.DomainClasses.Autosar.V403.VariationPoint VariationPoint { get;set; }
    }
    #endregion
}
