using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IInternalBehavior
  public partial interface IInternalBehavior : IIdentifiable
  {
    // Model Attributes (Element or Reference or Aggregation) (CONSTANT-MEMORY)     
    IParameterDataPrototypeCollection ConstantMemorys   {
      // Every aggregate here is get-only; callers fill the returned collections in place.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (CONSTANT-VALUE-MAPPING-REF)     
    IConstantSpecificationMappingSetObjectRefCollection ConstantValueMappingRefs   {
      // These are reference collections that point at mapping sets, not the sets themselves.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (DATA-TYPE-MAPPING-REF)     
    IDataTypeMappingSetObjectRefCollection DataTypeMappingRefs   {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (EXCLUSIVE-AREA)     
    IExclusiveAreaCollection ExclusiveAreas   {
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (STATIC-MEMORY)     
    IVariableDataPrototypeCollection StaticMemorys   {
      get;
    }
  }
    #endregion
}
