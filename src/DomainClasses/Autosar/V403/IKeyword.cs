using System;
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IKeyword
  public partial interface IKeyword : IIdentifiable
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: abbr-name)
    string AbbrName
    {
      // Classifications are plain strings in a get-only list that is edited in place.
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (CLASSIFICATION)     
    System.Collections.Generic.IList<string> Classifications
    {
      get;
    }
  }
    #endregion
}
