/*
 * Names the kinds of internal-behavior variables and parameters, from per-instance memories to
 * static memories; Unspecified comes first and so is the enum's default value.
 */
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
  using torneTec.DomainClasses.Autosar.Foundation;
  using torneTec.DomainClasses.Autosar.V403;
  using System.Resources;
  using System.Runtime.CompilerServices;

  enum InternalBehaviorVariableTypeEnum
  {
    Unspecified,
    ArTypedPerInstanceMemories,
    ExplicitInterRunnableVariables,
    ImplicitInterRunnableVariables,
    PerInstanceParameters,
    SharedParameters,
    ConstantMemories,
    StaticMemories,
  }
}
