/*
 * Two message severities, with Warning as one and Error as two.
 */
namespace torneTec.TargetLink.ARImpExp.Messages
{

  using torneTec.DomainClasses.Autosar.Foundation;
  using DDApi = torneTec.TargetLink.DDAPI;

  internal enum Severity
  {
    Warning = 0x01,
    Error = 0x02,
  }
}
