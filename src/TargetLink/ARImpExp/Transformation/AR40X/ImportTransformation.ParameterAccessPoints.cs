/*
 * Translates AUTOSAR parameter accesses of a runnable into TargetLink data dictionary access
 * objects, and copies file names, the symbol and admin data settings of a software component
 * before translating its first internal behavior. MIP_TranslateParameterAccessPoint first sorts
 * each parameter access into one of three lists: port-based accesses, shared variable accesses and
 * per-instance variable accesses. It then handles each non-empty list the same way: it gets or
 * creates the matching container under the runnable, creates one object per entry, and sets
 * references, return value provision and axis sets. The two
 * MIP_CallTransformationForSwcInternalBehavior overloads resolve file names through the enclosing
 * package and call TranslateSoftwareComponentAdminData before translating the first internal
 * behavior. TranslateSoftwareComponentAdminData changes the source model: it removes each admin
 * data entry it consumes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using RteApiReturnValueProvisionEnum = torneTec.TargetLink.DDAPI.RteApiReturnValueProvisionEnum;
using Variable = torneTec.TargetLink.DDAPI.Variable;
using VariableClass = torneTec.TargetLink.DDAPI.VariableClass;
using DDObject = torneTec.TargetLink.DDAPI.DDObject;
using CalPrmElement = torneTec.TargetLink.DDAPI.CalPrmElement;
using RequireCalPrmPort = torneTec.TargetLink.DDAPI.RequireCalPrmPort;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        // =====================================================================================================
        // begin of user generated section: MyCode

        // *****************************************************************************************************
        // transformation method(s)

        internal void MIP_TranslateParameterAccessPoint(IRunnableEntity srcObj, torneTec.TargetLink.DDAPI.Runnable destObj)
        {
            // One status variable is passed by ref to every container getter in this method and is
            // never reset here. Only the variable class lookup below actually checks its value.
            ushort ReturnCode = 0;
            // Accesses are collected first and created afterwards, so each container is fetched or
            // created once, and only when at least one access needs it.
            var localCalPrmAccessPointList = new List<IParameterAccess>();
            var sharedVariableAccessPointList = new List<IParameterAccess>();
            var perInstanceVariableAccessPointList = new List<IParameterAccess>();

            // Each access lands in at most one list. An access whose variable lookup fails, or
            // whose variable class matches neither pattern, is not translated at all.
            foreach (IParameterAccess mipParameterAccess in srcObj.ParameterAccesss)
            {
                // Without an accessed parameter there is nothing to classify, so an error is
                // reported and no object is created.
                if (mipParameterAccess.AccessedParameter == null)
                {
                    new ImportMissingAutosarElementErrorMessage(destObj, "PARAMETER-ACCESS", mipParameterAccess.ShortName, "ACCESSED-PARAMETER").Submit();
                }
                else if (mipParameterAccess.AccessedParameter.LocalParameterRef != null && mipParameterAccess.AccessedParameter.LocalParameterRef.Target != null)
                {
                    // A local parameter ref with a resolved target is classified by the variable
                    // class of its TargetLink variable. This is what later lets the shared and
                    // per-instance loops dereference the ref without a null check.
                    IParameterDataPrototype mipParameterDataPrototype = mipParameterAccess.AccessedParameter.LocalParameterRef.TargetAsParameterDataPrototype;
                    // If no TargetLink variable exists for the prototype, an invalid reference is
                    // reported and the access is dropped before classification.
                    Variable tlVariable = ImportDemandingServer.GetVariable(mipParameterDataPrototype);
                    if (tlVariable == null)
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "PARAMETER-ACCESS", mipParameterAccess.AccessedParameter.LocalParameterRef.TargetPath, "ParameterDataPrototype", "VariableRef").Submit();
                    }
                    else
                    {
                        // The class is used only when the lookup returns status 0 and a non-null
                        // class.
                        VariableClass variableClass = tlVariable.GetClassTarget(ref ReturnCode);
                        if (ReturnCode == 0 && variableClass != null)
                        {
                            // This is a substring match on the normalized class path, and the
                            // shared class is tested first. A path that contains both names
                            // therefore goes to the shared list.
                            if (variableClass.NormalizedPath.Contains(DefaultValueServer.SharedCalPrmVariableClass))
                            {
                                sharedVariableAccessPointList.Add(mipParameterAccess);
                            }
                            else if (variableClass.NormalizedPath.Contains(DefaultValueServer.PerInstanceCalPrmVariableClass))
                            {
                                perInstanceVariableAccessPointList.Add(mipParameterAccess);
                            }
                        }
                    }
                }
                else if (mipParameterAccess.AccessedParameter.AutosarParameterIref != null)
                {
                    // Port-based calibration accesses are only collected here. Their instance ref
                    // parts are validated in the creation loop below.
                    localCalPrmAccessPointList.Add(mipParameterAccess);
                }
                else
                {
                    // This case also catches a local parameter ref whose target did not resolve,
                    // when no instance ref is present. It gets the same error as a missing
                    // accessed parameter.
                    new ImportMissingAutosarElementErrorMessage(destObj, "PARAMETER-ACCESS", mipParameterAccess.ShortName, "ACCESSED-PARAMETER").Submit();
                }
            }

            if (localCalPrmAccessPointList.Count > 0)
            {
                // If the container does not exist yet, it is created and fetched again, because
                // the new access points need its handle.
                DDObject localCalPrmAccessPoints = destObj.GetCalPrmAccessPoints(ref ReturnCode);
                if (localCalPrmAccessPoints == null)
                {
                    destObj.CreateCalPrmAccessPoints();
                    localCalPrmAccessPoints = destObj.GetCalPrmAccessPoints(ref ReturnCode);
                }

                foreach (IParameterAccess localCal in localCalPrmAccessPointList)
                {
                    // The access point is created and identified before its references are
                    // checked. It therefore stays in the data dictionary even if the checks below
                    // report errors.
                    torneTec.TargetLink.DDAPI.CalPrmAccessPoint ddObject = ImportDemandingServer.CreateCalPrmAccessPoint(localCal, localCalPrmAccessPoints.Handle);
                    TranslateIdentifiable(localCal, ddObject);

                    // A missing ref and a ref whose target did not resolve are both reported as a
                    // missing element. The port check below still runs.
                    if (localCal.AccessedParameter.AutosarParameterIref.TargetDataPrototypeRef == null || localCal.AccessedParameter.AutosarParameterIref.TargetDataPrototypeRef.Target == null)
                    {
                        new ImportMissingAutosarElementErrorMessage(destObj, "PARAMETER-ACCESS", localCal.ShortName, "AccessedParameter.AutosarParameterIref.TargetDataPrototypeRef").Submit();
                    }
                    else
                    {
                        IParameterDataPrototype mipParameterDataPrototype = localCal.AccessedParameter.AutosarParameterIref.TargetDataPrototypeRef.TargetAsParameterDataPrototype;
                        // The calibration element is looked up from the prototype and linked by
                        // its normalized path. A failed lookup leaves the ref unset.
                        CalPrmElement tlCalPrmElement = ImportDemandingServer.GetCalPrmElement(mipParameterDataPrototype);
                        if (tlCalPrmElement == null)
                        {
                            new ImportInvalidReferenceErrorMessage(destObj, "PARAMETER-ACCESS", localCal.AccessedParameter.AutosarParameterIref.TargetDataPrototypeRef.TargetPath, "ParameterDataPrototype", "CalPrmElementRef").Submit();
                        }
                        else
                        {
                            ddObject.SetCalPrmElementRef(tlCalPrmElement.NormalizedPath);
                        }
                    }

                    // A ref whose target is not available as an R-port prototype counts as
                    // missing.
                    if (localCal.AccessedParameter.AutosarParameterIref.PortPrototypeRef == null || localCal.AccessedParameter.AutosarParameterIref.PortPrototypeRef.TargetAsRPortPrototype == null)
                    {
                        new ImportMissingAutosarElementErrorMessage(destObj, "PARAMETER-ACCESS", localCal.ShortName, "AccessedParameter.AutosarParameterIref.PortPrototypeRef").Submit();
                    }
                    else
                    {
                        IRPortPrototype mipRPortPrototype = localCal.AccessedParameter.AutosarParameterIref.PortPrototypeRef.TargetAsRPortPrototype;
                        // The require calibration port is found from the R-port prototype and
                        // linked by its normalized path.
                        RequireCalPrmPort tlRequireCalPrmPort = ImportDemandingServer.GetRequireCalPrmPort(mipRPortPrototype);
                        if (tlRequireCalPrmPort == null)
                        {
                            new ImportInvalidReferenceErrorMessage(destObj, "PARAMETER-ACCESS", localCal.AccessedParameter.AutosarParameterIref.PortPrototypeRef.TargetPath, "R-PORT-PROTOTYPE", "RequireCalPrmPortRef").Submit();
                        }
                        else
                        {
                            ddObject.SetRequireCalPrmPortRef(tlRequireCalPrmPort.NormalizedPath);
                        }
                    }

                    // Return value provision is set only when the source states one. The source
                    // value is mapped to the TargetLink enum through the dictionary.
                    if (localCal.HasReturnValueProvision)
                    {
                        ddObject.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[localCal.ReturnValueProvision]);
                    }

                    // Only axis sets that contain at least one axis are translated. Null props, a
                    // null set and an empty axis list all skip this block.
                    ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps(localCal);
                    if (swDataDefProps != null)
                    {
                        if (swDataDefProps.SwCalprmAxisSet?.SwCalprmAxis != null && swDataDefProps.SwCalprmAxisSet.SwCalprmAxis.Count > 0)
                        {
                            torneTec.TargetLink.DDAPI.SwCalprmAxisSet swCalprmAxisSet;
                            ushort ddError = 0;

                            // A nonzero error code from the getter is taken to mean the axis set
                            // does not exist yet. It is then created and fetched again.
                            swCalprmAxisSet = ddObject.GetSwCalprmAxisSet(ref ddError);
                            if (ddError != 0)
                            {
                                ddError = ddObject.CreateSwCalprmAxisSet();
                                swCalprmAxisSet = ddObject.GetSwCalprmAxisSet(ref ddError);
                            }

                            // Both translations write into the same TargetLink axis set, first the
                            // axis set content and then the axis type props.
                            Translate_SwCalprmAxisSet(swDataDefProps.SwCalprmAxisSet, swCalprmAxisSet);
                            Translate_AxisSwCalprmAxisTypeProps(swDataDefProps.SwCalprmAxisSet, swCalprmAxisSet);
                        }
                    }
                }
            }

            if (sharedVariableAccessPointList.Count > 0)
            {
                // The shared variable accesses container is got or created under the runnable in
                // the same way as the calibration access points.
                DDObject localSharedVariableAccessPoints = destObj.GetSharedCalPrmVariableAccesses(ref ReturnCode);
                if (localSharedVariableAccessPoints == null)
                {
                    destObj.CreateSharedCalPrmVariableAccesses();
                    localSharedVariableAccessPoints = destObj.GetSharedCalPrmVariableAccesses(ref ReturnCode);
                }

                foreach (IParameterAccess mipVariableAccess in sharedVariableAccessPointList)
                {
                    // The object is created and identified first, and its variable ref is set
                    // afterwards.
                    torneTec.TargetLink.DDAPI.SharedCalPrmVariableAccess tlSharedVariableAccess = ImportDemandingServer.CreateSharedCalPrmVariableAccess(mipVariableAccess, localSharedVariableAccessPoints.Handle);
                    TranslateIdentifiable(mipVariableAccess, tlSharedVariableAccess);

                    // The ref and its target are known to be non-null, because this list is filled
                    // only in the branch that checked both.
                    IParameterDataPrototype mipParameterDataPrototype = mipVariableAccess.AccessedParameter.LocalParameterRef.TargetAsParameterDataPrototype;
                    Variable tlVariable = ImportDemandingServer.GetVariable(mipParameterDataPrototype);
                    // The variable lookup already succeeded during classification, but its result
                    // is checked again here before the ref is set.
                    if (tlVariable == null)
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "PARAMETER-ACCESS", mipVariableAccess.AccessedParameter.LocalParameterRef.TargetPath, "ParameterDataPrototype", "VariableRef").Submit();
                    }
                    else
                    {
                        tlSharedVariableAccess.SetVariableRef(tlVariable.NormalizedPath);
                    }

                    // The return value provision mapping matches the calibration access point
                    // case.
                    if (mipVariableAccess.HasReturnValueProvision)
                    {
                        tlSharedVariableAccess.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[mipVariableAccess.ReturnValueProvision]);
                    }

                    ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps(mipVariableAccess);
                    if (swDataDefProps != null)
                    {
                        // Axis set handling is the same as for calibration access points: get,
                        // create on a nonzero error code, then translate both parts.
                        if (swDataDefProps.SwCalprmAxisSet?.SwCalprmAxis != null && swDataDefProps.SwCalprmAxisSet.SwCalprmAxis.Count > 0)
                        {
                            torneTec.TargetLink.DDAPI.SwCalprmAxisSet swCalprmAxisSet;
                            ushort ddError = 0;

                            swCalprmAxisSet = tlSharedVariableAccess.GetSwCalprmAxisSet(ref ddError);
                            if (ddError != 0)
                            {
                                ddError = tlSharedVariableAccess.CreateSwCalprmAxisSet();
                                swCalprmAxisSet = tlSharedVariableAccess.GetSwCalprmAxisSet(ref ddError);
                            }

                            Translate_SwCalprmAxisSet(swDataDefProps.SwCalprmAxisSet, swCalprmAxisSet);
                            Translate_AxisSwCalprmAxisTypeProps(swDataDefProps.SwCalprmAxisSet, swCalprmAxisSet);
                        }
                    }
                }
            }

            if (perInstanceVariableAccessPointList.Count > 0)
            {
                // Per-instance accesses follow the shared variable pattern, using their own
                // container and access type.
                DDObject perInstanceVariableAccessPoints = destObj.GetPerInstanceCalPrmVariableAccesses(ref ReturnCode);
                if (perInstanceVariableAccessPoints == null)
                {
                    destObj.CreatePerInstanceCalPrmVariableAccesses();
                    perInstanceVariableAccessPoints = destObj.GetPerInstanceCalPrmVariableAccesses(ref ReturnCode);
                }

                foreach (IParameterAccess mipVariableAccess in perInstanceVariableAccessPointList)
                {
                    torneTec.TargetLink.DDAPI.PerInstanceCalPrmVariableAccess tlPerInstanceVariableAccess = ImportDemandingServer.CreatePerInstanceCalPrmVariableAccess(mipVariableAccess, perInstanceVariableAccessPoints.Handle);
                    TranslateIdentifiable(mipVariableAccess, tlPerInstanceVariableAccess);

                    // As in the shared loop, the local ref is known to be resolved because of how
                    // the list was filled.
                    IParameterDataPrototype mipParameterDataPrototype = mipVariableAccess.AccessedParameter.LocalParameterRef.TargetAsParameterDataPrototype;
                    Variable tlVariable = ImportDemandingServer.GetVariable(mipParameterDataPrototype);
                    if (tlVariable == null)
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "PARAMETER-ACCESS", mipVariableAccess.AccessedParameter.LocalParameterRef.TargetPath, "ParameterDataPrototype", "VariableRef").Submit();
                    }
                    else
                    {
                        tlPerInstanceVariableAccess.SetVariableRef(tlVariable.NormalizedPath);
                    }

                    if (mipVariableAccess.HasReturnValueProvision)
                    {
                        tlPerInstanceVariableAccess.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[mipVariableAccess.ReturnValueProvision]);
                    }

                    ISwDataDefPropsConditional swDataDefProps = GetSwDataDefProps(mipVariableAccess);
                    if (swDataDefProps != null)
                    {
                        // Per-instance accesses receive the same axis set treatment as the other
                        // two kinds.
                        if (swDataDefProps.SwCalprmAxisSet?.SwCalprmAxis != null && swDataDefProps.SwCalprmAxisSet.SwCalprmAxis.Count > 0)
                        {
                            torneTec.TargetLink.DDAPI.SwCalprmAxisSet swCalprmAxisSet;
                            ushort ddError = 0;

                            swCalprmAxisSet = tlPerInstanceVariableAccess.GetSwCalprmAxisSet(ref ddError);
                            if (ddError != 0)
                            {
                                ddError = tlPerInstanceVariableAccess.CreateSwCalprmAxisSet();
                                swCalprmAxisSet = tlPerInstanceVariableAccess.GetSwCalprmAxisSet(ref ddError);
                            }

                            Translate_SwCalprmAxisSet(swDataDefProps.SwCalprmAxisSet, swCalprmAxisSet);
                            Translate_AxisSwCalprmAxisTypeProps(swDataDefProps.SwCalprmAxisSet, swCalprmAxisSet);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// This overload is for atomic components. The loop walks parent elements upward until it
        /// reaches a package or runs out of parents.
        /// </summary>
        internal void MIP_CallTransformationForSwcInternalBehavior(IAtomicSwComponentType srcObj, torneTec.TargetLink.DDAPI.SoftwareComponent destObj)
        {
            IAutosarObjectBase tmpParent = srcObj;
            while (!(tmpParent is IArPackage) && tmpParent != null)
            {
                tmpParent = tmpParent.ParentElement;
            }

            // File names are stored only when the SaveFileNames option is on and an enclosing
            // package was found.
            if (Options.GetOptions().SaveFileNames && tmpParent is IArPackage arPackage)
            {
                string fileName;
                // The file name of the merged internal behavior, when there is one, becomes the
                // internal behavior file name.
                fileName = ARServer.GetServer().GetFileNameForMergedIB(srcObj);
                if (!string.IsNullOrEmpty(fileName))
                {
                    destObj.SetInternalBehaviorFileName(fileName);
                }

                IArPackage iArpackage = tmpParent as IArPackage;
                // If the component is not a package element, the as-cast passes null for the
                // element.
                string componentFileName = ARServer.GetServer().GetFileNameForAutosarPackage(iArpackage, srcObj as IArPackage_Element);
                if (!string.IsNullOrEmpty(componentFileName))
                {
                    destObj.SetComponentFileName(componentFileName);

                    // The component file name serves as the fallback. For example, with no merged
                    // internal behavior file but a component file name, both fields get the
                    // component file name.
                    if (string.IsNullOrEmpty(fileName))
                    {
                        destObj.SetInternalBehaviorFileName(componentFileName);
                    }
                }
            }
            // The symbolic name is set only for a non-empty symbol.
            if (srcObj.SymbolProps != null && srcObj.SymbolProps.Symbol != null && !string.IsNullOrEmpty(srcObj.SymbolProps.Symbol))
            {
                destObj.SetSymbolicName(srcObj.SymbolProps.Symbol);
            }

            // Admin data is applied before the internal behavior is translated, and it removes the
            // consumed entries from the source component.
            this.TranslateSoftwareComponentAdminData(srcObj, destObj);


            // Only the first internal behavior is translated. If there is more than one, an error
            // naming the first is submitted, and translation still continues with it.
            int swcInternalBehaviorsCount = srcObj.InternalBehaviors.Count;
            if (swcInternalBehaviorsCount > 0)
            {
                if (swcInternalBehaviorsCount > 1)
                {
                    new ImportSoftwareComponentMultipleInternalBehaviorsErrorMessage(destObj, destObj.Name, srcObj.InternalBehaviors[0].ShortName).Submit();
                }
                this.AR2DD_SwcInternalBehavior(srcObj.InternalBehaviors[0], destObj);
            }
        }
        /// <summary>
        /// This overload is for adaptive components. It uses an explicit cast to package element,
        /// sets no symbolic name, and uses the adaptive internal behavior translation.
        /// </summary>
        internal void MIP_CallTransformationForSwcInternalBehavior(IAdaptiveApplicationSwComponentType srcObj, torneTec.TargetLink.DDAPI.SoftwareComponent destObj)
        {
            IAutosarObjectBase tmpParent = srcObj;
            while (!(tmpParent is IArPackage) && tmpParent != null)
            {
                tmpParent = tmpParent.ParentElement;
            }

            if (Options.GetOptions().SaveFileNames && tmpParent is IArPackage arPackage)
            {
                string fileName;
                fileName = ARServer.GetServer().GetFileNameForMergedIB(srcObj);
                if (!string.IsNullOrEmpty(fileName))
                {
                    destObj.SetInternalBehaviorFileName(fileName);
                }

                IArPackage iArpackage = tmpParent as IArPackage;
                // Unlike the atomic overload, this direct cast throws if the component is not a
                // package element.
                string componentFileName = ARServer.GetServer().GetFileNameForAutosarPackage(iArpackage, (IArPackage_Element)srcObj);
                if (!string.IsNullOrEmpty(componentFileName))
                {
                    destObj.SetComponentFileName(componentFileName);

                    if (string.IsNullOrEmpty(fileName))
                    {
                        destObj.SetInternalBehaviorFileName(componentFileName);
                    }
                }
            }

            this.TranslateSoftwareComponentAdminData(srcObj, destObj);

            int swcInternalBehaviorsCount = srcObj.InternalBehaviors.Count;
            if (swcInternalBehaviorsCount > 0)
            {
                if (swcInternalBehaviorsCount > 1)
                {
                    new ImportSoftwareComponentMultipleInternalBehaviorsErrorMessage(destObj, destObj.Name, srcObj.InternalBehaviors[0].ShortName).Submit();
                }
                // Only the first adaptive internal behavior is translated, after the same
                // multiple-behaviors check.
                this.MIP_TranslateAdaptiveSwcInternalBehavior(srcObj.InternalBehaviors[0], destObj);
            }
        }

        /// <summary>
        /// Checks for admin data to set <see cref=" torneTec.TargetLink.DDAPI.SoftwareComponent.AutoCreatedPIMNameTemplate"/> and <see cref=" torneTec.TargetLink.DDAPI.SoftwareComponent.AutoCreatedPIMSwAddrMethodRef"/>.
        /// </summary>
        /// <param name="srcObj">AUTOSAR software component object</param>
        /// <param name="destObj">Target for admin data settings, TargetLink software component object</param>
        internal void TranslateSoftwareComponentAdminData(ISwComponentType srcObj, torneTec.TargetLink.DDAPI.SoftwareComponent destObj)
        {
            // These three values record which SD inside which SDG to delete once the scan has
            // finished.
            bool resetSdg = false;
            int parentIndex = -1;
            int indexModify = -1;

            // The first pass handles the PIM name template entry.
            if (srcObj.AdminData != null && srcObj.AdminData.Sdgs != null && srcObj.AdminData.Sdgs.Count > 0)
            {
                foreach (ISdg sdg in srcObj.AdminData.Sdgs)
                {
                    // Only SDGs with the tagged string value GID are searched. The break below
                    // exits only the inner loop, so later SDGs are still scanned.
                    if (sdg.Gid == "edve:taggedStringValue")
                    {
                        foreach (ISd sd in sdg.ChoiceItems.GetSubcollection<ISd>())
                        {
                            if (sd.Gid == "AutoCreatedPIMNameTemplate")
                            {
                                // If a later SDG also holds this entry, its value overwrites the
                                // template and its indices overwrite these. Only that last match
                                // is then removed.
                                destObj.SetAutoCreatedPIMNameTemplate(sd.Value);

                                // The SDG position is looked up again so that removal can take
                                // place after the enumeration has ended.
                                parentIndex = srcObj.AdminData.Sdgs.IndexOf(sdg);
                                // The index is taken from the ISd subcollection, the same
                                // collection it is later removed from.
                                indexModify = srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISd>().IndexOf(sd);
                                resetSdg = true;

                                break;
                            }
                        }
                    }
                }
            }

            // Removal waits until the loops have finished, so the enumerated collections are not
            // changed during enumeration.
            if (resetSdg && parentIndex != -1 && indexModify != -1)
            {
                // delete the modified element
                srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISd>().RemoveAt(indexModify);

                // eventually remove also the parent element
                if (srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISd>().Count == 0 && srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISdg>().Count == 0)
                {
                    // The parent SDG is removed only when it holds neither SDs nor nested SDGs.
                    // Other choice item kinds are not counted.
                    srcObj.AdminData.Sdgs.RemoveAt(parentIndex);
                }
            }

            // The state is reset so the second pass starts clean. The first pass's deletion has
            // already taken effect.
            resetSdg = false;
            parentIndex = -1;
            indexModify = -1;

            // The second pass handles the PIM address method entry in the same way.
            if (srcObj.AdminData != null && srcObj.AdminData.Sdgs != null && srcObj.AdminData.Sdgs.Count > 0)
            {
                foreach (ISdg sdg in srcObj.AdminData.Sdgs)
                {
                    if (sdg.Gid == "edve:taggedStringValue")
                    {
                        foreach (ISd sd in sdg.ChoiceItems.GetSubcollection<ISd>())
                        {
                            if (sd.Gid == "AutoCreatedPIMSwAddrMethod")
                            {
                                // The address method path is rooted at the data dictionary pool
                                // path.
                                torneTec.TargetLink.DDAPI.Pool pool = DDServer.GetServer().Pool;

                                torneTec.TargetLink.DDAPI.SwAddrMethod pimSwAddrMethod = new torneTec.TargetLink.DDAPI.SwAddrMethod();
                                // No separator is inserted before the value. A value of "/Ram"
                                // therefore gives pool path + "/Autosar/SwAddrMethods/Ram". The
                                // ref is set only when the connect call returns 0.
                                if (pimSwAddrMethod.ConnectToDDObject(pool.Path + "/Autosar/SwAddrMethods" + sd.Value, true) == 0 && pimSwAddrMethod != null)
                                {
                                    destObj.SetAutoCreatedPIMSwAddrMethodRef(pimSwAddrMethod.NormalizedPath);
                                }

                                // The entry is marked for removal whether or not the connection
                                // succeeded.
                                parentIndex = srcObj.AdminData.Sdgs.IndexOf(sdg);
                                indexModify = srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISd>().IndexOf(sd);
                                resetSdg = true;

                                break;
                            }
                        }
                    }
                }
            }

            // The deletion and parent cleanup match the first pass.
            if (resetSdg && parentIndex != -1 && indexModify != -1)
            {
                // delete the modified element
                srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISd>().RemoveAt(indexModify);

                // eventually remove also the parent element
                if (srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISd>().Count == 0 && srcObj.AdminData.Sdgs[parentIndex].ChoiceItems.GetSubcollection<ISdg>().Count == 0)
                {
                    // Removing the SDG shifts the indices of the SDGs after it. This is harmless
                    // here because no stored index is used afterwards.
                    srcObj.AdminData.Sdgs.RemoveAt(parentIndex);
                }
            }
        }
        // *****************************************************************************************************
        // end of user generated section
        // =====================================================================================================
    }
}
