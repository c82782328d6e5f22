using torneTec.DomainClasses.Autosar.Foundation.ImplementationDataTypes;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SWCFoundation = torneTec.DomainClasses.Autosar.Foundation.SoftwareComponents;
using SWC = torneTec.DomainClasses.Autosar.V4xx.SoftwareComponents;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  using torneTec.TargetLink.ARImpExp.AutosarElements;
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.Foundation.PortInterfaces;
  using torneTec.DomainClasses.Autosar.V4xx;
  using DomainClasses.Autosar.Foundation.UnitElements;
  using System.Resources;
  using DomainClasses.Autosar.Foundation.BehaviorElements;
  using System.Runtime.CompilerServices;
  using torneTec.DomainClasses.Autosar.Foundation.Common;
  using torneTec.DomainClasses.Autosar.Foundation.BehaviorElements.BehaviorVariableData;

  /// <summary>
  /// Kinds of variable held in an internal behavior; Unspecified is the default value of the enum,
  /// so a variable whose kind was never set reads as Unspecified.
  /// </summary>
  enum InternalBehaviorVariableTypeEnum
  {
    Unspecified,
    /// <summary>
    /// Member order fixes the underlying integers, so reordering changes any stored or compared
    /// numeric value.
    /// </summary>
    ArTypedPerInstanceMemories,
    ExplicitInterRunnableVariables,
    ImplicitInterRunnableVariables,
    PerInstanceParameters,
    SharedParameters,
    ConstantMemories,
    StaticMemories,
  }
}
