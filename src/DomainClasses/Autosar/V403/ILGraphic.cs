using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILGraphic
  public partial interface ILGraphic : ILanguageSpecific
  {
    // Model Attributes (Element or Reference or Aggregation) (GRAPHIC)     
    Graphic Graphic
    {
      // Graphic and Map are separate settable children and may each be null.
      get;
      set;
    }

    // Model Attributes (Element or Reference or Aggregation) (MAP)     
    Map Map
    {
      get;
      set;
    }
  }
    #endregion
}
