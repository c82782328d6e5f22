/*
 * Export transformation contract: each RunExportTransformation overload takes an AUTOSAR root
 * element with one DD source (a scaling, typedef, application data type or interface group, or a
 * subsystem) and returns a bool, while ActualProcessingObject exposes the DD object being handled
 * and GetDemandedSoftwareComponents yields unsigned integers.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
  internal interface IExportTransformation
  {
    DDObject ActualProcessingObject { get; }

    bool RunExportTransformation(IAutosarRootElement autosarRoot, ScalingGroup dsddScalingGroup);

    bool RunExportTransformation(IAutosarRootElement autosarRoot, TypedefGroup dsddTypedefGroup);

    bool RunExportTransformation(IAutosarRootElement autosarRoot, ApplicationDataTypeGroup dsddApplicationDataTypeGroup);

    bool RunExportTransformation(IAutosarRootElement autosarRoot, InterfaceGroup dsddInterfaceGroup);

    bool RunExportTransformation(IAutosarRootElement autosarRoot, Subsystem dsddSubsystem);

    IEnumerable<uint> GetDemandedSoftwareComponents();
  }
}
