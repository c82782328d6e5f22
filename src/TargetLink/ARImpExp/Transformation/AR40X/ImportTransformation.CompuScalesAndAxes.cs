/*
 * Validates AUTOSAR compu scales and translates calibration-parameter axes into the data
 * dictionary as part of the AUTOSAR import transformation. Two validators decide whether a compu
 * scale has a complete linear form (rational coefficients with one denominator value and two
 * numerator values) or a constant form (equal closed limits, or, in bitfield mode, textually equal
 * limits plus a mask). Each validator stops at the first failing rule and, when asked, submits an
 * error message naming the failed path appended to the caller's source text. Axis translation runs
 * from Translate_SwCalprmAxisSet, which fills existing axis children before adding new ones,
 * through Translate_SwCalprmAxis for per-axis settings, to Translate_SwCalprmAxisTypeProps, which
 * hands grouped or individual axes to their own translators. Lookups of destination objects go
 * through ImportDemandingServer and the instance's enum dictionaries.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.TargetLink.DDAPI;
    using SwCalprmRefProxy = torneTec.TargetLink.DDAPI.SwCalprmRefProxy;
    using SwCalprmAxis = torneTec.TargetLink.DDAPI.SwCalprmAxis;
    using SwCalprmAxisSet = torneTec.TargetLink.DDAPI.SwCalprmAxisSet;

#pragma warning disable SA1649

    /// <summary>
    /// Transformation from AUTOSAR model to TDD file.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// If the properties are not complete, the linear conversion is invalid. This method gives a feedback if the settings are reasonable.
        /// </summary>
        /// <param name="dsddObject">The dsdd object.</param>
        /// <param name="shortName">The short name.</param>
        /// <param name="compuScale">The comp u scale.</param>
        /// <param name="source">The source.</param>
        /// <param name="withMessages">if set to <c>true</c> [with messages].</param>
        /// <returns>The result.</returns>
        private bool CheckCompuScaleLinear(DDObject dsddObject, string shortName, ICompuScale compuScale, string source, bool withMessages)
        {
            // The as-cast yields null for any ChoiceItem that is not rational coefficients,
            // including a null ChoiceItem, so every such scale fails the linear check.
            var rationalCoeffs = compuScale.ChoiceItem as ICompuRationalCoeffs;
            // Every check below returns false at its first failure, so at most one message is
            // submitted per call, and only when withMessages is true; with it false the caller
            // just gets the verdict.
            if (rationalCoeffs == null)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs == null").Submit();
                }

                return false;
            }

            // Denominator checks run before numerator checks, so when both are incomplete the
            // message names the denominator problem.
            if (rationalCoeffs.CompuDenominator == null)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuDenominator == null").Submit();
                }

                return false;
            }

            if (rationalCoeffs.CompuDenominator.Vs == null)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuDenominator.Vs == null").Submit();
                }

                return false;
            }

            // Exactly one denominator value is accepted; for example a denominator with two values
            // fails here even if both are filled.
            if (rationalCoeffs.CompuDenominator.Vs.Count != 1)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuDenominator.Vs.Count != 1").Submit();
                }

                return false;
            }

            // Only emptiness of the text is tested here; the value is not parsed, so non-numeric
            // text or a zero denominator still passes this method.
            if (string.IsNullOrEmpty(rationalCoeffs.CompuDenominator.Vs[0].GetValueAsString()))
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuDenominator.Vs[0] = NullOrEmpty").Submit();
                }

                return false;
            }

            if (rationalCoeffs.CompuNumerator == null)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuNumerator == null").Submit();
                }

                return false;
            }

            if (rationalCoeffs.CompuNumerator.Vs == null)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuNumerator.Vs == null").Submit();
                }

                return false;
            }

            // Exactly two numerator values are required; a numerator with three values, as a
            // quadratic term would need, is rejected here.
            if (rationalCoeffs.CompuNumerator.Vs.Count != 2)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuNumerator.Vs.Count != 2").Submit();
                }

                return false;
            }

            // Both numerator entries are tested separately so the message names which index is
            // empty.
            if (string.IsNullOrEmpty(rationalCoeffs.CompuNumerator.Vs[0].GetValueAsString()))
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuNumerator.Vs[0] == NullOrEmpty").Submit();
                }

                return false;
            }

            if (string.IsNullOrEmpty(rationalCoeffs.CompuNumerator.Vs[1].GetValueAsString()))
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs.CompuNumerator.Vs[1] == NullOrEmpty").Submit();
                }

                return false;
            }

            // True means the coefficients are structurally complete; converting the strings to
            // numbers is left to the caller.
            return true;
        }

        /// <summary>
        /// If the properties are not complete, the linear conversion is invalid. This method gives a feedback if the settings are reasonable.
        /// </summary>
        /// <param name="dsddObject">The dsdd object.</param>
        /// <param name="shortName">The short name.</param>
        /// <param name="compuScale">The comp u scale.</param>
        /// <param name="source">The source.</param>
        /// <param name="withMessages">if set to <c>true</c> [with messages].</param>
        /// <param name="checkBitfield">if set to <c>true</c> [check bitfield].</param>
        /// <returns>The result.</returns>
        private bool IsCompuScaleConstant(DDObject dsddObject, string shortName, ICompuScale compuScale, string source, bool withMessages, bool checkBitfield)
        {
            // A constant scale must not carry rational coefficients; any other ChoiceItem,
            // including none at all, passes this step.
            if (compuScale.ChoiceItem is ICompuRationalCoeffs)
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + ".CompuRationalCoeffs != null").Submit();
                }

                return false;
            }

            // Stays 0 when the lower limit is absent or when bitfield mode skips parsing, and that
            // 0 is what the equality test below compares.
            long lowerLimit = 0;
            if (compuScale.LowerLimit != null)
            {
                // A missing interval type is written back onto the AUTOSAR limit as CLOSED, so
                // this check changes the input model even when a later rule fails.
                if (!compuScale.LowerLimit.HasIntervalType)
                {
                    compuScale.LowerLimit.IntervalType = IntervalTypeEnum.CLOSED;
                }

                // Only an explicit interval type other than CLOSED reaches this rejection, because
                // a missing one was just set to CLOSED.
                if (compuScale.LowerLimit.IntervalType != IntervalTypeEnum.CLOSED)
                {
                    if (withMessages)
                    {
                        new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + ".LowerLimit.IntervalType != IntervalTypeEnum.CLOSED").Submit();
                    }

                    return false;
                }

                if (string.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString))
                {
                    if (withMessages)
                    {
                        new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + ".LowerLimit.Value == NullOrEmpty").Submit();
                    }

                    return false;
                }

                // In bitfield mode the text is not parsed because limits are compared as strings
                // below; otherwise text that is not a 64-bit integer, such as "1.5", ends the
                // check with false.
                if (!checkBitfield && !Int64TryParse(dsddObject, "Min", "compuScale.LowerLimit.Value", compuScale.LowerLimit.ValueAsString, out lowerLimit, false))
                {
                    return false;
                }
            }

            // Stays 0 when the upper limit is absent, is infinite or NaN text, or when bitfield
            // mode skips parsing.
            long upperLimit = 0;
            if (compuScale.UpperLimit != null)
            {
                if (!compuScale.UpperLimit.HasIntervalType)
                {
                    compuScale.UpperLimit.IntervalType = IntervalTypeEnum.CLOSED;
                }

                if (compuScale.UpperLimit.IntervalType != IntervalTypeEnum.CLOSED)
                {
                    if (withMessages)
                    {
                        new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + ".UpperLimit.IntervalType != IntervalTypeEnum.CLOSED").Submit();
                    }

                    return false;
                }

                if (string.IsNullOrEmpty(compuScale.UpperLimit.ValueAsString))
                {
                    if (withMessages)
                    {
                        new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + ".UpperLimit.Value == NullOrEmpty").Submit();
                    }

                    return false;
                }

                // Text that IsValueInfOrNan accepts skips parsing and leaves upperLimit at 0; for
                // example lower "0" with upper infinite passes the equality test below, while
                // lower "5" with upper infinite fails it as 5 != 0.
                if (!IsValueInfOrNan(compuScale.UpperLimit.ValueAsString) && !checkBitfield && !Int64TryParse(dsddObject, "Max", "compuScale.UpperLimit.Value", compuScale.UpperLimit.ValueAsString, out upperLimit, false))
                {
                    return false;
                }
            }

            // Equality is enforced only when both limits exist; a scale with just one limit, or
            // none, is not rejected for this rule.
            if (compuScale.LowerLimit != null && compuScale.UpperLimit != null)
            {
                if (checkBitfield)
                {
                    // Bitfield mode compares raw text, so "1" and "01" count as different limits
                    // here.
                    if (compuScale.LowerLimit.ValueAsString != compuScale.UpperLimit.ValueAsString)
                    {
                        if (withMessages)
                        {
                            new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + " lowerLimit != upperLimit").Submit();
                        }

                        return false;
                    }
                }
                else if (lowerLimit != upperLimit)
                {
                    // Outside bitfield mode the parsed values are compared, so "5" and "05" both
                    // become 5 and pass.
                    if (withMessages)
                    {
                        new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + " lowerLimit != upperLimit").Submit();
                    }

                    return false;
                }
            }

            // Bitfield constants also need a non-empty Mask; this is checked last, so a limit
            // mismatch is reported before a missing mask.
            if (checkBitfield && string.IsNullOrEmpty(compuScale.Mask))
            {
                if (withMessages)
                {
                    new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(dsddObject, shortName, source + ".Mask == null").Submit();
                }

                return false;
            }

            // Reached also when both limits are absent outside bitfield mode, which counts as a
            // valid constant.
            return true;
        }

        /// <summary>
        /// Two numbers are equal if they differ by less than an epsilon value.
        /// </summary>
        /// <param name="d1">First value.</param>
        /// <param name="d2">Second value.</param>
        /// <returns>Gives true if equal, otherwise false.</returns>
        private bool IsDoubleEqual(double d1, double d2)
        {
            // The tolerance is absolute, not relative: 0 and 1e-13 compare equal, but for
            // magnitudes around 1e6 any two distinct doubles differ by more than 1e-12 and compare
            // unequal.
            return Math.Abs(d1 - d2) < 1e-12;
        }

        /// <summary>
        /// Translate swCalprmAxisSet.
        /// </summary>
        /// <param name="autosarSwCalprmAxisSet">The autosar swCalprmAxisSet.</param>
        /// <param name="destObj">The destination Simulink root.</param>
        private void Translate_SwCalprmAxisSet(ISwCalprmAxisSet autosarSwCalprmAxisSet, SwCalprmAxisSet destObj)
        {
            // Status code passed by reference to the data dictionary calls below.
            ushort result = 0;

            // Existing axis children of the destination are fetched so they can be filled in order
            // instead of always adding new ones.
            var swCalprmAxisChildrenLut = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_SW_CALPRM_AXIS, ref result);
            if (swCalprmAxisChildrenLut.Count > 0)
            {
                // Preallocated children are reused first; further items are
                // allocated as new children of the destination object.
                ushort luCounter = 0;   // counter for the collection of available children
                // Example: with two existing children and three AUTOSAR axes, the first two axes
                // fill the existing children and the third gets a newly added child; with three
                // children and one axis, the last two children are left as they were.
                foreach (ISwCalprmAxis autoSwCalprmAxis in autosarSwCalprmAxisSet.SwCalprmAxis)
                {
                    SwCalprmAxis dsddSwCalprmAxis = null;
                    // luCounter tracks the position in both collections at once, so the nth
                    // AUTOSAR axis goes to the nth existing child.
                    if (luCounter < swCalprmAxisChildrenLut.Count)
                    {
                        // Add to collection of already preallocated children
                        dsddSwCalprmAxis = new SwCalprmAxis(swCalprmAxisChildrenLut[luCounter]); // Hand over reference
                    }
                    else
                    {
                        // New item is Allocated
                        dsddSwCalprmAxis = destObj.AddSwCalprmAxis(ref result);
                    }

                    // Each destination axis, reused or new, gets the same full translation.
                    this.Translate_SwCalprmAxis(autoSwCalprmAxis, dsddSwCalprmAxis);
                    luCounter++;
                }
            }
            else
            {
                // Since there are no preallocated children nor Collection,
                // allocate them for each item of the autosar collection.
                foreach (ISwCalprmAxis autoSwCalprmAxis in autosarSwCalprmAxisSet.SwCalprmAxis)
                {
                    // With no existing children, each AUTOSAR axis gets a newly added child in the
                    // order of the AUTOSAR collection.
                    SwCalprmAxis dsddSwCalprmAxis = destObj.AddSwCalprmAxis(ref result);

                    this.Translate_SwCalprmAxis(autoSwCalprmAxis, dsddSwCalprmAxis);
                }
            }
        }

        /// <summary>
        /// Translate swCalprmAxis.
        /// </summary>
        /// <param name="autosarSwCalprmAxis">The autosar swCalprmAxis.</param>
        /// <param name="dsddSwCalprmAxis">The destination swCalprmAxis.</param>
        private void Translate_SwCalprmAxis(ISwCalprmAxis autosarSwCalprmAxis, SwCalprmAxis dsddSwCalprmAxis)
        {
            ushort result = 0;

            // The category is set only when the dictionary maps it; an unmapped category leaves
            // the destination category untouched.
            if (autosarSwCalprmAxis.HasCategory && this.arCalprmAxisCategoryEnumDictionary.ContainsKey(autosarSwCalprmAxis.Category))
            {
                dsddSwCalprmAxis.SetCalprmAxisCategory(this.arCalprmAxisCategoryEnumDictionary[autosarSwCalprmAxis.Category]);
            }

            if (autosarSwCalprmAxis.BaseTypeRef != null)
            {
                // An invalid base type reference raises error messages attached to the destination
                // axis under "BaseType"; on failure the base type is skipped.
                if (autosarSwCalprmAxis.BaseTypeRef.TryGetTarget(out ISwBaseType baseType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddSwCalprmAxis, "BaseType"))
                {
                    // The DD base type is looked up by the AUTOSAR base type's short name; a null
                    // result means no base type is set.
                    BaseTypeEnum? dsddBaseValue = this.ImportDemandingServer.GetBaseTypeEnum(baseType.ShortName);
                    if (dsddBaseValue.HasValue)
                    {
                        result = dsddSwCalprmAxis.SetBaseType(dsddBaseValue.Value);
                    }
                }
            }

            if (autosarSwCalprmAxis.HasSwCalibrationAccess)
            {
                // Values outside the three known cases fall back to NOT_ACCESSIBLE rather than
                // leaving the access unset.
                switch (autosarSwCalprmAxis.SwCalibrationAccess)
                {
                    case SwCalibrationAccessEnum.NOT_ACCESSIBLE: dsddSwCalprmAxis.SetCalibrationAccess(CalibrationAccessEnum.NOT_ACCESSIBLE); break;
                    case SwCalibrationAccessEnum.READ_ONLY: dsddSwCalprmAxis.SetCalibrationAccess(CalibrationAccessEnum.READ_ONLY); break;
                    case SwCalibrationAccessEnum.READ_WRITE: dsddSwCalprmAxis.SetCalibrationAccess(CalibrationAccessEnum.READ_WRITE); break;
                    default: dsddSwCalprmAxis.SetCalibrationAccess(CalibrationAccessEnum.NOT_ACCESSIBLE); break;
                }
            }

            // An empty or missing display format leaves the destination value unchanged.
            if (!string.IsNullOrEmpty(autosarSwCalprmAxis.DisplayFormat))
            {
                dsddSwCalprmAxis.SetDisplayFormat(autosarSwCalprmAxis.DisplayFormat);
            }

            if (!string.IsNullOrEmpty(autosarSwCalprmAxis.SwAxisIndex))
            {
                // The index must parse as an unsigned 32-bit integer; "2" sets 2, while "-1" or
                // "x" sets nothing.
                if (UInt32TryParse(dsddSwCalprmAxis, "SwAxisIndex", "SwAxisIndex", autosarSwCalprmAxis.SwAxisIndex, out uint swAxisIndex, false))
                {
                    dsddSwCalprmAxis.SetSwAxisIndex(swAxisIndex);
                }
            }

            // A nonzero status from the first fetch is taken to mean the type props do not exist
            // yet, so they are created and fetched again before use.
            var swCalprmAxisTypeProps = dsddSwCalprmAxis.GetSwCalprmAxisTypeProps(ref result);
            if (result != 0)
            {
                dsddSwCalprmAxis.CreateSwCalprmAxisTypeProps();
                swCalprmAxisTypeProps = dsddSwCalprmAxis.GetSwCalprmAxisTypeProps(ref result);
            }

            // Type props are translated after the axis itself, so the grouped or individual
            // settings land in the object just fetched or created.
            this.Translate_SwCalprmAxisTypeProps(autosarSwCalprmAxis, swCalprmAxisTypeProps);
        }

        /// <summary>
        /// Translates the swCalprm axis type props.
        /// </summary>
        /// <param name="autosarSwCalprmAxis">Autosar typed ISwCalprmAxis object, that defines the axis type.</param>
        /// <param name="dsddSwCalprmAxisTypeProps">Destination SwCalPrmAxisTypeProps object.</param>
        private void Translate_SwCalprmAxisTypeProps(ISwCalprmAxis autosarSwCalprmAxis, SwCalprmAxisTypeProps dsddSwCalprmAxisTypeProps)
        {
            // Grouped is tested first and returns early; a ChoiceItem that is neither grouped nor
            // individual leaves the axis kind and type props untouched.
            ISwAxisGrouped autosarSwAxisGrouped = autosarSwCalprmAxis.ChoiceItem as ISwAxisGrouped;
            if (autosarSwAxisGrouped != null)
            {
                dsddSwCalprmAxisTypeProps.SetAxisKind(AxisKindEnum.GROUPED);
                this.Translate_SwCalprmAxisGrouped(autosarSwAxisGrouped, dsddSwCalprmAxisTypeProps);
                return;
            }

            ISwAxisIndividual autosarSwAxisIndividual = autosarSwCalprmAxis.ChoiceItem as ISwAxisIndividual;
            if (autosarSwAxisIndividual != null)
            {
                dsddSwCalprmAxisTypeProps.SetAxisKind(AxisKindEnum.INDIVIDUAL);
                this.Translate_SwAxisIndividual(autosarSwAxisIndividual, dsddSwCalprmAxisTypeProps);
            }
        }

        /// <summary>
        /// Translate swCalprmAxisGrouped.
        /// </summary>
        /// <param name="autosarSwAxisGrouped">The autosar swCalprmAxisGrouped.</param>
        /// <param name="dsddSwCalprmAxisTypeProps">The destination swCalprmAxisTypeProps.</param>
        private void Translate_SwCalprmAxisGrouped(ISwAxisGrouped autosarSwAxisGrouped, SwCalprmAxisTypeProps dsddSwCalprmAxisTypeProps)
        {
            // Each optional AUTOSAR property is copied only when present, so absent values keep
            // whatever the destination already holds.
            if (autosarSwAxisGrouped.HasMaxGradient)
            {
                dsddSwCalprmAxisTypeProps.SetMaxGradient(autosarSwAxisGrouped.MaxGradient);
            }

            // Monotony is set only when the dictionary maps the AUTOSAR value.
            if (autosarSwAxisGrouped.HasMonotony && this.arMonotonyEnumDictionary.ContainsKey(autosarSwAxisGrouped.Monotony))
            {
                dsddSwCalprmAxisTypeProps.SetMonotony(this.arMonotonyEnumDictionary[autosarSwAxisGrouped.Monotony]);
            }

            // The same unsigned parse as on the axis applies here, but the index is stored on the
            // type props rather than on the axis.
            if (!string.IsNullOrEmpty(autosarSwAxisGrouped.SwAxisIndex))
            {
                if (UInt32TryParse(dsddSwCalprmAxisTypeProps, "SwAxisIndex", "SwAxisIndex", autosarSwAxisGrouped.SwAxisIndex, out uint swAxisIndex, false))
                {
                    dsddSwCalprmAxisTypeProps.SetSwAxisIndex(swAxisIndex);
                }
            }

            // The shared axis type must resolve to an application primitive data type; the
            // destination then stores the normalized path of the matching DD application data
            // type, and nothing is set when no match is found.
            if (autosarSwAxisGrouped.SharedAxisTypeRef.TryGetTarget(out IApplicationPrimitiveDataType apd, dsddSwCalprmAxisTypeProps, "SharedAxisTypeRef", "SHARED-AXIS-TYPE-REF"))
            {
                var dsddApplicationDataType = this.ImportDemandingServer.GetApplicationDataType(apd);
                if (dsddApplicationDataType != null)
                {
                    dsddSwCalprmAxisTypeProps.SetSharedAxisTypeRef(dsddApplicationDataType.NormalizedPath);
                }
            }
        }

        /// <summary>
        /// Translate the calibration parameter reference proxy of a grouped axis.
        /// </summary>
        /// <param name="autosarSwAxisGrouped">The autosar swCalprmAxisGrouped.</param>
        /// <param name="dsddSwAxisGrouped">The destination swCalprmAxisTypeProps.</param>
        private void Translate_SwCalprmRefProxy(ISwAxisGrouped autosarSwAxisGrouped, SwCalprmAxisTypeProps dsddSwAxisGrouped)
        {
            ushort luResult = 0;

            // Without an AUTOSAR parameter reference the proxy is neither created nor changed.
            if (autosarSwAxisGrouped.ArParameter != null)
            {
                SwCalprmRefProxy dsddSwCalprmRefProxy = dsddSwAxisGrouped.GetSwCalprmRefProxy(ref luResult);

                // A nonzero status is taken to mean no proxy exists yet; it is created, and the
                // status from creation is then overwritten by the second fetch.
                if (luResult != 0)
                {
                    luResult = dsddSwAxisGrouped.CreateSwCalprmRefProxy();
                    dsddSwCalprmRefProxy = dsddSwAxisGrouped.GetSwCalprmRefProxy(ref luResult);
                }

                // All four reference properties are removed first, so only references resolved
                // below remain on the proxy and values already on it do not survive.
                if (dsddSwCalprmRefProxy.HasProperty("CalPrmElementRef"))
                {
                    dsddSwCalprmRefProxy.DeleteProperty("CalPrmElementRef");
                }

                if (dsddSwCalprmRefProxy.HasProperty("VariableRef"))
                {
                    dsddSwCalprmRefProxy.DeleteProperty("VariableRef");
                }

                if (dsddSwCalprmRefProxy.HasProperty("ProvideCalPrmPortRef"))
                {
                    dsddSwCalprmRefProxy.DeleteProperty("ProvideCalPrmPortRef");
                }

                if (dsddSwCalprmRefProxy.HasProperty("RequireCalPrmPortRef"))
                {
                    dsddSwCalprmRefProxy.DeleteProperty("RequireCalPrmPortRef");
                }

                // For a local parameter the destination property depends on where the prototype
                // lives: under a parameter interface it becomes CalPrmElementRef, under internal
                // behavior VariableRef.
                if (autosarSwAxisGrouped.ArParameter.LocalParameterRef != null)
                {
                    if (autosarSwAxisGrouped.ArParameter.LocalParameterRef.TryGetTarget(out IParameterDataPrototype lpdp, dsddSwAxisGrouped, "VariableRef", "LOCAL-PARAMETER-REF"))
                    {
                        // A prototype whose parent is not a prototype collection sets no
                        // reference.
                        var container = lpdp.ParentElement as IParameterDataPrototypeCollection;
                        if (container != null)
                        {
                            if (container.ParentElement is IParameterInterface)
                            {
                                var calPrmElement = this.ImportDemandingServer.GetCalPrmElement(lpdp);
                                if (calPrmElement != null)
                                {
                                    dsddSwCalprmRefProxy.SetCalPrmElementRef(calPrmElement.NormalizedPath);
                                }
                            }

                            if (container.ParentElement is ISwcInternalBehavior)
                            {
                                var variable = this.ImportDemandingServer.GetVariable(lpdp);
                                if (variable != null)
                                {
                                    dsddSwCalprmRefProxy.SetVariableRef(variable.NormalizedPath);
                                }
                            }
                        }
                    }
                }

                // The instance reference is handled after the local one, so if both resolve to a
                // calibration element, this path's CalPrmElementRef replaces the earlier value.
                if (autosarSwAxisGrouped.ArParameter.AutosarParameterIref != null)
                {
                    if (autosarSwAxisGrouped.ArParameter.AutosarParameterIref.TargetDataPrototypeRef != null)
                    {
                        if (autosarSwAxisGrouped.ArParameter.AutosarParameterIref.TargetDataPrototypeRef.TryGetTarget(out IParameterDataPrototype pdp, dsddSwAxisGrouped, "CalPrmElementRef", "TARGET-DATA-PROTOTYPE-REF"))
                        {
                            var calPrmElement = this.ImportDemandingServer.GetCalPrmElement(pdp);
                            if (calPrmElement != null)
                            {
                                dsddSwCalprmRefProxy.SetCalPrmElementRef(calPrmElement.NormalizedPath);
                            }
                        }
                    }

                    // The port reference's Dest tells which typed target to resolve: a provide
                    // port here, a require port in the next block, so at most one port reference
                    // is set.
                    if (autosarSwAxisGrouped.ArParameter.AutosarParameterIref.PortPrototypeRef != null && autosarSwAxisGrouped.ArParameter.AutosarParameterIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
                    {
                        if (autosarSwAxisGrouped.ArParameter.AutosarParameterIref.PortPrototypeRef.TryGetTarget(out IPPortPrototype provideCalPrmPort, dsddSwAxisGrouped, "ProvideCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            var dsddProvideCalPrmPort = this.ImportDemandingServer.GetProvideCalPrmPort(provideCalPrmPort);
                            if (dsddProvideCalPrmPort != null)
                            {
                                dsddSwCalprmRefProxy.SetProvideCalPrmPortRef(dsddProvideCalPrmPort.NormalizedPath);
                            }
                        }
                    }

                    // Mirrors the provide-port block for require ports, storing the normalized
                    // path of the matching DD require port.
                    if (autosarSwAxisGrouped.ArParameter.AutosarParameterIref.PortPrototypeRef != null && autosarSwAxisGrouped.ArParameter.AutosarParameterIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                    {
                        if (autosarSwAxisGrouped.ArParameter.AutosarParameterIref.PortPrototypeRef.TryGetTarget(out IRPortPrototype requireCalPrmPort, dsddSwAxisGrouped, "RequireCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            var requireCalPrmPortDsdd = this.ImportDemandingServer.GetRequireCalPrmPort(requireCalPrmPort);
                            if (requireCalPrmPortDsdd != null)
                            {
                                dsddSwCalprmRefProxy.SetRequireCalPrmPortRef(requireCalPrmPortDsdd.NormalizedPath);
                            }
                        }
                    }
                }
            }
        }
    }
#pragma warning restore SA1649
}
