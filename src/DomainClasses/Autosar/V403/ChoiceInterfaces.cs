using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
	#region choice and role interfaces

	// I<Owner>_<Role>: the kinds of element that may stand in the role <Role> of <Owner>; the
	// collection of that role holds them. Those whose items are looked up by short name are referrable.

	/// <summary>An element that can fill the role CanControllerAttribute of AbstractCanCommunicationControllerContent.</summary>
	public interface IAbstractCanCommunicationControllerContent_CanControllerAttribute : IAutosarObject { }

	/// <summary>An element that can fill the role Element of ArPackage.</summary>
	public interface IArPackage_Element : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role Element of ArrayValueSpecification.</summary>
	public interface IArrayValueSpecification_Element : IAutosarObject, IValueSpecification { }

	/// <summary>An element that can be an item of the choice in BaseTypeDirectDefinition.</summary>
	public interface IBaseTypeDirectDefinition_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in BaseType.</summary>
	public interface IBaseType_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role BlueprintMap of BlueprintMappingSet.</summary>
	public interface IBlueprintMappingSet_BlueprintMap : IAutosarObject { }

	/// <summary>An element that can fill the role Entity of BswInternalBehavior.</summary>
	public interface IBswInternalBehavior_Entity : IBswEntity { }

	/// <summary>An element that can fill the role Event of BswInternalBehavior.</summary>
	public interface IBswInternalBehavior_Event : IBswEvent { }

	/// <summary>An element that can fill the role ServiceItem of BswModuleDependency.</summary>
	public interface IBswModuleDependency_ServiceItem : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role ServiceNeed of BswServiceDependency.</summary>
	public interface IBswServiceDependency_ServiceNeed : IAutosarObject { }

	/// <summary>An element that can fill the role ApplInitValue of CalibrationParameterValue.</summary>
	public interface ICalibrationParameterValue_ApplInitValue : IAutosarObject { }

	/// <summary>An element that can fill the role ImplInitValue of CalibrationParameterValue.</summary>
	public interface ICalibrationParameterValue_ImplInitValue : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in ChapterContent.</summary>
	public interface IChapterContent_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in ChapterModel.</summary>
	public interface IChapterModel_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in ChapterOrMsrQuery.</summary>
	public interface IChapterOrMsrQuery_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in Chapter.</summary>
	public interface IChapter_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role ComplexTypeMapping of ClientServerArrayElementMapping.</summary>
	public interface IClientServerArrayElementMapping_ComplexTypeMapping : IAutosarObject { }

	/// <summary>An element that can fill the role ComplexTypeMapping of ClientServerRecordElementMapping.</summary>
	public interface IClientServerRecordElementMapping_ComplexTypeMapping : IAutosarObject { }

	/// <summary>An element that can fill the role CompositeTypeMapping of ClientServerToSignalGroupMapping.</summary>
	public interface IClientServerToSignalGroupMapping_CompositeTypeMapping : IAutosarObject { }

	/// <summary>An element that can fill the role PhysicalChannel of CommunicationClusterContent.</summary>
	public interface ICommunicationClusterContent_PhysicalChannel : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role EcuCommPortInstance of CommunicationConnector.</summary>
	public interface ICommunicationConnector_EcuCommPortInstance : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role Connector of CompositionSwComponentType.</summary>
	public interface ICompositionSwComponentType_Connector : IAutosarReferrableObject { }

	/// <summary>An element that can be an item of the choice in CompuConst.</summary>
	public interface ICompuConst_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in CompuScale.</summary>
	public interface ICompuScale_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role ValueSpec of ConstantSpecification.</summary>
	public interface IConstantSpecification_ValueSpec : IAutosarObject, IValueSpecification { }

	/// <summary>An element that can fill the role InnerPortIref of DelegationSwConnector.</summary>
	public interface IDelegationSwConnector_InnerPortIref : IAutosarObject { }

	/// <summary>An element that can fill the role DiagEventDebounceAlgorithm of DiagnosticEventNeeds.</summary>
	public interface IDiagnosticEventNeeds_DiagEventDebounceAlgorithm : IAutosarReferrableObject { }

	/// <summary>An element that can be an item of the choice in DocumentationBlock.</summary>
	public interface IDocumentationBlock_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role CommController of EcuInstance.</summary>
	public interface IEcuInstance_CommController : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role Connector of EcuInstance.</summary>
	public interface IEcuInstance_Connector : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role ParameterValue of EcucContainerValue.</summary>
	public interface IEcucContainerValue_ParameterValue : IAutosarObject { }

	/// <summary>An element that can fill the role ReferenceValue of EcucContainerValue.</summary>
	public interface IEcucContainerValue_ReferenceValue : IAutosarObject { }

	/// <summary>An element that can fill the role Container of EcucModuleDef.</summary>
	public interface IEcucModuleDef_Container : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role Parameter of EcucParamConfContainerDef.</summary>
	public interface IEcucParamConfContainerDef_Parameter : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role Reference of EcucParamConfContainerDef.</summary>
	public interface IEcucParamConfContainerDef_Reference : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role SubContainer of EcucParamConfContainerDef.</summary>
	public interface IEcucParamConfContainerDef_SubContainer : IAutosarReferrableObject { }

	/// <summary>An element that can be an item of the choice in Entry.</summary>
	public interface IEntry_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role CommunicationCycle of FlexrayAbsolutelyScheduledTiming.</summary>
	public interface IFlexrayAbsolutelyScheduledTiming_CommunicationCycle : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in HwPinGroupContent.</summary>
	public interface IHwPinGroupContent_ChoiceItem : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role InitValue of ISignal.</summary>
	public interface IISignal_InitValue : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in Item.</summary>
	public interface IItem_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in LabeledItem.</summary>
	public interface ILabeledItem_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role TableEntry of LinScheduleTable.</summary>
	public interface ILinScheduleTable_TableEntry : IAutosarObject { }

	/// <summary>An element that can fill the role ModeGroupIref of ModeAccessPoint.</summary>
	public interface IModeAccessPoint_ModeGroupIref : IAutosarObject { }

	/// <summary>An element that can fill the role NmNode of NmCluster.</summary>
	public interface INmCluster_NmNode : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role NmCluster of NmConfig.</summary>
	public interface INmConfig_NmCluster : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role NmClusterCoupling of NmConfig.</summary>
	public interface INmConfig_NmClusterCoupling : IAutosarObject { }

	/// <summary>An element that can fill the role BusSpecificNmEcu of NmEcu.</summary>
	public interface INmEcu_BusSpecificNmEcu : IAutosarObject { }

	/// <summary>An element that can fill the role InitValue of NonqueuedReceiverComSpec.</summary>
	public interface INonqueuedReceiverComSpec_InitValue : IAutosarObject { }

	/// <summary>An element that can fill the role InitValue of NonqueuedSenderComSpec.</summary>
	public interface INonqueuedSenderComSpec_InitValue : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in Note.</summary>
	public interface INote_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role RamBlockInitValue of NvProvideComSpec.</summary>
	public interface INvProvideComSpec_RamBlockInitValue : IAutosarObject { }

	/// <summary>An element that can fill the role RomBlockInitValue of NvProvideComSpec.</summary>
	public interface INvProvideComSpec_RomBlockInitValue : IAutosarObject { }

	/// <summary>An element that can fill the role InitValue of NvRequireComSpec.</summary>
	public interface INvRequireComSpec_InitValue : IAutosarObject { }

	/// <summary>An element that can fill the role ProvidedComSpec of PPortPrototype.</summary>
	public interface IPPortPrototype_ProvidedComSpec : IAutosarObject { }

	/// <summary>An element that can fill the role InitValue of ParameterDataPrototype.</summary>
	public interface IParameterDataPrototype_InitValue : IAutosarObject { }

	/// <summary>An element that can fill the role InitValue of ParameterProvideComSpec.</summary>
	public interface IParameterProvideComSpec_InitValue : IAutosarObject { }

	/// <summary>An element that can fill the role InitValue of ParameterRequireComSpec.</summary>
	public interface IParameterRequireComSpec_InitValue : IAutosarObject { }

	/// <summary>An element that can fill the role FrameTriggering of PhysicalChannel.</summary>
	public interface IPhysicalChannel_FrameTriggering : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role Value of PortDefinedArgumentValue.</summary>
	public interface IPortDefinedArgumentValue_Value : IAutosarObject { }

	/// <summary>An element that can fill the role PortInterfaceMapping of PortInterfaceMappingSet.</summary>
	public interface IPortInterfaceMappingSet_PortInterfaceMapping : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role Value of PortPrototypeBlueprintInitValue.</summary>
	public interface IPortPrototypeBlueprintInitValue_Value : IAutosarObject { }

	/// <summary>An element that can fill the role SenderReceiverAnnotation of PortPrototype.</summary>
	public interface IPortPrototype_SenderReceiverAnnotation : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in PredefinedChapter.</summary>
	public interface IPredefinedChapter_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in PrmCharNumericalContents.</summary>
	public interface IPrmCharNumericalContents_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in PrmChar.</summary>
	public interface IPrmChar_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role RequiredComSpec of RPortPrototype.</summary>
	public interface IRPortPrototype_RequiredComSpec : IAutosarObject { }

	/// <summary>An element that can fill the role Field of RecordValueSpecification.</summary>
	public interface IRecordValueSpecification_Field : IAutosarObject, IValueSpecification { }

	/// <summary>An element that can fill the role ExecutionTime of ResourceConsumption.</summary>
	public interface IResourceConsumption_ExecutionTime : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role HeapUsage of ResourceConsumption.</summary>
	public interface IResourceConsumption_HeapUsage : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role StackUsage of ResourceConsumption.</summary>
	public interface IResourceConsumption_StackUsage : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role ServerCallPoint of RunnableEntity.</summary>
	public interface IRunnableEntity_ServerCallPoint : IAutosarReferrableObject { }

	/// <summary>An element that can be an item of the choice in SdgContents.</summary>
	public interface ISdgContents_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in Sdg.</summary>
	public interface ISdg_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role ComplexTypeMapping of SenderRecArrayElementMapping.</summary>
	public interface ISenderRecArrayElementMapping_ComplexTypeMapping : IAutosarObject { }

	/// <summary>An element that can fill the role ComplexTypeMapping of SenderRecRecordElementMapping.</summary>
	public interface ISenderRecRecordElementMapping_ComplexTypeMapping : IAutosarObject { }

	/// <summary>An element that can fill the role TypeMapping of SenderReceiverToSignalGroupMapping.</summary>
	public interface ISenderReceiverToSignalGroupMapping_TypeMapping : IAutosarObject { }

	/// <summary>An element that can fill the role FirstElement of SubElementMapping.</summary>
	public interface ISubElementMapping_FirstElement : IAutosarObject { }

	/// <summary>An element that can fill the role SecondElement of SubElementMapping.</summary>
	public interface ISubElementMapping_SecondElement : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in SwAxisGrouped.</summary>
	public interface ISwAxisGrouped_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role SwVariableRef of SwAxisIndividual.</summary>
	public interface ISwAxisIndividual_SwVariableRef : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in SwCalprmAxis.</summary>
	public interface ISwCalprmAxis_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role Port of SwComponentType.</summary>
	public interface ISwComponentType_Port : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role InvalidValue of SwDataDefPropsContent.</summary>
	public interface ISwDataDefPropsContent_InvalidValue : IAutosarObject, IValueSpecification { }

	/// <summary>An element that can fill the role SwComparisonVariable of SwDataDefPropsContent.</summary>
	public interface ISwDataDefPropsContent_SwComparisonVariable : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in SwDataDependencyArgs.</summary>
	public interface ISwDataDependencyArgs_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in SwRecordLayoutGroupContent.</summary>
	public interface ISwRecordLayoutGroupContent_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in SwRecordLayoutGroup.</summary>
	public interface ISwRecordLayoutGroup_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in SwValues.</summary>
	public interface ISwValues_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role Event of SwcInternalBehavior.</summary>
	public interface ISwcInternalBehavior_Event : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role ServiceNeed of SwcServiceDependency.</summary>
	public interface ISwcServiceDependency_ServiceNeed : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role DataMapping of SystemMapping.</summary>
	public interface ISystemMapping_DataMapping : IAutosarObject { }

	/// <summary>An element that can fill the role MappingConstraint of SystemMapping.</summary>
	public interface ISystemMapping_MappingConstraint : IAutosarObject { }

	/// <summary>An element that can fill the role SignalPathConstraint of SystemMapping.</summary>
	public interface ISystemMapping_SignalPathConstraint : IAutosarObject { }

	/// <summary>An element that can fill the role Tolerance of TimeRangeType.</summary>
	public interface ITimeRangeType_Tolerance : IAutosarObject { }

	/// <summary>An element that can fill the role TimingDescription of TimingExtension.</summary>
	public interface ITimingExtension_TimingDescription : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role TimingGuarantee of TimingExtension.</summary>
	public interface ITimingExtension_TimingGuarantee : IAutosarReferrableObject { }

	/// <summary>An element that can fill the role TimingRequirement of TimingExtension.</summary>
	public interface ITimingExtension_TimingRequirement : IAutosarReferrableObject { }

	/// <summary>An element that can be an item of the choice in Topic1.</summary>
	public interface ITopic1_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in TopicContentOrMsrQuery.</summary>
	public interface ITopicContentOrMsrQuery_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in TopicContent.</summary>
	public interface ITopicContent_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in TopicOrMsrQuery.</summary>
	public interface ITopicOrMsrQuery_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in TraceableText.</summary>
	public interface ITraceableText_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role CommunicationCycle of TtcanAbsolutelyScheduledTiming.</summary>
	public interface ITtcanAbsolutelyScheduledTiming_CommunicationCycle : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in ValueGroup.</summary>
	public interface IValueGroup_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can be an item of the choice in ValueList.</summary>
	public interface IValueList_ChoiceItem : IAutosarObject { }

	/// <summary>An element that can fill the role InitValue of VariableDataPrototype.</summary>
	public interface IVariableDataPrototype_InitValue : IAutosarObject { }

	/// <summary>An element that can fill the role ValueAcces of VariationPointProxy.</summary>
	public interface IVariationPointProxy_ValueAcces : IAutosarObject { 
		BindingTimeEnum BindingTime { get; set; }
		bool HasBindingTime { get; set; }
		string ShortLabel { get; set; }
}

	#endregion

	#region base interfaces

	/// <summary>
	/// An element that has a short name and can be the target of a reference.
	/// </summary>
	public interface IReferrable : IAutosarReferrableObject { }

	/// <summary>
	/// Marks a collection whose items are referrable and can be found by short name.
	/// </summary>
	public interface IReferrableCollection { }

	/// <summary>
	/// An identifiable element: short name, long name, category, admin data and annotations.
	/// </summary>
	public interface IAutosarIdentifiableObject : IIdentifiable { }

	/// <summary>
	/// The content of a special data group (SDG-CONTENTS).
	/// </summary>
	public interface ISdgContents : IAutosarObject { }

	/// <summary>
	/// An executable entity of the internal behavior of a basic software module.
	/// </summary>
	public interface IBswEntity : IAutosarReferrableObject { }

	#endregion
}
