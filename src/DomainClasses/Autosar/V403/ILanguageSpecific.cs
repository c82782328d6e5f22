/*
 * Base for language-tagged content such as ILGraphic. It adds one read-write L value of type
 * LEnum, with no paired Has flag.
 */
using System;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  #region interface: ILanguageSpecific
  public partial interface ILanguageSpecific : IAutosarObject
  {
    // primitive Attribute (Simple Attribute) (PARAM-VALUE: l)
    LEnum L
    {
      get;
      set ;
    }
  }
    #endregion
}
