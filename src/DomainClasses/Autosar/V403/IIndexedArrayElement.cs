using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IIndexedArrayElement
  public partial interface IIndexedArrayElement : IAutosarObject
  {
    // Model Attributes (Element or Reference or Aggregation) (APPLICATION-ARRAY-ELEMENT-REF)     
    ApplicationArrayElementObjectRef ApplicationArrayElementRef   {
      // The application and implementation element references are separate get-only objects,
      // edited in place rather than reassigned.
      get;
    }
    // Model Attributes (Element or Reference or Aggregation) (IMPLEMENTATION-ARRAY-ELEMENT-REF)     
    ImplementationDataTypeElementObjectRef ImplementationArrayElementRef   {
      get;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: index)
    string Index
    {
      // Kept as a string, so no numeric range or format is enforced at this level.
      get;
      set ;
    }
  }
    #endregion
}
