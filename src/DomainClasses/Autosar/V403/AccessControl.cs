using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.DomainClasses.Autosar.V403
{
  /// <include file="Documentation.xml" path="documentation/class[@name='AccessControl']/*" />
  public partial class AccessControl
  {
  }
}
