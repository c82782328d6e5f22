using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInstantiationDataDefProps
  public partial interface IInstantiationDataDefProps : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (PARAMETER-INSTANCE)     
    AutosarParameterRef ParameterInstance
    {
      // The parameter and variable instance properties are both settable; this interface does not
      // enforce that only one of them is set.
      get;
      set;
    }
    // Model Attributes (Element or Reference or Aggregation) (SW-DATA-DEF-PROPS)     
    SwDataDefProps SwDataDefProps
    {
      get;
      set;
    }
    // Model Attributes (Element or Reference or Aggregation) (VARIABLE-INSTANCE)     
    AutosarVariableRef VariableInstance
    {
      get;
      set;
    }
    // Model Attributes (Element or Reference or Aggregation) (VARIATION-POINT)     
    VariationPoint VariationPoint
    {
      get;
      set;
    }
  }
    #endregion
}
