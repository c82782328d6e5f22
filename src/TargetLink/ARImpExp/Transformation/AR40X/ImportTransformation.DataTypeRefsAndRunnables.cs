/*
 * Copies type references, module assignments and runnable details from an AUTOSAR 4.0.3 model into
 * the matching data-dictionary objects during import. Each data type translator resolves the
 * source type reference and offers it first to ImportDemandingServer.TryTransformTrefAsIdt and
 * then to TryTransformTrefAsAdt, passing the destination's setters as delegates. The software
 * component translator finds or builds a module under the default module group, and falls back to
 * a per-runnable check for atomic components. The runnable translators resolve exclusive area
 * references through ImportDemandingServer.GetExclusiveArea. Problems are reported as submitted
 * import messages rather than thrown exceptions.
 */
using System;
using System.Collections.Generic;
using Messages = torneTec.TargetLink.ARImpExp.Messages;
using DsddAPI = torneTec.TargetLink.DDAPI;
using AUTOSAR = torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// This partial ImportTransformation class collects methods that implement the meta-model-specific part of
    /// the different import transformations (MIP_Translate*Module()).
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        #region MIP_TranslateDataTypeReference methods
        /// <remarks>AR40X metamodel specific override</remarks>
        internal void MIP_TranslateDataTypeReference(AUTOSAR.IVariableDataPrototype srcObj, DsddAPI.NvDataElement destObj)
        {
            AUTOSAR.IAutosarDataType datatype;
            // Resolving with WhenTargetMissing lets TryGetTarget raise the error message against
            // the destination's "Type" property itself, so a missing target only needs an early
            // return here and leaves the destination's type untouched.
            if (!srcObj.TypeTref.TryGetTarget(out datatype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
                return;
            }

            // The setters are passed as delegates so the shared server can write the type and
            // width itself; a true result means the target was handled on this path and the second
            // path must not run.
            if (ImportDemandingServer.TryTransformTrefAsIdt(datatype, false, destObj, destObj.SetType, destObj.SetWidth))
            {
                return;
            }
            // Fallback path: unlike the first attempt it also receives the reference's target path
            // and writes through SetApplicationDataTypeRef instead of SetType.
            ImportDemandingServer.TryTransformTrefAsAdt(datatype, srcObj.TypeTref.TargetPath, false, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        /// <remarks>AR40X metamodel specific override</remarks>
        internal void MIP_TranslateDataTypeReference(AUTOSAR.IVariableDataPrototype srcObj, DsddAPI.Variable destObj)
        {
            AUTOSAR.IAutosarDataType datatype;
            if (!srcObj.TypeTref.TryGetTarget(out datatype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
                return;
            }
            // Same two-step order as the data element overload: the TryTransformTrefAsIdt path
            // wins and TryTransformTrefAsAdt runs only when it returns false.
            if (ImportDemandingServer.TryTransformTrefAsIdt(datatype, false, destObj, destObj.SetType, destObj.SetWidth))
            {
                return;
            }
            ImportDemandingServer.TryTransformTrefAsAdt(datatype, srcObj.TypeTref.TargetPath, false, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        /// <remarks>AR40X metamodel specific override</remarks>
        internal void MIP_TranslateDataTypeReference(AUTOSAR.IVariableDataPrototype srcObj, DsddAPI.InterRunnableVariable destObj)
        {
            AUTOSAR.IAutosarDataType datatype;
            if (!srcObj.TypeTref.TryGetTarget(out datatype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
                return;
            }

            // Same two-step resolution as the other overloads, only the destination differs.
            if (ImportDemandingServer.TryTransformTrefAsIdt(datatype, false, destObj, destObj.SetType, destObj.SetWidth))
            {
                return;
            }
            ImportDemandingServer.TryTransformTrefAsAdt(datatype, srcObj.TypeTref.TargetPath, false, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        /// <remarks>AR40X metamodel specific override</remarks>
        internal void MIP_TranslateDataTypeReference(AUTOSAR.IVariableDataPrototype srcObj, DsddAPI.ArEvent destObj)
        {
            AUTOSAR.IAutosarDataType datatype;
            if (!srcObj.TypeTref.TryGetTarget(out datatype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
                return;
            }

            // Same two-step resolution; an event takes its type and width through the same pair of
            // setters.
            if (ImportDemandingServer.TryTransformTrefAsIdt(datatype, false, destObj, destObj.SetType, destObj.SetWidth))
            {
                return;
            }
            ImportDemandingServer.TryTransformTrefAsAdt(datatype, srcObj.TypeTref.TargetPath, false, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        /// <remarks>AR40X metamodel specific override</remarks>
        internal void MIP_TranslateDataTypeReference(AUTOSAR.IField srcObj, DsddAPI.ArField destObj)
        {
            AUTOSAR.IAutosarDataType datatype;
            if (!srcObj.TypeTref.TryGetTarget(out datatype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
                return;
            }
            // A field is typed by its own TypeTref, resolved with the same two-step order.
            if (ImportDemandingServer.TryTransformTrefAsIdt(datatype, false, destObj, destObj.SetType, destObj.SetWidth))
            {
                return;
            }
            ImportDemandingServer.TryTransformTrefAsAdt(datatype, srcObj.TypeTref.TargetPath, false, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        internal void MIP_TranslateDataTypeReference(AUTOSAR.IPersistencyDataElement srcObj, DsddAPI.PersistencyDataElement destObj)
        {
            AUTOSAR.IAutosarDataType datatype;
            if (!srcObj.TypeTref.TryGetTarget(out datatype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            {
                return;
            }
            // Same two-step resolution for a persistency data element.
            if (ImportDemandingServer.TryTransformTrefAsIdt(datatype, false, destObj, destObj.SetType, destObj.SetWidth))
            {
                return;
            }
            ImportDemandingServer.TryTransformTrefAsAdt(datatype, srcObj.TypeTref.TargetPath, false, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        internal void MIP_TranslateDataTypeReference(AUTOSAR.IVariationPointProxy srcObj, DsddAPI.VariationPointProxy destObj)
        {
            AUTOSAR.IAutosarDataType datatype;
            // This overload reads ImplementationDataTypeRef and raises messages with
            // WhenReferenceInvalid rather than WhenTargetMissing.
            if (!srcObj.ImplementationDataTypeRef.TryGetTarget(out datatype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "Type"))
            {
                return;
            }
            // Only the TryTransformTrefAsIdt path is tried, with no width setter and no
            // TryTransformTrefAsAdt fallback; its result is ignored because nothing follows it.
            ImportDemandingServer.TryTransformTrefAsIdt(datatype, false, destObj, destObj.SetType);
        }
        #endregion

        #region MIP_TranslateSoftwareComponentModule methods
        /// <summary>
        /// Implementation of the meta-model-specific part
        /// </summary>
        internal void MIP_TranslateSoftwareComponentModule(AUTOSAR.ISwComponentType srcObj, DsddAPI.SoftwareComponent destObj)
        {
            // The default module group is connected before the null check, so it happens even when
            // srcObj is null.
            DsddAPI.ModuleGroup dsddModuleGroup = new DsddAPI.ModuleGroup();
            string moduleGroupRNPath = DDServer.GetServer().GetDefaultPath(DsddAPI.ObjectKindEnum._DD_OBJ_MODULE_GROUP);
            // ret is not checked here; the same variable later receives the status from AddModule
            // and AddModuleGroup.
            ushort ret = dsddModuleGroup.ConnectToDDObject(moduleGroupRNPath, true);

            if (srcObj != null)
            {
                string moduleNameTemplate = string.Empty;
                string modGrpName = string.Empty;
                string modName = string.Empty;
                // GetAdminData returns the name template, the module group name and the module
                // name through its ref arguments; a true result selects the admin-data path.
                if (GetAdminData(srcObj.AdminData, ref moduleNameTemplate, ref modGrpName, ref modName))
                {
                    // The module path is relative to the default group. With modGrpName "A/B" and
                    // modName "M" it is "A/B/M". When modGrpName equals the default group path, it
                    // is just "M".
                    string moduleGroupName = (modGrpName == moduleGroupRNPath) ? modName : (modGrpName + "/" + modName);

                    // The false argument is passed as given; a null result means no object exists
                    // at that relative path.
                    DsddAPI.DDObject dsddModule = dsddModuleGroup.GetChildByPath(moduleGroupName, false);

                    if (dsddModule != null)
                    {
                        // An existing module is wrapped by its handle, so its name template is
                        // overwritten with the one from admin data.
                        DsddAPI.Module extModule = new DsddAPI.Module(dsddModule.Handle);
                        extModule.SetModuleInfoNameTemplate(moduleNameTemplate);
                        destObj.SetModuleRef(extModule.NormalizedPath);
                    }
                    else
                    {
                        // A missing path is built one segment at a time: "A/B/M" splits into "A",
                        // "B" and "M". "A" and "B" become nested module groups, and "M" becomes
                        // the module inside "B".
                        string[] groups = moduleGroupName.Split('/');
                        DsddAPI.ModuleGroup parentModuleGroup = dsddModuleGroup;
                        for (int j = 0; j < groups.Length; j++)
                        {
                            // Empty segments, for example from a leading or doubled '/', are
                            // skipped; an empty last segment means no module is created.
                            if (!String.IsNullOrEmpty(groups[j]))
                            {
                                if (j == groups.Length - 1)
                                {
                                    // Only the last segment becomes a module; a nonzero ret or a
                                    // null result is reported with the module name from admin
                                    // data.
                                    DsddAPI.Module extModule = parentModuleGroup.AddModule(groups[j], ref ret, true);
                                    if (ret != 0 || extModule == null)
                                    {
                                        new Messages.ImportCouldNotCreateObject("Module", modName).Submit();
                                    }
                                    else
                                    {
                                        extModule.SetModuleInfoNameTemplate(moduleNameTemplate);
                                        destObj.SetModuleRef(extModule.NormalizedPath);

                                    }
                                }
                                else
                                {
                                    // Each intermediate group becomes the parent for the next
                                    // segment, so the loop descends one level per segment.
                                    DsddAPI.ModuleGroup intermediateModuleGroup = parentModuleGroup.AddModuleGroup(groups[j], ref ret, true);
                                    if (ret != 0)
                                    {
                                        // Failures at group level use the same message and module
                                        // name as module failures.
                                        new Messages.ImportCouldNotCreateObject("Module", modName).Submit();
                                    }
                                    parentModuleGroup = intermediateModuleGroup;
                                }
                            }
                        }
                    }
                }
                else if (srcObj is AUTOSAR.IAtomicSwComponentType)
                {
                    // Reached only when admin data gives no module info. A true result ends the
                    // method, so the SDG cleanup below is skipped on that path.
                    if (MIP_TranslateSoftwareComponentModuleFromRunnable(srcObj as AUTOSAR.IAtomicSwComponentType, destObj, dsddModuleGroup))
                    {
                        return;
                    }
                }

                // Runs whenever the method has not returned early. It removes only the first SDG
                // whose Gid is "edve:ModuleName" from the source model and leaves any later
                // matches in place.
                int aIndex = -1;
                if (srcObj.AdminData != null && srcObj.AdminData.Sdgs != null)
                {
                    foreach (AUTOSAR.ISdg aSdg in srcObj.AdminData.Sdgs)
                    {
                        if (aSdg.Gid == "edve:ModuleName")
                        {
                            // The index is looked up inside the loop, but the removal happens
                            // after the loop ends, so the collection is never changed while it is
                            // being enumerated.
                            aIndex = srcObj.AdminData.Sdgs.IndexOf(aSdg);
                            break;
                        }
                    }
                    if (aIndex != -1)
                    {
                        srcObj.AdminData.Sdgs.RemoveAt(aIndex);
                    }
                }
            }
        }

        /// <remarks>AR40X metamodel specific override</remarks>
        internal bool MIP_TranslateSoftwareComponentModuleFromRunnable(AUTOSAR.IAtomicSwComponentType srcObj, DsddAPI.SoftwareComponent destObj, DsddAPI.ModuleGroup dsddModuleGroup)
        {
            ushort ret = 0;
            // Looks for the first runnable, across all internal behaviors, whose admin data yields
            // no module info.
            foreach (var intBeh in srcObj.InternalBehaviors)
            {
                foreach (var runnable in intBeh.Runnables)
                {
                    string moduleNameTemplate = string.Empty;
                    string modGrpName = string.Empty;
                    string modName = string.Empty;
                    // A single runnable without module admin data makes the whole component get
                    // one module named after its short name.
                    if (!GetAdminData(runnable.AdminData, ref moduleNameTemplate, ref modGrpName, ref modName))
                    {
                        // The module is created under the default group passed in by the caller,
                        // not under a path read from admin data.
                        DsddAPI.Module extModule = dsddModuleGroup.AddModule(srcObj.ShortName, ref ret, true);
                        if (ret == 0 && extModule != null)
                        {
                            // The description is DefaultValueServer.ModuleInfoDescriptionPrefix
                            // followed by the short name, and the name template is the short name
                            // itself.
                            extModule.SetModuleInfoDescription(DefaultValueServer.ModuleInfoDescriptionPrefix + srcObj.ShortName);
                            extModule.SetModuleInfoNameTemplate(srcObj.ShortName);
                            destObj.SetModuleRef(extModule.NormalizedPath);
                        }
                        // Returns true even when the module could not be created, so the caller
                        // still stops. No message is submitted here for that case.
                        return true;
                    }
                }
            }
            // False when there are no runnables or every runnable carries module admin data; the
            // caller then goes on to the SDG cleanup.
            return false;
        }

        /// <remarks>AR40X metamodel specific override</remarks>
        internal void MIP_TranslateSoftwareComponentModule(AUTOSAR.IRunnableEntity srcObj, DsddAPI.Runnable destObj)
        {
            // Methods related to MIP_TranslateSoftwareComponentModule are only valid for SoftwareComponents!
        }

        #endregion
        #region Runnable related methods

        /// <summary>
        /// Translates the argument names of a runnable.
        /// </summary>
        /// <param name="srcObj">The AUTOSAR runnable.</param>
        /// <param name="destObj"> The dsdd runnable.</param>
        internal void MIP_TranslateRunnableOperationArgumentName(AUTOSAR.IRunnableEntity srcObj, DsddAPI.Runnable destObj)
        {
            // With no arguments SetFormalArguments is never called, so the runnable keeps whatever
            // formal arguments it already had.
            if (srcObj.Arguments.Count > 0)
            {
                List<string> globalname = new List<string>();
                foreach (AUTOSAR.IRunnableEntityArgument argument in srcObj.Arguments)
                {
                    // Arguments with a null Symbol are skipped, so the list can be shorter than
                    // srcObj.Arguments. With symbols "a", null, "c", the stored list is ["a",
                    // "c"].
                    if (argument.Symbol != null)
                    {
                        globalname.Add(argument.Symbol);
                    }
                }
                destObj.SetFormalArguments(globalname);
            }
        }

        /// <summary>
        /// Translates exclusive area CanEnterExclusiveAreas relations ship between runnable and exclusive area.
        /// </summary>
        /// <param name="srcObj">The AUTOSAR runnable.</param>
        /// <param name="destObj"> The runnable.</param>
        internal void MIP_TranslateRunnableCanEnter(AUTOSAR.IRunnableEntity srcObj, DsddAPI.Runnable destObj)
        {
            // The conditional CanEnters list takes priority; the plain CanEnterExclusiveAreaRefs
            // list is read only when CanEnters is empty, so the two lists are never combined.
            if (srcObj.CanEnters.Count > 0)
            {
                // Counts areas that were resolved and written; failed entries do not advance it.
                int extAreaIndex = 1;
                foreach (AUTOSAR.IExclusiveAreaRefConditional extArea in srcObj.CanEnters)
                {
                    // Entries with no ExclusiveAreaRef are skipped without any message.
                    if (extArea.ExclusiveAreaRef != null)
                    {
                        var extAreaDef = extArea.ExclusiveAreaRef.Target;
                        if (extAreaDef != null)
                        {
                            // The AUTOSAR exclusive area is mapped to its dictionary counterpart;
                            // a null result means no matching dictionary object was found.
                            DsddAPI.ExclusiveArea targetExclArea = ImportDemandingServer.GetExclusiveArea(extAreaDef);
                            if (targetExclArea != null)
                            {
                                // The first resolved area is written at slot 0 and later ones at
                                // their counter value. Three resolvable areas land at slots 0, 2
                                // and 3, and slot 1 is not written.
                                if (extAreaIndex == 1)
                                {
                                    destObj.SetCanEnterExclusiveAreaRef(0, targetExclArea.NormalizedPath);
                                }
                                else
                                {
                                    destObj.SetCanEnterExclusiveAreaRef(extAreaIndex, targetExclArea.NormalizedPath);
                                }
                                // A reference outside the runnable's context is kept as written;
                                // it only adds a warning.
                                if (destObj.CheckIfRefIsOutsideContext("CanEnterExclusiveAreaRef", targetExclArea.NormalizedPath) == DsddAPI.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                                {
                                    new Messages.ImportReferenceOutsideContextWarningMessage(destObj, targetExclArea.NormalizedPath, "CanEnterExclusiveAreaRef", destObj.Name).Submit();
                                }
                                extAreaIndex++;
                            }
                            else
                            {
                                // The AUTOSAR target exists but has no dictionary exclusive area;
                                // the error names the reference's target path.
                                new Messages.ImportInvalidReferenceErrorMessage(destObj, "CanEnterExclusiveAreaRefs", extArea.ExclusiveAreaRef.TargetPath, "ExclusiveArea", "CanEnterExclusiveAreaRef").Submit();
                            }
                        }
                        else
                        {
                            // The reference target could not be resolved in the AUTOSAR model; the
                            // same error is reported as when the dictionary lookup fails.
                            new Messages.ImportInvalidReferenceErrorMessage(destObj, "CanEnterExclusiveAreaRefs", extArea.ExclusiveAreaRef.TargetPath, "ExclusiveArea", "CanEnterExclusiveAreaRef").Submit();
                        }
                    }
                }
            }
            else if (srcObj.CanEnterExclusiveAreaRefs.Count > 0)
            {
                // Fallback list of plain object references. The entries are not null-checked here,
                // and the slot numbering is the same as in the CanEnters branch.
                int extAreaIndex = 1;
                foreach (AUTOSAR.IExclusiveAreaObjectRef extArea in srcObj.CanEnterExclusiveAreaRefs)
                {
                    AUTOSAR.IExclusiveArea extAreaDef = extArea.Target;
                    if (extAreaDef != null)
                    {
                        DsddAPI.ExclusiveArea targetExclArea = ImportDemandingServer.GetExclusiveArea(extAreaDef);
                        if (targetExclArea != null)
                        {
                            if (extAreaIndex == 1)
                            {
                                destObj.SetCanEnterExclusiveAreaRef(0, targetExclArea.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetCanEnterExclusiveAreaRef(extAreaIndex, targetExclArea.NormalizedPath);
                            }
                            if (destObj.CheckIfRefIsOutsideContext("CanEnterExclusiveAreaRef", targetExclArea.NormalizedPath) == DsddAPI.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, targetExclArea.NormalizedPath, "CanEnterExclusiveAreaRef", destObj.Name).Submit();
                            }
                            extAreaIndex++;
                        }
                        else
                        {
                            // Same error as for an unresolved target below, using the plain
                            // reference's target path.
                            new Messages.ImportInvalidReferenceErrorMessage(destObj, "CanEnterExclusiveAreaRefs", extArea.TargetPath, "ExclusiveArea", "CanEnterExclusiveAreaRef").Submit();
                        }
                    }
                    else
                    {
                        new Messages.ImportInvalidReferenceErrorMessage(destObj, "CanEnterExclusiveAreaRefs", extArea.TargetPath, "ExclusiveArea", "CanEnterExclusiveAreaRef").Submit();
                    }
                }
            }
        }

        /// <summary>
        /// Translates the RunsInside relations ship between runnable and exclusive area.
        /// </summary>
        /// <param name="srcObj">The AUTOSAR runnable.</param>
        /// <param name="destObj"> The dsdd runnable.</param>
        internal void MIP_TranslateRunnableRunsInside(AUTOSAR.IRunnableEntity srcObj, DsddAPI.Runnable destObj)
        {
            // Same pattern as the CanEnter translation: the conditional RunsInsides list is used
            // when it has entries, otherwise RunsInsideExclusiveAreaRefs.
            if (srcObj.RunsInsides.Count > 0)
            {
                // Shares the slot numbering rule: the first resolved area goes to slot 0 and later
                // ones to 2, 3 and so on.
                int extAreaIndex = 1;
                foreach (AUTOSAR.IExclusiveAreaRefConditional extArea in srcObj.RunsInsides)
                {
                    // Conditional entries without an ExclusiveAreaRef are skipped without a
                    // message.
                    if (extArea.ExclusiveAreaRef != null)
                    {
                        var extAreaDef = extArea.ExclusiveAreaRef.Target;
                        if (extAreaDef != null)
                        {
                            DsddAPI.ExclusiveArea targetExclArea = ImportDemandingServer.GetExclusiveArea(extAreaDef);
                            if (targetExclArea != null)
                            {
                                if (extAreaIndex == 1)
                                {
                                    destObj.SetRunsInExclusiveAreaRef(0, targetExclArea.NormalizedPath);
                                }
                                else
                                {
                                    destObj.SetRunsInExclusiveAreaRef(extAreaIndex, targetExclArea.NormalizedPath);
                                }
                                // An out-of-context reference is still stored; only a warning is
                                // added.
                                if (destObj.CheckIfRefIsOutsideContext("RunsInExclusiveAreaRef", targetExclArea.NormalizedPath) == DsddAPI.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                                {
                                    new Messages.ImportReferenceOutsideContextWarningMessage(destObj, targetExclArea.NormalizedPath, "RunsInExclusiveAreaRef", destObj.Name).Submit();
                                }
                                extAreaIndex++;
                            }
                            else
                            {
                                // In this branch the message names "RunsInExclusiveAreaRef" as the
                                // source property.
                                new Messages.ImportInvalidReferenceErrorMessage(destObj, "RunsInExclusiveAreaRef", extArea.ExclusiveAreaRef.TargetPath, "ExclusiveArea", "RunsInExclusiveAreaRef").Submit();
                            }
                        }
                        else
                        {
                            new Messages.ImportInvalidReferenceErrorMessage(destObj, "RunsInExclusiveAreaRef", extArea.ExclusiveAreaRef.TargetPath, "ExclusiveArea", "RunsInExclusiveAreaRef").Submit();
                        }
                    }
                }
            }
            else if (srcObj.RunsInsideExclusiveAreaRefs.Count > 0)
            {
                // Fallback branch, reached only when RunsInsides is empty.
                int extAreaIndex = 1;
                foreach (AUTOSAR.IExclusiveAreaObjectRef extArea in srcObj.RunsInsideExclusiveAreaRefs)
                {
                    AUTOSAR.IExclusiveArea extAreaDef = extArea.Target;
                    if (extAreaDef != null)
                    {
                        DsddAPI.ExclusiveArea targetExclArea = ImportDemandingServer.GetExclusiveArea(extAreaDef);
                        if (targetExclArea != null)
                        {
                            if (extAreaIndex == 1)
                            {
                                destObj.SetRunsInExclusiveAreaRef(0, targetExclArea.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetRunsInExclusiveAreaRef(extAreaIndex, targetExclArea.NormalizedPath);
                            }
                            if (destObj.CheckIfRefIsOutsideContext("RunsInExclusiveAreaRef", targetExclArea.NormalizedPath) == DsddAPI.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, targetExclArea.NormalizedPath, "RunsInExclusiveAreaRef", destObj.Name).Submit();
                            }
                            extAreaIndex++;
                        }
                        else
                        {
                            // In this branch the message names "RunsInsideExclusiveAreaRefs" as
                            // the source property, matching the list that was read.
                            new Messages.ImportInvalidReferenceErrorMessage(destObj, "RunsInsideExclusiveAreaRefs", extArea.TargetPath, "ExclusiveArea", "RunsInExclusiveAreaRef").Submit();
                        }
                    }
                    else
                    {
                        new Messages.ImportInvalidReferenceErrorMessage(destObj, "RunsInsideExclusiveAreaRefs", extArea.TargetPath, "ExclusiveArea", "RunsInExclusiveAreaRef").Submit();
                    }
                }
            }
        }

        /// <summary>
        /// Reports unsupported elements of a runnable.
        /// </summary>
        /// <param name="srcObj">The AUTOSAR runnable.</param>
        /// <param name="destObj"> The dsdd runnable.</param>
        internal void MIP_TranslateRunnableNotSupportedElement(AUTOSAR.IRunnableEntity srcObj, DsddAPI.Runnable destObj)
        {
            // Data Receive Point By Values
            if (srcObj.DataReceivePointByValues.Count > 0)
            {
                // Nothing is translated here; one message is submitted when the runnable has any
                // number of these points.
                new Messages.ImportUnsupportedAutosarObject(destObj, "DATA-RECEIVE-POINT-BY-VALUES").Submit();
            }

            // External Triggering Points
            if (srcObj.ExternalTriggeringPoints.Count > 0)
            {
                // As above, a single message covers all external triggering points of the
                // runnable.
                new Messages.ImportUnsupportedAutosarObject(destObj, "EXTERNAL-TRIGGERING-POINTS").Submit();
            }
        }
        #endregion
    }
}
