/*
 * Copies AUTOSAR 4.0.3 source objects into their data dictionary counterparts. The objects covered
 * are connectors, com spec properties, executables, system constants, variants and triggering
 * points. Each AR2DD_ method takes a source and an already created destination. Most of them run
 * TranslateIdentifiable first, then the type-specific content, then TranslateAdminData last. A
 * reference is resolved in two steps: first the source reference's target, then the matching
 * dictionary object through ImportDemandingServer, whose NormalizedPath is written into the
 * destination. Failed lookups and failed parses submit error messages instead of throwing, so
 * translation continues with the remaining fields.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.V403;
using Messages = torneTec.TargetLink.ARImpExp.Messages;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Sets the persistency data element reference and the constant reference; the element
        /// reference is written only when both the source target and its dictionary counterpart are
        /// found.
        /// </summary>
        internal void AR2DD_PersistencyDataRequiredComSpec(IPersistencyDataRequiredComSpec srcObj, DD.PersistencyDataRequiredComSpec destObj)
        {
            IPersistencyDataElement persistencyDataElement;
            // The WhenTargetMissing option and the two field names are handed to TryGetTarget, so
            // any message for an unresolved target comes from that call and not from this method.
            var ret = srcObj.DataElementRef.TryGetTarget(out persistencyDataElement, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "PersistencyDataElementRef", "DataElementRef");
            if (ret)
            {
                // The source element can resolve while no dictionary object corresponds to it;
                // that case is reported here with the source path, and the destination reference
                // stays unset.
                var persistencyDataElement2 = ImportDemandingServer.GetPersistencyDataElement(persistencyDataElement);
                if (persistencyDataElement2 != null)
                {
                    destObj.SetPersistencyDataElementRef(persistencyDataElement2.NormalizedPath);
                }
                else
                {
                    new Messages.ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "PersistencyDataElement", "PersistencyDataElementRef").Submit();
                }
            }

            // Runs even when the data element reference could not be resolved, so a broken
            // reference does not block the constant reference.
            MIP_TranslateConstantReference(srcObj, destObj);
        }

        /// <summary>
        /// Writes one ServiceInterfaceRef per source reference that resolves to a dictionary
        /// service interface.
        /// </summary>
        internal void AR2DD_ServiceInterfacePedigree(IServiceInterfacePedigree srcObj, DD.ServiceInterfacePedigree destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            if (srcObj.ServiceInterfaceRefs.Count > 0)
            {
                // The counter rises only after a successful write, so unresolved entries leave no
                // gap. The first hit goes to index 0 and later hits use the counter: three
                // resolved references land at indices 0, 2 and 3.
                var i = 1;
                foreach (var serviceInterfaceRefInSrcObj in srcObj.ServiceInterfaceRefs)
                {
                    var serviceInterfaceInSrcObj = serviceInterfaceRefInSrcObj.Target;
                    if (serviceInterfaceInSrcObj != null)
                    {
                        var serviceInterface = ImportDemandingServer.GetServiceInterface(serviceInterfaceInSrcObj);
                        if (serviceInterface != null)
                        {
                            if (i == 1)
                            {
                                destObj.SetServiceInterfaceRef(0, serviceInterface.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetServiceInterfaceRef(i, serviceInterface.NormalizedPath);
                            }
                            // The reference is kept even when it points outside the destination's
                            // context; the check only adds a warning naming the destination.
                            if (destObj.CheckIfRefIsOutsideContext("ServiceInterfaceRef", serviceInterface.NormalizedPath) == DD.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, serviceInterface.NormalizedPath, "ServiceInterfaceRef", destObj.Name).Submit();
                            }
                            i++;
                        }
                        else
                        {
                            // Reached when the source target exists but ImportDemandingServer has
                            // no matching dictionary service interface.
                            new Messages.ImportInvalidReferenceErrorMessage(destObj, "ServiceInterfaceRefs", serviceInterfaceRefInSrcObj.TargetPath, "ServiceInterface", "ServiceInterfaceRef").Submit();
                        }
                    }
                    else
                    {
                        // Reached when the source reference has no target at all; it submits the
                        // same message as the lookup failure above.
                        new Messages.ImportInvalidReferenceErrorMessage(destObj, "ServiceInterfaceRefs", serviceInterfaceRefInSrcObj.TargetPath, "ServiceInterface", "ServiceInterfaceRef").Submit();
                    }
                }
            }

            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_SwComponentPrototype(ISwComponentPrototype srcObj, DD.SwComponentPrototype destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_AssemblySwConnector(IAssemblySwConnector srcObj, DD.AssemblySwConnector destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The three connector kinds differ only in their destination type; their ports and
            // other content are all handled by the shared MIP_TranslateConnectorContent.
            MIP_TranslateConnectorContent(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_DelegationSwConnector(IDelegationSwConnector srcObj, DD.DelegationSwConnector destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            MIP_TranslateConnectorContent(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_PassThroughSwConnector(IPassThroughSwConnector srcObj, DD.PassThroughSwConnector destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            MIP_TranslateConnectorContent(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_TransmissionComSpecProps(ITransmissionComSpecProps srcObj, DD.TransmissionComSpecProps destObj)
        {
            double dataUpdatePeriodValue;
            // The && short-circuits, so DoubleTryParse runs only when the value is present. The
            // setter is called only when parsing succeeds; otherwise the destination keeps its
            // current period.
            if (srcObj.HasDataUpdatePeriod && DoubleTryParse(destObj, nameof(srcObj.DataUpdatePeriod), nameof(srcObj.DataUpdatePeriod), srcObj.DataUpdatePeriod, out dataUpdatePeriodValue))
            {
                destObj.SetDataUpdatePeriod(dataUpdatePeriodValue);
            }

            double minimumSendIntervalValue;

            // Handled independently of the update period, so a failed parse of one value does not
            // stop the other.
            if (srcObj.HasMinimumSendInterval && DoubleTryParse(destObj, nameof(srcObj.MinimumSendInterval), nameof(srcObj.MinimumSendInterval), srcObj.MinimumSendInterval, out minimumSendIntervalValue))
            {
                destObj.SetMinimumSendInterval(minimumSendIntervalValue);
            }

            // Runs whether or not the two numeric values above parsed.
            MIP_TranslateTransmissionMode(srcObj, destObj);
        }

        /// <summary>
        /// Like the transmission properties, but with a timeout instead of a minimum send interval
        /// and with no transmission mode step.
        /// </summary>
        internal void AR2DD_ReceptionComSpecProps(IReceptionComSpecProps srcObj, DD.ReceptionComSpecProps destObj)
        {
            double dataUpdatePeriodValue;
            if (srcObj.HasDataUpdatePeriod && DoubleTryParse(destObj, nameof(srcObj.DataUpdatePeriod), nameof(srcObj.DataUpdatePeriod), srcObj.DataUpdatePeriod, out dataUpdatePeriodValue))
            {
                destObj.SetDataUpdatePeriod(dataUpdatePeriodValue);
            }

            double timeoutValue;
            if (srcObj.HasTimeout && DoubleTryParse(destObj, nameof(srcObj.Timeout), nameof(srcObj.Timeout), srcObj.Timeout, out timeoutValue))
            {
                destObj.SetTimeout(timeoutValue);
            }
        }

        internal void AR2DD_Trigger(ITrigger srcObj, DD.ArTrigger destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_Executable(IExecutable srcObj, DD.Executable destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // A null or empty Version is skipped before parsing, so the destination version is
            // left untouched.
            if (!string.IsNullOrEmpty(srcObj.Version))
            {
                string versionValue;
                if (StringTryParse(destObj, nameof(srcObj.Version), nameof(srcObj.Version), srcObj.Version, out versionValue))
                {
                    destObj.SetVersion(versionValue);
                }
            }
            if (srcObj.HasBuildType)
            {
                // The dictionary indexer throws KeyNotFoundException for any build type that has
                // no entry, so every value the source can hold must be mapped there.
                destObj.SetBuildType(arBuildTypeEnumDictionary[srcObj.BuildType]);
            }

            if (srcObj.HasReportingBehavior)
            {
                // The same lookup rule applies: a reporting behavior without a dictionary entry
                // throws instead of being skipped.
                destObj.SetReportingBehavior(arExecutionStateReportingBehaviorEnumDictionary[srcObj.ReportingBehavior]);
            }

            double minimumTimerGranularityValue;
            if (srcObj.HasMinimumTimerGranularity && DoubleTryParse(destObj, nameof(srcObj.MinimumTimerGranularity), nameof(srcObj.MinimumTimerGranularity), srcObj.MinimumTimerGranularity, out minimumTimerGranularityValue))
            {
                destObj.SetMinimumTimerGranularity(minimumTimerGranularityValue);
            }

            // Runs after the scalar fields, whether or not their parsing succeeded.
            MIP_TranslateRootSwComponentPrototype(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_SwSystemconst(ISwSystemconst srcObj, DD.SwSystemconst destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            MIP_Translate_SwSystemconstContent(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_SwSystemconstantValueSet(ISwSystemconstantValueSet srcObj, DD.SwSystemconstantValueSet destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // With no source values, existing destination children are left untouched, and nothing
            // is added or removed.
            if (srcObj.SwSystemconstantValues.Count > 0)
            {
                ushort swSystemconstValueIndex = 0;
                // The same index variable is passed by ref to this lookup and to every
                // AddSwSystemconstValue call below, so whatever those calls store in it carries
                // over between them.
                var existingChildren = destObj.GetChildrenByObjectKind(DD.ObjectKindEnum._DD_SWSYSTEMCONSTVALUE, ref swSystemconstValueIndex);
                if (existingChildren.Count > 0)
                {
                    // overwrite
                    ushort j = 0;
                    // Overwrites existing children by position and appends the rest. Example: 2
                    // existing children and 3 source values means children 0 and 1 are overwritten
                    // and a third is added. With more existing children than source values, the
                    // extra children stay as they were.
                    foreach (var swSystemconstValueInSrcObj in srcObj.SwSystemconstantValues)
                    {
                        DD.SwSystemconstValue swSystemconstValueTarget = null;
                        if (j < existingChildren.Count)
                        {
                            // Wraps the existing child handle in a SwSystemconstValue so the same
                            // translation method can fill it.
                            swSystemconstValueTarget = new DD.SwSystemconstValue(existingChildren[j]);
                        }
                        else
                        {
                            swSystemconstValueTarget = destObj.AddSwSystemconstValue(ref swSystemconstValueIndex);
                        }
                        AR2DD_SwSystemconstValue(swSystemconstValueInSrcObj, swSystemconstValueTarget);

                        j++;
                    }
                }
                else
                {
                    // append
                    foreach (var swSystemconstValueInSrcObj in srcObj.SwSystemconstantValues)
                    {
                        var swSystemconstValueTargetObj = destObj.AddSwSystemconstValue(ref swSystemconstValueIndex);
                        AR2DD_SwSystemconstValue(swSystemconstValueInSrcObj, swSystemconstValueTargetObj);
                    }
                }
            }

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Sets the system constant reference, then the value, for one element of a value set.
        /// </summary>
        internal void AR2DD_SwSystemconstValue(ISwSystemconstValue srcObj, DD.SwSystemconstValue destObj)
        {
            ISwSystemconst swSystemConstInSrcObj;

            // Unlike the persistency reference above, this uses the WhenReferenceInvalid option
            // for the messages raised inside TryGetTarget.
            var ret = srcObj.SwSystemconstRef.TryGetTarget(out swSystemConstInSrcObj, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwSystemconstRef", "SwSystemconstRef");
            if (ret)
            {
                var swSystemConst = ImportDemandingServer.GetSwSystemconst(swSystemConstInSrcObj);
                if (swSystemConst != null)
                {
                    destObj.SetSwSystemconstRef(swSystemConst.NormalizedPath);
                }
                else
                {
                    new Messages.ImportInvalidReferenceErrorMessage(destObj, "SwSystemconstRef", srcObj.SwSystemconstRef.TargetPath, "SwSystemconst", "SwSystemconstRef").Submit();
                }
            }

            // Translated even if the constant reference failed, so the value is not lost on a
            // broken reference.
            MIP_Translate_SwSystemconstValueValue(srcObj, destObj);
        }

        internal void AR2DD_PredefinedVariant(IPredefinedVariant srcObj, DD.PredefinedVariant destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            if (srcObj.SwSystemconstantValueSetRefs.Count > 0)
            {
                // Uses the same index scheme as the service interface pedigree: the first resolved
                // set goes to index 0, and later ones go to 2, 3 and so on.
                var i = 1;
                foreach (var swSystemconstantValueSetRefInSrcObj in srcObj.SwSystemconstantValueSetRefs)
                {
                    var swSystemconstantValueSetInSrcObj = swSystemconstantValueSetRefInSrcObj.Target;
                    if (swSystemconstantValueSetInSrcObj != null)
                    {
                        var swSystemconstantValueSet = ImportDemandingServer.GetSwSystemconstantValueSet(swSystemconstantValueSetInSrcObj);
                        if (swSystemconstantValueSet != null)
                        {
                            if (i == 1)
                            {
                                destObj.SetSwSystemconstantValueSetRef(0, swSystemconstantValueSet.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetSwSystemconstantValueSetRef(i, swSystemconstantValueSet.NormalizedPath);
                            }
                            if (destObj.CheckIfRefIsOutsideContext("SwSystemconstantValueSetRef", swSystemconstantValueSet.NormalizedPath) == DD.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, swSystemconstantValueSet.NormalizedPath, "SwSystemconstantValueSetRef", destObj.Name).Submit();
                            }
                            i++;
                        }
                        else
                        {
                            // The source set exists but has no dictionary counterpart.
                            new Messages.ImportInvalidReferenceErrorMessage(destObj, "SwSystemconstantValueSetRefs", swSystemconstantValueSetRefInSrcObj.TargetPath, "SwSystemconstantValueSet", "SwSystemconstantValueSetRef").Submit();
                        }
                    }
                    else
                    {
                        // The source reference has no target.
                        new Messages.ImportInvalidReferenceErrorMessage(destObj, "SwSystemconstantValueSetRefs", swSystemconstantValueSetRefInSrcObj.TargetPath, "SwSystemconstantValueSet", "SwSystemconstantValueSetRef").Submit();
                    }
                }
            }

            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_EvaluatedVariantSet(IEvaluatedVariantSet srcObj, DD.EvaluatedVariantSet destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            string approvalStatusValue;
            // Only a non-empty status that passes StringTryParse is written; otherwise the
            // existing approval status is kept.
            if (!string.IsNullOrEmpty(srcObj.ApprovalStatus) && StringTryParse(destObj, nameof(srcObj.ApprovalStatus), nameof(srcObj.ApprovalStatus), srcObj.ApprovalStatus, out approvalStatusValue))
            {
                destObj.SetApprovalStatus(approvalStatusValue);
            }

            if (srcObj.EvaluatedVariantRefs.Count > 0)
            {
                // Each evaluated variant reference targets a predefined variant and is indexed the
                // same way: 0 first, then 2, 3 and so on, counting only resolved references.
                var i = 1;
                foreach (var predefinedVariantRefInSrcObj in srcObj.EvaluatedVariantRefs)
                {
                    var predefinedVariantInSrcObj = predefinedVariantRefInSrcObj.Target;
                    if (predefinedVariantInSrcObj != null)
                    {
                        var predefinedVariant = ImportDemandingServer.GetPredefinedVariant(predefinedVariantInSrcObj);
                        if (predefinedVariant != null)
                        {
                            if (i == 1)
                            {
                                destObj.SetPredefinedVariantRef(0, predefinedVariant.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetPredefinedVariantRef(i, predefinedVariant.NormalizedPath);
                            }
                            if (destObj.CheckIfRefIsOutsideContext("PredefinedVariantRef", predefinedVariant.NormalizedPath) == DD.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, predefinedVariant.NormalizedPath, "PredefinedVariantRef", destObj.Name).Submit();
                            }
                            i++;
                        }
                        else
                        {
                            // The predefined variant exists in the source but has no dictionary
                            // counterpart.
                            new Messages.ImportInvalidReferenceErrorMessage(destObj, "EvaluatedVariantRefs", predefinedVariantRefInSrcObj.TargetPath, "PredefinedVariant", "PredefinedVariantRef").Submit();
                        }
                    }
                    else
                    {
                        new Messages.ImportInvalidReferenceErrorMessage(destObj, "EvaluatedVariantRefs", predefinedVariantRefInSrcObj.TargetPath, "PredefinedVariant", "PredefinedVariantRef").Submit();
                    }
                }
            }

            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_VariationPointProxy(IVariationPointProxy srcObj, DD.VariationPointProxy destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Runs in a fixed order: data type reference, then condition access, then value
            // access, each through its own MIP_ helper on the same source and destination.
            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_Translate_ConditionAccess(srcObj, destObj);
            MIP_Translate_ValueAccess(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        internal void AR2DD_InternalTriggeringPoint(IInternalTriggeringPoint srcObj, DD.InternalTriggeringPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasReturnValueProvision)
            {
                // The return value provision goes through an enum dictionary, so an unmapped value
                // throws KeyNotFoundException instead of being skipped.
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            // The implementation policy is translated whether or not a return value provision was
            // present.
            MIP_TranslateIntTriggPoint_ImplPolicy(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }
    }
}
