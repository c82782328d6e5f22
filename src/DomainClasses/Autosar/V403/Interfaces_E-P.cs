/*
 * Declares the interfaces for ECU configuration: parameter and reference definitions, container
 * values that hold configured parameters and references, and the condition and affection data
 * attached to definitions. Definitions are layered by inheritance. IEcucDefinitionElement carries
 * multiplicity and an existence condition, IEcucCommonAttributes adds configuration-class data,
 * and each parameter definition combines that with IEcucParameterDef and adds its own typed
 * default. Container values nest through SubContainers and split their contents into parameter and
 * reference choice collections.
 */
namespace torneTec.DomainClasses.Autosar.V403
{
  using torneTec.DomainClasses.Autosar.Foundation;

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.2.2 EcucAbstractReferenceValue (Class) (TPS_ECUC_08024)
  /// </summary>
  public interface IEcucAbstractReferenceValue : IEcucIndexableValue
  {
    /// <summary>
    /// The link to the governing definition is get-only, while annotations are added through their
    /// collection.
    /// </summary>
    EcucAbstractReferenceDefObjectRef DefinitionRef { get; }
    IAnnotationCollection Annotations { get; }
    VariationPoint VariationPoint { get; set; }
  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.4.2 EcucAbstractStringParamDef (Class) (TPS_ECUC_08075)
  /// </summary>
  public interface IEcucAbstractStringParamDefContent : IAutosarObject
  {
    /// <summary>
    /// All four are strings, lengths included, so comparing MinLength with MaxLength or with a
    /// value's length first needs parsing.
    /// </summary>
    string DefaultValue { get; set; }
    string MaxLength { get; set; }
    string MinLength { get; set; }
    string RegularExpression { get; set; }
  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.2.1.4 EcucAddInfoParamValue (Class) (TPS_ECUC_08023)
  /// </summary>
  public interface IEcucAddInfoParamValue : IEcucParameterValue
  {
    DocumentationBlock Value { get; set; }

  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.4.4 EcucBooleanParamDef (Class) (TPS_ECUC_08076)
  /// </summary>
  public interface IEcucBooleanParamDef : IEcucParameterDef, IEcucCommonAttributes
  {
    /// <summary>
    /// The default is a boolean variation point here, whereas the enumeration definition uses a
    /// plain string and the float definition a float variation point.
    /// </summary>
    BooleanValueVariationPoint DefaultValue { get; set; }

  }

  public interface IEcucChoiceContainerDef : IEcucContainerDef
  {
    /// <summary>
    /// Each choice is itself a parameter-container definition held in this collection.
    /// </summary>
    IEcucParamConfContainerDefCollection Choices { get; }

  }

  public interface IEcucChoiceReferenceDef : IEcucCommonAttributes
  {
    /// <summary>
    /// References to parameter-container definitions are collected, so one choice reference can
    /// offer several destinations.
    /// </summary>
    IEcucParamConfContainerDefObjectRefCollection DestinationRefs { get; }

  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.3 Common Attributes of Parameter- and ReferenceDefs (TPS_ECUC_08045)
  /// </summary>
  public interface IEcucCommonAttributes : IEcucDefinitionElement
  {
    EcucConfigurationClassAffection ConfigurationClassAffection { get; set; }
    IEcucImplementationConfigurationClassCollection ImplementationConfigClasses { get; }
    /// <summary>
    /// Origin and RequiresIndex are kept as strings, the latter not as a bool.
    /// </summary>
    string Origin { get; set; }
    string RequiresIndex { get; set; }
  }

  public interface IEcucCommonAttributesObjectRefCollection
       : IAutosarObjectCollection<EcucCommonAttributesObjectRef>
  {
    void Add(EcucCommonAttributesObjectRef item);
    EcucCommonAttributesObjectRef AddNew();
    void Insert(int index, EcucCommonAttributesObjectRef item);
  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.8 Meta Model Extensions – Existence Dependence (General) (TPS_ECUC_08039)
  /// </summary>
  public interface IEcucConditionSpecification : IAutosarObject
  {
    /// <summary>
    /// A condition can be given as a formula, a set of queries and an informal formula side by
    /// side; the interface does not say how they combine.
    /// </summary>
    EcucConditionFormula ConditionFormula { get; set; }
    IEcucQueryCollection EcucQuerys { get; }
    MlFormula InformalFormula { get; set; }

  }

  public interface IEcucConfigurationClassAffection : IAutosarObject
  {
    IEcucCommonAttributesObjectRefCollection AffectedRefs { get; }
    EcucAffectionEnum AffectionKind { get; set; }
    /// <summary>
    /// Flag pairing for the value-typed AffectionKind: an enum cannot be null, so absence is shown
    /// by this flag.
    /// </summary>
    bool HasAffectionKind { get; set; }
  }

  public interface IEcucContainerDef : IEcucDefinitionElement
  {
    string PostBuildChangeable { get; set; }

  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.5.1 EcucContainerValue (Class) (TPS_ECUC_08070)
  /// </summary>
  public interface IEcucContainerValue : IIdentifiable
  {
    /// <summary>
    /// Ties this value to its container definition through a get-only reference.
    /// </summary>
    EcucContainerDefObjectRef DefinitionRef { get; }
    IEcucContainerValue_ParameterValuesCollection ParameterValues { get; }
    IEcucContainerValue_ReferenceValuesCollection ReferenceValues { get; }
    /// <summary>
    /// Uses the same collection type that holds this value, so containers can nest to whatever
    /// depth the model builds.
    /// </summary>
    IEcucContainerValueCollection SubContainers { get; }
    VariationPoint VariationPoint { get; set; }

  }

  public interface IEcucContainerValueCollection
       : IAutosarObjectCollection<EcucContainerValue>
  {
    EcucContainerValue this[string shortName] { get; set; }
    void Add(EcucContainerValue item);
    EcucContainerValue AddNew(
            string shortName);
    void Insert(int index, EcucContainerValue item);
  }

  public interface IEcucContainerValue_ParameterValuesCollection
       : IAutosarObjectCollection<IEcucContainerValue_ParameterValue>
  {
/// <summary>
/// Parameter values come in three kinds here: additional-info, numerical and textual.
/// </summary>
IAutosarObjectCollection<EcucAddInfoParamValue> EcucAddInfoParamValues { get; }
IAutosarObjectCollection<EcucNumericalParamValue> EcucNumericalParamValues { get; }
IAutosarObjectCollection<EcucTextualParamValue> EcucTextualParamValues { get; }
    void Add(IEcucContainerValue_ParameterValue item);
    TT AddNew<TT>() where TT : IEcucContainerValue_ParameterValue, new();
    void Insert(int index, IEcucContainerValue_ParameterValue item);
  }

  public interface IEcucContainerValue_ReferenceValuesCollection
       : IAutosarObjectCollection<IEcucContainerValue_ReferenceValue>
  {
/// <summary>
/// Reference values come in two kinds: plain references and instance references.
/// </summary>
IAutosarObjectCollection<EcucInstanceReferenceValue> EcucInstanceReferenceValues { get; }
IAutosarObjectCollection<EcucReferenceValue> EcucReferenceValues { get; }
    void Add(IEcucContainerValue_ReferenceValue item);
    TT AddNew<TT>() where TT : IEcucContainerValue_ReferenceValue, new();
    void Insert(int index, IEcucContainerValue_ReferenceValue item);
  }

  public partial interface IEcucDefinitionCollection : IPackageableElement, IAtpBlueprint
  {
  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.2 Definition Element (Abstract) (TPS_ECUC_08043)
  /// </summary>
  public interface IEcucDefinitionElement : IIdentifiable
  {
    EcucConditionSpecification EcucCond { get; set; }
    /// <summary>
    /// The upper bound is given two ways, a number in UpperMultiplicity and a flag in
    /// UpperMultiplicityInfinite, and the interface does not reconcile them.
    /// </summary>
    PositiveIntegerValueVariationPoint LowerMultiplicity { get; set; }
    PositiveIntegerValueVariationPoint UpperMultiplicity { get; set; }
    BooleanValueVariationPoint UpperMultiplicityInfinite { get; set; }

  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.4.3 EcucEnumerationParamDef (Class) (TPS_ECUC_08099)
  /// </summary>
  public interface IEcucEnumerationParamDef
       : IEcucParameterDef, IEcucCommonAttributes
  {
    /// <summary>
    /// The default is plain text, and nothing here ties it to one of the Literals.
    /// </summary>
    string DefaultValue { get; set; }
    IEcucEnumerationLiteralDefCollection Literals { get; }
  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.3.4.6 EcucFloatParamDef (Class) (TPS_ECUC_08091)
  /// </summary>
  public interface IEcucFloatParamDef : IEcucParameterDef, IEcucCommonAttributes
  {
    FloatValueVariationPoint DefaultValue { get; set; }
    /// <summary>
    /// Min, Max and DefaultValue share one type, and the interface does not enforce Min ≤
    /// DefaultValue ≤ Max.
    /// </summary>
    FloatValueVariationPoint Max { get; set; }
    FloatValueVariationPoint Min { get; set; }
  }

  /// <summary>
  ///  See: ECUConfigparam_TPS.pdf [A12.0] - 9.2.2.2 EcucForeignReferenceDef (Class) (TPS_ECUC_08007)
  /// </summary>
  public interface IEcucForeignReferenceDef : IEcucCommonAttributes
  {
    /// <summary>
    /// The destination type is named as text, not as a typed reference.
    /// </summary>
    string DestinationType { get; set; }
  }

  public interface IEcucFunctionNameDef : IEcucParameterDef, IEcucCommonAttributes
  {
    /// <summary>
    /// Function-name definitions carry their values as a collection of conditional variants rather
    /// than a single default.
    /// </summary>
    IEcucFunctionNameDefConditionalCollection EcucFunctionNameDefVariants { get; }
  }

}
