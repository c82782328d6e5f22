/*
 * Import contract: one run taking AUTOSAR and DD roots returns a bool; the DD object being handled
 * and a list of component names are exposed.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
  internal interface IImportTransformation
  {
    DDObject ActualProcessingObject { get; }

    bool RunImportTransformation(IAutosarRootElement autosarRoot, DDRoot dataDictionaryRoot);

    List<string> GetSoftwareComponentsList();
  }
}
