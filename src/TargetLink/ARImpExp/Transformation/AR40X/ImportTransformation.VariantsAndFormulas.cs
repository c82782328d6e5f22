/*
 * Copies parts of an AUTOSAR V403 model onto DD objects during import. It covers simulation-value
 * special data, sender data filters, an executable's root component prototype, system constants
 * and their values, included predefined variants, variation point proxies, and the enhanced mode
 * API setting, which is reported as unsupported. Child objects are obtained the same way each
 * time: get the child, create it if the get fails, get it again, and fill it only if that second
 * get succeeds. Formula text is built by Translate_FormulaExpression, which appends mixed content
 * items in order to one shared string; the string is written to the target only when it is not
 * empty.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.TargetLink.ARImpExp.Messages;
    using System.Linq;
    using System;
    using System.Collections.Generic;
    using System.Diagnostics;
    using DD = TargetLink.DDAPI;
    using AR = DomainClasses.Autosar.V403;
    using Diagnostic = torneTec.TargetLink.ARImpExp.Diagnostic;
    using System.Collections;

    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Runs four passes over adminData.Sdgs, one each for DestinationP, SourceP, DestinationR
        /// and SourceR, in that fixed order. Each pass takes the first Sdg with the matching Gid,
        /// copies every Sd into the matching dictionary as Gid to Value, and then removes that Sdg.
        /// A key already in a dictionary keeps its first value. For example, Sdgs [X, DestP(a=1,
        /// b=2), SourceR(c=3)] add a and b to simulationValueDestinationDictP, add c to
        /// simulationValueSourceDictR, and leave [X]. The dictionaries must not be null once a
        /// matching Sdg has items.
        /// </summary>
        internal void FillAdminDataDictForComSpecsPrPorts(AR.IAdminData adminData, ref Dictionary<string, string> simulationValueDestinationDictP, ref Dictionary<string, string> simulationValueSourceDictP, ref Dictionary<string, string> simulationValueDestinationDictR, ref Dictionary<string, string> simulationValueSourceDictR)
        {
            // Set only when the matched Sdg has at least one Sd. A matching Sdg with no Sd items
            // is therefore kept in the list.
            Boolean isSimulationValueProcessed = false;
            // Holds the position of the matched Sdg so it can be removed after the foreach. This
            // way the collection is not changed while it is being enumerated.
            int sdgIdx = -1;
            // Every pass repeats this guard because an earlier pass may have removed the last Sdg,
            // which leaves Count at zero.
            if (adminData != null && adminData.Sdgs != null && adminData.Sdgs.Count > 0)
            {
                foreach (AR.ISdg sdg in adminData.Sdgs)
                {
                    if (sdg.Gid == "edve:SimulationValueDestinationP")
                    {
                        IEnumerable<AR.ISd> sdlist = sdg.ChoiceItems.GetSubcollection<AR.ISd>();
                        foreach (AR.ISd item in sdlist)
                        {
                            if (!simulationValueDestinationDictP.ContainsKey(item.Gid))
                            {
                                simulationValueDestinationDictP.Add(item.Gid, item.Value);
                            }
                            // Recomputed for each Sd, but it always yields the index of the same
                            // Sdg.
                            sdgIdx = adminData.Sdgs.IndexOf(sdg);
                            isSimulationValueProcessed = true;
                        }
                        // Only the first Sdg with this Gid is consumed. Any later Sdg with the
                        // same Gid stays in the list.
                        break;
                    }
                }
            }
            // The flag and the index together mean an Sdg was matched and had items, so this pass
            // removes exactly one entry.
            if (isSimulationValueProcessed && sdgIdx != -1) 
            {
                adminData.Sdgs.RemoveAt(sdgIdx);
            }

            // Reset both values so a match from the previous pass cannot cause a removal in this
            // one.
            isSimulationValueProcessed = false;
            sdgIdx = -1;
            if (adminData != null && adminData.Sdgs != null && adminData.Sdgs.Count > 0)
            {
                foreach (AR.ISdg sdg in adminData.Sdgs)
                {
                    if (sdg.Gid == "edve:SimulationValueSourceP")
                    {
                        IEnumerable<AR.ISd> sdlist = sdg.ChoiceItems.GetSubcollection<AR.ISd>();
                        foreach (AR.ISd item in sdlist)
                        {
                            if (!simulationValueSourceDictP.ContainsKey(item.Gid))
                            {
                                simulationValueSourceDictP.Add(item.Gid, item.Value);
                            }
                            sdgIdx = adminData.Sdgs.IndexOf(sdg);
                            isSimulationValueProcessed = true;
                        }
                        break;
                    }
                }
            }
            if (isSimulationValueProcessed && sdgIdx != -1)
            {
                adminData.Sdgs.RemoveAt(sdgIdx);
            }

            isSimulationValueProcessed = false;
            sdgIdx = -1;
            if (adminData != null && adminData.Sdgs != null && adminData.Sdgs.Count > 0)
            {
                foreach (AR.ISdg sdg in adminData.Sdgs)
                {
                    if (sdg.Gid == "edve:SimulationValueDestinationR")
                    {
                        IEnumerable<AR.ISd> sdlist = sdg.ChoiceItems.GetSubcollection<AR.ISd>();
                        foreach (AR.ISd item in sdlist)
                        {
                            if (!simulationValueDestinationDictR.ContainsKey(item.Gid))
                            {
                                simulationValueDestinationDictR.Add(item.Gid, item.Value);
                            }
                            sdgIdx = adminData.Sdgs.IndexOf(sdg);
                            isSimulationValueProcessed = true;
                        }
                        break;
                    }
                }
            }
            if (isSimulationValueProcessed && sdgIdx != -1)
            {
                adminData.Sdgs.RemoveAt(sdgIdx);
            }

            isSimulationValueProcessed = false;
            sdgIdx = -1;
            if (adminData != null && adminData.Sdgs != null && adminData.Sdgs.Count > 0)
            {
                foreach (AR.ISdg sdg in adminData.Sdgs)
                {
                    if (sdg.Gid == "edve:SimulationValueSourceR")
                    {
                        IEnumerable<AR.ISd> sdlist = sdg.ChoiceItems.GetSubcollection<AR.ISd>();
                        foreach (AR.ISd item in sdlist)
                        {
                            if (!simulationValueSourceDictR.ContainsKey(item.Gid))
                            {
                                simulationValueSourceDictR.Add(item.Gid, item.Value);
                            }
                            sdgIdx = adminData.Sdgs.IndexOf(sdg);
                            isSimulationValueProcessed = true;
                        }
                        break;
                    }
                }
            }
            if (isSimulationValueProcessed && sdgIdx != -1)
            {
                adminData.Sdgs.RemoveAt(sdgIdx);
            }
        }
        /// <summary>
        /// Ensures destObj has a filter child, creating it when the get fails, and then fills it
        /// from the source filter. Nothing happens when the source has no DataFilter.
        /// </summary>
        internal void MIP_DataFilter(AR.INonqueuedSenderComSpec srcObj, DD.DataSenderComSpec destObj)
        {
            if (srcObj.DataFilter != null)
            {
                UInt16 errorCode = 0;

                // demand DataFilter
                DD.DataFilter destObjDataFilter = null;
                destObjDataFilter = destObj.GetFilter(out errorCode);

                // A non-zero error code and a null result are both treated as a missing filter.
                if (0 != errorCode || destObjDataFilter == null) // not OK
                {
                    // create DataFilter
                    errorCode = destObj.CreateFilter();
                    // The error code returned by CreateFilter is overwritten here, so success is
                    // judged only by this second get.
                    destObjDataFilter = destObj.GetFilter(out errorCode);
                }

                // If the filter still cannot be obtained after creation, the filter content is
                // skipped without a message.
                if (0 == errorCode && destObjDataFilter != null)
                {
                    AR2DD_DataFilter(srcObj.DataFilter, destObjDataFilter);
                }
            }
        }

        /// <summary>
        /// Same get, create, get sequence as MIP_DataFilter. In addition, an object whose
        /// ObjectKind is DD_OBJECT_KIND_INVALID counts as missing.
        /// </summary>
        internal void MIP_TranslateRootSwComponentPrototype(AR.IExecutable srcObj, DD.Executable destObj)
        {
            if (srcObj.RootSwComponentPrototype != null)
            {
                UInt16 errorCode = 0;

                // demand RootSwComponentPrototype
                DD.RootSwComponentPrototype destObjRootSwComponentPrototype = null;
                destObjRootSwComponentPrototype = destObj.GetRootSwComponentPrototype(out errorCode);

                if (0 != errorCode || destObjRootSwComponentPrototype == null 
                        || destObjRootSwComponentPrototype.ObjectKind == DD.DD_OBJECT_KIND.DD_OBJECT_KIND_INVALID) // not OK
                {
                    // create RootSwComponentPrototype
                    destObj.CreateRootSwComponentPrototype(srcObj.ShortName);
                    destObjRootSwComponentPrototype = destObj.GetRootSwComponentPrototype(out errorCode);
                }

                // The INVALID kind is checked again, so a failed creation does not get filled.
                if (0 == errorCode && destObjRootSwComponentPrototype != null 
                    && destObjRootSwComponentPrototype.ObjectKind != DD.DD_OBJECT_KIND.DD_OBJECT_KIND_INVALID)
                {
                    AR2DD_RootSwComponentPrototype(srcObj.RootSwComponentPrototype, destObjRootSwComponentPrototype);
                }
            }
        }

        /// <summary>
        /// Only the first entry in SwDataDefPropsVariants is used; any further variants are
        /// ignored. If there is no variant, nothing is set on dsddswSystemconst. Each property
        /// below is set only when its source resolves or is non-empty, so properties that are
        /// absent leave the target's existing values unchanged.
        /// </summary>
        internal void MIP_Translate_SwSystemconstContent(AR.ISwSystemconst srcObj, DD.SwSystemconst dsddswSystemconst)
        {
            AR.ISwDataDefPropsConditional swDataDefPropsVariant = null;
            if (srcObj.SwDataDefProps != null && srcObj.SwDataDefProps.SwDataDefPropsVariants != null && srcObj.SwDataDefProps.SwDataDefPropsVariants.Count > 0)
            {
                swDataDefPropsVariant = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            }
            if (swDataDefPropsVariant != null)
            {
                // The compu method reference is resolved into a Scaling through
                // ImportDemandingServer. The Scaling's normalized path is then stored as the
                // scaling reference.
                if (swDataDefPropsVariant.CompuMethodRef.TryGetTarget(out AR.ICompuMethod scalingRef, dsddswSystemconst, "ScalingRef", "COMPU-METHOD-REF"))
                {
                    DD.Scaling ddScaling = this.ImportDemandingServer.GetScaling(scalingRef);
                    if (ddScaling == null)
                    {
                        // When no Scaling can be obtained, a trace is written and the scaling
                        // reference is left unset, so the import continues.
                        Diagnostic.Service.Trace($"The scaling of SwSystemconst can not be demanded.");
                    }
                    else
                    {
                        dsddswSystemconst.SetScalingRef(ddScaling.NormalizedPath);
                    }
                }

                if (swDataDefPropsVariant.DataConstrRef.TryGetTarget(out AR.IDataConstr dataConstr, dsddswSystemconst, "Min' and 'Max", "DATA-CONSTR-REF"))
                {
                    // Min and max come back as nullable values, so each limit is set
                    // independently. For example, a constraint that yields only a max sets Max and
                    // leaves Min unchanged.
                    ExtractMinMaxFromDataConstrPreferInternal(dsddswSystemconst, srcObj.ShortName, dataConstr, out double? max, out double? min);
                    if (min.HasValue)
                    {
                        dsddswSystemconst.SetMin(min.Value);
                    }
                    if (max.HasValue)
                    {
                        dsddswSystemconst.SetMax(max.Value);
                    }
                    // Every non-null rule is visited, and each recognised level calls
                    // SetConstrLevel again, so the last rule wins. For example, rules with levels
                    // "0" then "1" end as Soft.
                    foreach (AR.IDataConstrRule dataConstrRule in dataConstr.DataConstrRules.Cast<AR.IDataConstrRule>().Where(r => r != null))
                    {
                        if (!string.IsNullOrEmpty(dataConstrRule.ConstrLevel))
                        {
                            // "1" maps to Soft and "0" maps to Hard. Any other text is ignored.
                            if (dataConstrRule.ConstrLevel == "1")
                            {
                                dsddswSystemconst.SetConstrLevel(DD.ConstrLevelEnum.ConstrLevelEnum_Soft);
                            }
                            else if (dataConstrRule.ConstrLevel == "0")
                            {
                                dsddswSystemconst.SetConstrLevel(DD.ConstrLevelEnum.ConstrLevelEnum_Hard);
                            }
                        }
                    }
                }
                if (!string.IsNullOrEmpty(swDataDefPropsVariant.DisplayFormat))
                {
                    dsddswSystemconst.SetDisplayFormat(swDataDefPropsVariant.DisplayFormat);
                }

                // The calibration access is written through the setter delegate passed in.
                this.Translate_CalibrationAccess(swDataDefPropsVariant, dsddswSystemconst.SetCalibrationAccess);

                // This overload is given the WhenReferenceInvalid mode, unlike the reference
                // lookups above. The DD Unit is then obtained from the reference's Target, and its
                // handle is stored when one is returned.
                if (swDataDefPropsVariant.UnitRef.TryGetTarget(out AR.IUnit unit, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddswSystemconst, AutosarCommonData.ARPropUnitRefName))
                {
                    DD.Unit destUnit = this.ImportDemandingServer.GetUnit(swDataDefPropsVariant.UnitRef.Target);
                    if (destUnit != null)
                    {
                        dsddswSystemconst.SetUnitRef(destUnit.Handle);
                    }
                }
            }
        }

        /// <summary>
        /// Concatenates the value's mixed content into one formula string and stores it. An empty
        /// result leaves the existing value untouched.
        /// </summary>
        internal void MIP_Translate_SwSystemconstValueValue(AR.ISwSystemconstValue srcObj, DD.SwSystemconstValue destObj)
        {
            if (srcObj.Value != null)
            {
                string value = string.Empty;
                foreach (AR.INumericalValueVariationPoint_MixedContentItem a in srcObj.Value.MixedContentItems)
                {
                    Translate_FormulaExpression(a, ref value);
                }
                if (!string.IsNullOrEmpty(value))
                {
                    destObj.SetValue(value);
                }
            }
        }

        /// <summary>
        /// Writes one PredefinedVariantRef for each included variant that resolves. Each reference
        /// is checked against context, and every reference that cannot be used produces an error
        /// message.
        /// </summary>
        internal void MIP_TranslatePredefinedVariantIncludedVariants(AR.IPredefinedVariant srcObj, DD.PredefinedVariant destObj)
        {
            // predefined variant include
            if (srcObj.IncludedVariantRefs.Count > 0)
            {
                // Starts at 1 and advances only after a reference is written, so unresolved
                // references use up no index.
                Int32 predefinedVariantCounter = 1;
                foreach (AR.IPredefinedVariantObjectRef a in srcObj.IncludedVariantRefs)
                {
                    AR.IPredefinedVariant predefinedVariant = a.Target;
                    if (predefinedVariant != null)
                    {
                        DD.PredefinedVariant dsddPredefinedVariant = this.ImportDemandingServer.GetPredefinedVariant(predefinedVariant);
                        if (dsddPredefinedVariant != null)
                        {
                            // The first written reference goes to index 0. Every later one goes to
                            // the current counter value.
                            if (predefinedVariantCounter == 0x1)
                            {
                                destObj.SetPredefinedVariantRef(0, dsddPredefinedVariant.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetPredefinedVariantRef(predefinedVariantCounter, dsddPredefinedVariant.NormalizedPath);
                            }
                            // A reference that points outside the target's context is still
                            // written, and a warning is submitted for it.
                            if (destObj.CheckIfRefIsOutsideContext("PredefinedVariantRef", dsddPredefinedVariant.NormalizedPath) == DD.ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new ImportReferenceOutsideContextWarningMessage(destObj, dsddPredefinedVariant.NormalizedPath, "PredefinedVariantRef", destObj.Name).Submit();
                            }
                            predefinedVariantCounter++;
                        }
                        else
                        {
                            // Reached when the source variant resolves but no DD PredefinedVariant
                            // can be obtained for it.
                            new ImportInvalidReferenceErrorMessage(destObj, "IncludedVariantRefs", a.TargetPath, "PredefinedVariant", "PredefinedVariantRef").Submit();
                        }
                    }
                    else // reference could not be resolved
                    {
                        // Reached when the source reference itself has no target. It reports the
                        // same error as the case above.
                        new ImportInvalidReferenceErrorMessage(destObj, "IncludedVariantRefs", a.TargetPath, "PredefinedVariant", "PredefinedVariantRef").Submit();
                    }
                }
            }
        }

        /// <summary>
        /// Obtains or creates the ConditionAccess child, then fills it with the binding time and
        /// the concatenated formula expression. Nothing happens when the source has no
        /// ConditionAccess.
        /// </summary>
        internal void MIP_Translate_ConditionAccess(AR.IVariationPointProxy srcObj, DD.VariationPointProxy destObj)
        {
            if (srcObj.ConditionAccess != null)
            {
                UInt16 errorCode = 0;

                // demand ConditionAccess
                DD.ConditionAccess destObjConditionAccess = null;
                destObjConditionAccess = destObj.GetConditionAccess(out errorCode);

                if (0 != errorCode || destObjConditionAccess == null) // not OK
                {
                    // create ConditionAccess
                    errorCode = destObj.CreateConditionAccess();
                    destObjConditionAccess = destObj.GetConditionAccess(out errorCode);
                }

                if (0 == errorCode && destObjConditionAccess != null)
                {
                    // The binding time is copied only if it is present and has an entry in
                    // arBindingTimeEnumDictionary. An unknown value is skipped silently.
                    if (srcObj.ConditionAccess.HasBindingTime && this.arBindingTimeEnumDictionary.ContainsKey(srcObj.ConditionAccess.BindingTime))
                    {
                        destObjConditionAccess.SetBindingTime(this.arBindingTimeEnumDictionary[srcObj.ConditionAccess.BindingTime]);
                    }
                    // Starts empty, so a condition with no recognised content items produces no
                    // formula.
                    string formulaExpression = string.Empty;
                    foreach (AR.IConditionByFormula_MixedContentItem a in srcObj.ConditionAccess.MixedContentItems)
                    {
                        Translate_FormulaExpression(a, ref formulaExpression);
                    }
                    if (!string.IsNullOrEmpty(formulaExpression))
                    {
                        destObjConditionAccess.SetFormulaExpression(formulaExpression);
                    }
                }
            }
        }

        /// <summary>
        /// Obtains or creates the ValueAccess child, copies the binding time and short label, and
        /// then delegates the formula and its return type to Translate_ValueAccessContent.
        /// </summary>
        internal void MIP_Translate_ValueAccess(AR.IVariationPointProxy srcObj, DD.VariationPointProxy destObj)
        {
            if (srcObj.ValueAccess != null)
            {
                UInt16 errorCode = 0;

                // demand ValueAccess
                DD.ValueAccess destObjValueAccess = null;
                destObjValueAccess = destObj.GetValueAccess(out errorCode);

                if (0 != errorCode || destObjValueAccess == null) // not OK
                {
                    // create ValueAccess
                    errorCode = destObj.CreateValueAccess();
                    destObjValueAccess = destObj.GetValueAccess(out errorCode);
                }

                if (0 == errorCode && destObjValueAccess != null)
                {
                    if (srcObj.ValueAccess.HasBindingTime && this.arBindingTimeEnumDictionary.ContainsKey(srcObj.ValueAccess.BindingTime))
                    {
                        destObjValueAccess.SetBindingTime(this.arBindingTimeEnumDictionary[srcObj.ValueAccess.BindingTime]);
                    }

                    // An empty short label is not written, so any existing label on the target is
                    // kept.
                    if (srcObj.ValueAccess.ShortLabel != null)
                    {
                        string srcName = srcObj.ValueAccess.ShortLabel;
                        if (!String.IsNullOrEmpty(srcName))
                        {
                            destObjValueAccess.SetShortLabel(srcName);
                        }
                    }
                    
                    this.Translate_ValueAccessContent(srcObj, destObjValueAccess);
                }
            }
        }

        /// <summary>
        /// Only the first non-null variation point in this fixed order is used: Boolean, Float,
        /// Integer, Numerical, PositiveInteger, TimeValue, UnlimitedInteger. Its kind sets the
        /// formula return type, and its items are concatenated into the expression. The diagnostic
        /// enum kinds produce an unsupported message and no formula. When no kind is set, neither
        /// the return type nor the expression is written.
        /// </summary>
        internal void Translate_ValueAccessContent(AR.IVariationPointProxy srcObj, DD.ValueAccess ddObject)
        {
            string formulaExpression = string.Empty;

            if (srcObj.BooleanValueVariationPoint != null)
            {
                // The return type is set before the items are read, so it is stored even when the
                // items produce an empty expression.
                ddObject.SetFormulaReturnType(DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_Bool);
                foreach (AR.IBooleanValueVariationPoint_MixedContentItem contentItem in srcObj.BooleanValueVariationPoint.MixedContentItems)
                {
                    Translate_FormulaExpression(contentItem, ref formulaExpression);
                }
            }
            else if (srcObj.FloatValueVariationPoint != null)
            {
                ddObject.SetFormulaReturnType(DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_Float);
                foreach (AR.IFloatValueVariationPoint_MixedContentItem contentItem in srcObj.FloatValueVariationPoint.MixedContentItems)
                {
                    Translate_FormulaExpression(contentItem, ref formulaExpression);
                }
            }
            else if (srcObj.IntegerValueVariationPoint != null)
            {
                ddObject.SetFormulaReturnType(DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_Int);
                foreach (AR.IIntegerValueVariationPoint_MixedContentItem contentItem in srcObj.IntegerValueVariationPoint.MixedContentItems)
                {
                    Translate_FormulaExpression(contentItem, ref formulaExpression);
                }
            }
            else if (srcObj.NumericalValueVariationPoint != null)
            {
                ddObject.SetFormulaReturnType(DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_Numeric);
                foreach (AR.INumericalValueVariationPoint_MixedContentItem contentItem in srcObj.NumericalValueVariationPoint.MixedContentItems)
                {
                    Translate_FormulaExpression(contentItem, ref formulaExpression);
                }
            }
            else if (srcObj.PositiveIntegerValueVariationPoint != null)
            {
                ddObject.SetFormulaReturnType(DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_PositiveInt);
                foreach (AR.IPositiveIntegerValueVariationPoint_MixedContentItem contentItem in srcObj.PositiveIntegerValueVariationPoint.MixedContentItems)
                {
                    Translate_FormulaExpression(contentItem, ref formulaExpression);
                }
            }
            else if (srcObj.TimeValueValueVariationPoint != null)
            {
                ddObject.SetFormulaReturnType(DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_TimeValue);
                foreach (AR.ITimeValueValueVariationPoint_MixedContentItem contentItem in srcObj.TimeValueValueVariationPoint.MixedContentItems)
                {
                    Translate_FormulaExpression(contentItem, ref formulaExpression);
                }
            }
            else if (srcObj.UnlimitedIntegerValueVariationPoint != null)
            {
                ddObject.SetFormulaReturnType(DD.FormulaReturnTypeEnum.FormulaReturnTypeEnum_UnlimitedInt);
                foreach (AR.IUnlimitedIntegerValueVariationPoint_MixedContentItem contentItem in srcObj.UnlimitedIntegerValueVariationPoint.MixedContentItems)
                {
                    Translate_FormulaExpression(contentItem, ref formulaExpression);
                }
            }
            else if (srcObj.DiagnosticDebounceBehaviorEnumValueVariationPoint != null ||
                     srcObj.DiagnosticIndicatorTypeEnumValueVariationPoint != null ||
                     srcObj.DiagnosticTestResultUpdateEnumValueVariationPoint != null ||
                     srcObj.DiagnosticUdsSeverityEnumValueVariationPoint != null ||
                     srcObj.DiagnosticWwhObdDtcClassEnumValueVariationPoint != null)
            {
                // Only reached when none of the numeric or boolean kinds is set.
                ThrowWarningForNotSupportedElement(srcObj, ddObject);
            }
            // Shared by every branch. The expression stays empty for the diagnostic kinds and for
            // a proxy with no content.
            if (!string.IsNullOrEmpty(formulaExpression))
            {
                ddObject.SetFormulaExpression(formulaExpression);
            }
        }

        /// <summary>
        /// Submits an unsupported-object message naming the first non-null diagnostic enum
        /// variation point, in the order listed. Only one message is sent per call even if several
        /// are set. Nothing is thrown.
        /// </summary>
        internal void ThrowWarningForNotSupportedElement(AR.IVariationPointProxy srcObj, DD.DDObject destObj)
        {
            if (srcObj.DiagnosticDebounceBehaviorEnumValueVariationPoint != null)
            {
                new ImportUnsupportedAutosarObject(destObj, "DIAGNOSTIC-DEBOUNCE-BEHAVIOR-ENUM-VALUE-VARIATION-POINT").Submit();
            }
            else if (srcObj.DiagnosticIndicatorTypeEnumValueVariationPoint != null)
            {
                new ImportUnsupportedAutosarObject(destObj, "DIAGNOSTIC-INDICATOR-TYPE-ENUM-VALUE-VARIATION-POINT").Submit();
            }
            else if (srcObj.DiagnosticTestResultUpdateEnumValueVariationPoint != null)
            {
                new ImportUnsupportedAutosarObject(destObj, "DIAGNOSTIC-TEST-RESULT-UPDATE-ENUM-VALUE-VARIATION-POINT").Submit();
            }
            else if (srcObj.DiagnosticUdsSeverityEnumValueVariationPoint != null)
            {
                new ImportUnsupportedAutosarObject(destObj, "DIAGNOSTIC-UDS-SEVERITY-ENUM-VALUE-VARIATION-POINT").Submit();
            }
            else if (srcObj.DiagnosticWwhObdDtcClassEnumValueVariationPoint != null)
            {
                new ImportUnsupportedAutosarObject(destObj, "DIAGNOSTIC-WWH-OBD-DTC-CLASS-ENUM-VALUE-VARIATION-POINT").Submit();
            }
        }

        /// <summary>
        /// Appends one content item to formulaExpression. A system constant string reference
        /// becomes stringReference("..."), any other system constant reference becomes
        /// reference("..."), and plain text is appended as is. Other item types add nothing. For
        /// example, the items "(", a reference with TargetPath /Pkg/A, and " &gt; 1)" give
        /// (reference("/Pool/Autosar/SwSystemconsts/Pkg/A") &gt; 1).
        /// </summary>
        internal void Translate_FormulaExpression(AR.IConditionByFormula_MixedContentItem contentItem, ref string formulaExpression)
        {
            // The string reference type is tested before the general system constant reference, so
            // it gets the stringReference wrapper.
            if (contentItem is AR.ISwSystemconstSyscStringObjectRef)
            {
                AR.ISwSystemconstSyscStringObjectRef swSystemconstStringRef = contentItem as AR.ISwSystemconstSyscStringObjectRef;
                // TargetPath is appended directly after the pool prefix, with no separator in
                // between.
                formulaExpression += "stringReference(\"/Pool/Autosar/SwSystemconsts" + swSystemconstStringRef.TargetPath + "\")";
            }
            else if (contentItem is AR.ISwSystemconstSyscObjectRef)
            {
                AR.ISwSystemconstSyscObjectRef swSystemconstFloatRef = contentItem as AR.ISwSystemconstSyscObjectRef;
                formulaExpression += "reference(\"/Pool/Autosar/SwSystemconsts" + swSystemconstFloatRef.TargetPath + "\")";
            }
            else if (contentItem is AR.IStringObject)
            {
                AR.IStringObject stringObject = contentItem as AR.IStringObject;
                // Text items carry the operators and literals of the formula and are copied
                // without change.
                formulaExpression += stringObject.Value;
            }
        }
        /// <summary>
        /// The enhanced mode API setting is not translated. Any non-empty value only submits an
        /// unsupported-object message on destObj.
        /// </summary>
        internal void MIP_TranslateEnhanceModeApiSender(AR.IModeSwitchSenderComSpec srcObj, DD.ModeSenderComSpec destObj)
        {
            if (!string.IsNullOrEmpty(srcObj.EnhancedModeApi))
            {
                new ImportUnsupportedAutosarObject(destObj, "ENHANCED-MODE-API").Submit();
            }
        }
        /// <summary>
        /// Same handling as the sender case, applied to the receiver com spec.
        /// </summary>
        internal void MIP_TranslateEnhanceModeApiReceiver(AR.IModeSwitchReceiverComSpec srcObj, DD.ModeReceiverComSpec destObj)
        {
            if (!string.IsNullOrEmpty(srcObj.EnhancedModeApi))
            {
                new ImportUnsupportedAutosarObject(destObj, "ENHANCED-MODE-API").Submit();
            }
        }
    }
}
