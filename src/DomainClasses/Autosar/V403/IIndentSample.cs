using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: IIndentSample
  public partial interface IIndentSample : IAutosarObject
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: item-label-pos)
    ItemLabelPosEnum ItemLabelPos
    {
      // Paired with HasItemLabelPos, because an enum always holds some value and cannot by itself
      // show the attribute is absent.
      get;
      set ;
    }
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: item-label-pos)
    bool HasItemLabelPos
    {
      // Tells a set ItemLabelPos apart from the enum default; check it before trusting
      // ItemLabelPos.
      get;
      set ;
    }
    // Model Attributes (Element or Reference or Aggregation) (L 2.)     
    ILOverviewParagraphCollection L2s   {
      // Get-only; label paragraphs are edited through the returned collection.
      get;      
    }
  }
    #endregion
}
