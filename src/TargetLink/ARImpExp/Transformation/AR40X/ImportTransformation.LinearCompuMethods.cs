/*
 * Converts a parsed AUTOSAR compu method into the linear, identical or linear-plus-text-table form
 * of a TargetLink Scaling object. For a linear method, the rational coefficients of the
 * internal-to-physical and physical-to-internal directions are each reduced to an offset and LSB,
 * checked against each other and written out. The identical variant writes a fixed identity
 * mapping. The mixed variant needs exactly one linear scale plus constant scales, which become
 * parallel tables of values, strings, symbols, labels and descriptions. Every path submits a
 * message object and carries on or returns, rather than throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Reads up to two directions, each of which must have exactly one rational compu scale. It
        /// derives one offset/LSB pair, preferring internal-to-physical, and writes it with the
        /// unit and optional min/max limits. A coefficient parse failure or an inconsistency
        /// between the two directions returns before the conversion type is set.
        /// </summary>
        private void HandleLinearCompuMethod(ICompuMethod srcObj, TargetLink.DDAPI.Scaling destObj)
        {
            // A direction counts as valid only when it has a single scale that passes
            // CheckCompuScaleLinear; the consistency check and the choice of final offset/LSB
            // depend on these flags.
            bool internToPhysValid = false;
            bool physToInternValid = false;
            // Raw numerator and denominator values as read from the source; they are divided into
            // offset and LSB only near the end of the method.
            double physToIntern_Offset = 0;
            double physToIntern_LSB = 0;
            double physToIntern_DenoVal = 0;
            double internToPhys_Offset = 0;
            double internToPhys_LSB = 0;
            double internToPhys_DenoVal = 0;
            // Both directions write into the same limit variables, so a limit parsed from
            // physical-to-internal replaces one parsed from internal-to-physical.
            double? limitMin = null;
            double? limitMax = null;

            // internToPhys
            if (srcObj.CompuInternalToPhys != null)
            {
                // Only a numerical default is taken from this direction; a text default is read
                // from the physical-to-internal direction further down.
                if (srcObj.CompuInternalToPhys.CompuDefaultValue != null &&
                    srcObj.CompuInternalToPhys.CompuDefaultValue.ChoiceItem != null)
                {
                    INumericalValueObject devalue = srcObj.CompuInternalToPhys.CompuDefaultValue.ChoiceItem as INumericalValueObject;
                    if (devalue != null && !string.IsNullOrEmpty(devalue.Value))
                    {
                        destObj.SetDefaultValue(devalue.Value);
                    }
                }

                // Exactly one scale is accepted here; zero scales or two or more scales fall into
                // the error branch instead.
                if (srcObj.CompuInternalToPhys.CompuScales != null && srcObj.CompuInternalToPhys.CompuScales.Count == 1)
                {
                    ICompuScale compuScale = srcObj.CompuInternalToPhys.CompuScales[0];

                    // The true argument is also used for this check in the physical-to-internal
                    // direction and in the mixed method.
                    internToPhysValid = CheckCompuScaleLinear(destObj, srcObj.ShortName, compuScale, "CompuInternalToPhys", true);
                    if (internToPhysValid)
                    {
                        // gather information from a linear compuscale
                        ICompuRationalCoeffs compu = compuScale.ChoiceItem as ICompuRationalCoeffs;
                        if (compu != null)
                        {
                            // Numerator Vs[0] is the offset, Vs[1] the LSB and denominator Vs[0]
                            // the divisor, so physical = (Vs0 + Vs1 * internal) / D. The final
                            // flag is true only on the denominator, the value later used as
                            // divisor here. Short-circuit || stops at the first failure.
                            if (!DoubleTryParse(destObj, "lsb' and 'offset", "compuScale.CompuInternalToPhys.CompuRationalCoeffs.CompuNumerator.Vs[0].Value", compu.CompuNumerator.Vs[0].GetValueAsString(), out internToPhys_Offset, false) ||
                                !DoubleTryParse(destObj, "lsb' and 'offset", "compuScale.CompuInternalToPhys.CompuRationalCoeffs.CompuNumerator.Vs[1].Value", compu.CompuNumerator.Vs[1].GetValueAsString(), out internToPhys_LSB, false) ||
                                !DoubleTryParse(destObj, "lsb' and 'offset", "compuScale.CompuInternalToPhys.CompuRationalCoeffs.CompuNumerator.Vs[0].Value", compu.CompuDenominator.Vs[0].GetValueAsString(), out internToPhys_DenoVal, true))
                            {
                                // Returning here skips the remaining direction, the conversion
                                // type, the unit and the limits, so the Scaling is not written by
                                // this method.
                                return;
                            }
                        }
                        // A limit is taken as a number only when it has no interval type or is
                        // CLOSED. INFINITE is skipped without a message, and any other type
                        // submits an error naming LinearMin. An infinite or NaN text is also
                        // skipped silently.
                        if (compuScale.LowerLimit != null)
                        {
                            if (!compuScale.LowerLimit.HasIntervalType || compuScale.LowerLimit.IntervalType == torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.CLOSED)
                            {
                                // Infinite or NaN bounds are treated as no bound, so limitMin
                                // stays null and later triggers an incomplete-limits warning if
                                // the upper bound is set.
                                if (!IsValueInfOrNan(compuScale.LowerLimit.ValueAsString))
                                {
                                    double doubleValue = 0;
                                    if (DoubleTryParse(destObj, "LinearMin", "COMPU-INTERNAL-TO-PHYS/COMPU-SCALES/COMPU-SCALE/LOWER-LIMIT", compuScale.LowerLimit.ValueAsString, out doubleValue, false))
                                    {
                                        limitMin = doubleValue;
                                    }
                                }
                            }
                            else if (compuScale.LowerLimit.IntervalType != torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.INFINITE)
                            {
                                new ImportCompuMethodLimitIntervalInvalidErrorMessage(destObj, srcObj.ShortName, compuScale.LowerLimit.IntervalType.ToString(), "lower", "LinearMin").Submit();
                            }
                        }

                        // Same interval rules as the lower limit, reported against LinearMax.
                        if (compuScale.UpperLimit != null)
                        {
                            if (!compuScale.UpperLimit.HasIntervalType || compuScale.UpperLimit.IntervalType == torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.CLOSED)
                            {
                                if (!IsValueInfOrNan(compuScale.UpperLimit.ValueAsString))
                                {
                                    double doubleValue = 0;
                                    if (DoubleTryParse(destObj, "LinearMax", "COMPU-INTERNAL-TO-PHYS/COMPU-SCALES/COMPU-SCALE/UPPER-LIMIT", compuScale.UpperLimit.ValueAsString, out doubleValue, false))
                                    {
                                        limitMax = doubleValue;
                                    }
                                }
                            }
                            else if (compuScale.UpperLimit.IntervalType != torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.INFINITE)
                            {
                                new ImportCompuMethodLimitIntervalInvalidErrorMessage(destObj, srcObj.ShortName, compuScale.UpperLimit.IntervalType.ToString(), "upper", "LinearMax").Submit();
                            }
                        }
                    }
                }
                else
                {
                    // Reached when CompuScales is null or its count differs from one;
                    // internToPhysValid then stays false.
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(destObj, srcObj.ShortName, "CompuInternalToPhys.CompuScalesCollection.Count != 1").Submit();
                }
            }

            // physToIntern
            if (srcObj.CompuPhysToInternal != null && srcObj.CompuPhysToInternal.CompuScales != null)
            {
                // Runs after the internal-to-physical block, so a non-empty text default here
                // replaces a numerical one set above. This block is reached only when CompuScales
                // is also non-null.
                if (srcObj.CompuPhysToInternal.CompuDefaultValue != null &&
                    srcObj.CompuPhysToInternal.CompuDefaultValue.ChoiceItem != null)
                {
                    // If ChoiceItem is of type string, set DefaultValue.

                    IVerbatimString devalue = srcObj.CompuPhysToInternal.CompuDefaultValue.ChoiceItem as IVerbatimString;
                    if (devalue != null && !string.IsNullOrEmpty(devalue.Value))
                    {
                        destObj.SetDefaultValue(devalue.Value);
                    }
                }

                if (srcObj.CompuPhysToInternal.CompuScales != null && srcObj.CompuPhysToInternal.CompuScales.Count == 1)
                {
                    ICompuScale compuScale = srcObj.CompuPhysToInternal.CompuScales[0];

                    // Validated the same way as the other direction, but the coefficients are read
                    // as an inverse mapping below.
                    physToInternValid = CheckCompuScaleLinear(destObj, srcObj.ShortName, compuScale, "CompuPhysToInternal", true);
                    if (physToInternValid)
                    {
                        // gather information from a linear compuscale
                        ICompuRationalCoeffs compu = compuScale.ChoiceItem as ICompuRationalCoeffs;
                        if (compu != null)
                        {
                            // Here internal = (Vs0 + Vs1 * physical) / D, so the numerator LSB
                            // Vs[1] is the divisor and carries the true flag.
                            if (!DoubleTryParse(destObj, "lsb' and 'offset", "CompuPhysToInternal.CompuRationalCoeffs.CompuNumerator.Vs[0].Value", compu.CompuNumerator.Vs[0].GetValueAsString(), out physToIntern_Offset, false) ||
                                !DoubleTryParse(destObj, "lsb' and 'offset", "CompuPhysToInternal.CompuRationalCoeffs.CompuNumerator.Vs[1].Value", compu.CompuNumerator.Vs[1].GetValueAsString(), out physToIntern_LSB, true) ||
                                !DoubleTryParse(destObj, "lsb' and 'offset", "CompuPhysToInternal.CompuRationalCoeffs.CompuDenominator.Vs[0].Value", compu.CompuDenominator.Vs[0].GetValueAsString(), out physToIntern_DenoVal, false))
                            {
                                return;
                            }
                        }
                        // Limits from this direction are parsed with the same rules and overwrite
                        // any limit already read from internal-to-physical.
                        if (compuScale.LowerLimit != null)
                        {
                            if (!compuScale.LowerLimit.HasIntervalType || compuScale.LowerLimit.IntervalType == torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.CLOSED)
                            {
                                if (!IsValueInfOrNan(compuScale.LowerLimit.ValueAsString))
                                {
                                    double doubleValue = 0;
                                    if (DoubleTryParse(destObj, "LinearMin", "COMPU-PHYS-TO-INTERNAL/COMPU-SCALES/COMPU-SCALE/LOWER-LIMIT", compuScale.LowerLimit.ValueAsString, out doubleValue, false))
                                    {
                                        limitMin = doubleValue;
                                    }
                                }
                            }
                            else if (compuScale.LowerLimit.IntervalType != torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.INFINITE)
                            {
                                new ImportCompuMethodLimitIntervalInvalidErrorMessage(destObj, srcObj.ShortName, compuScale.LowerLimit.IntervalType.ToString(), "lower", "LinearMin").Submit();
                            }
                        }
                        if (compuScale.UpperLimit != null)
                        {
                            if (!compuScale.UpperLimit.HasIntervalType || compuScale.UpperLimit.IntervalType == torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.CLOSED)
                            {
                                if (!IsValueInfOrNan(compuScale.UpperLimit.ValueAsString))
                                {
                                    double doubleValue = 0;
                                    if (DoubleTryParse(destObj, "LinearMax", "COMPU-PHYS-TO-INTERNAL/COMPU-SCALES/COMPU-SCALE/UPPER-LIMIT", compuScale.UpperLimit.ValueAsString, out doubleValue, false))
                                    {
                                        limitMax = doubleValue;
                                    }
                                }
                            }
                            else if (compuScale.UpperLimit.IntervalType != torneTec.DomainClasses.Autosar.V403.IntervalTypeEnum.INFINITE)
                            {
                                new ImportCompuMethodLimitIntervalInvalidErrorMessage(destObj, srcObj.ShortName, compuScale.UpperLimit.IntervalType.ToString(), "upper", "LinearMax").Submit();
                            }
                        }
                    }
                }
                else
                {
                    // The message names the physical-to-internal direction so the two count errors
                    // can be told apart.
                    new ImportCompuMethodCompuScaleLinearInvalidErrorMessage(destObj, srcObj.ShortName, "CompuPhysToInternal.CompuScalesCollection.Count != 1").Submit();
                }
            }

            // consistency between the two CompuMethods - in this case we cannot import to TL...
            if (internToPhysValid && physToInternValid)
            {
                // The physical-to-internal mapping is inverted and compared with the forward one.
                // Example: forward numerator [10, 2] over [1] gives offset 10, LSB 2. Reverse
                // numerator [-5, 0.5] over [1] gives offset 5/0.5 = 10 and LSB 1/0.5 = 2, so the
                // pair passes.
                if (!(IsDoubleEqual(internToPhys_Offset / internToPhys_DenoVal, -physToIntern_Offset / physToIntern_LSB) &&
                      IsDoubleEqual(internToPhys_LSB / internToPhys_DenoVal, physToIntern_DenoVal / physToIntern_LSB)))
                {
                    new ImportCompuMethodCompuScaleLinearInconsistentErrorMessage(destObj, srcObj.ShortName).Submit();
                    // An inconsistent pair stops the import, so neither direction's values reach
                    // the Scaling.
                    return;
                }
            }

            // import the valid linear CompuMethod infos to TL.
            double dOffset = 0, dLSB = 1;
            // With neither direction valid, offset 0 and LSB 1 are written, which is an identity
            // mapping still marked as Linear.
            if (internToPhysValid)
            {
                dOffset = internToPhys_Offset / internToPhys_DenoVal;
                dLSB = internToPhys_LSB / internToPhys_DenoVal;
            }
            else if (physToInternValid)
            {
                // Solving internal = (o + l * p) / d for p gives p = (d * internal - o) / l, so
                // offset = -o / l and LSB = d / l. Example: o = -4, l = 2, d = 1 gives offset 2
                // and LSB 0.5.
                dOffset = -physToIntern_Offset / physToIntern_LSB;
                dLSB = physToIntern_DenoVal / physToIntern_LSB;
            }

            // Conversion Type
            destObj.SetConversionType(torneTec.TargetLink.DDAPI.ConversionTypeEnum.Linear);

            // Unit must be set before
            IUnit unit;
            // When the reference cannot be resolved or GetUnit returns null, the unit reference
            // stays unset and the scaling is still written.
            if (srcObj.UnitRef.TryGetTarget(out unit, destObj, "UnitRef", "UNIT-REF"))
            {
                // Unit not already converted to our unit object then try to convert it now
                torneTec.TargetLink.DDAPI.Unit unitObj = ImportDemandingServer.GetUnit(unit);

                if (unitObj != null)
                {
                    destObj.SetUnitRef(unitObj.NormalizedPath);
                }
            }

            // Both results are quotients of the parsed coefficients, e.g. numerator [0, 1] over
            // denominator [10] gives offset 0 and LSB 0.1.
            destObj.SetOffset(dOffset);
            destObj.SetLSB(dLSB);

            // Limits are written only as a pair with min strictly below max. Equal or reversed
            // bounds, such as 5 and 5, submit an inconsistency error and write neither.
            if (limitMin != null && limitMax != null)
            {
                if ((double)limitMin < (double)limitMax)
                {
                    destObj.SetLinearMin((double)limitMin);
                    destObj.SetLinearMax((double)limitMax);
                }
                else
                {
                    new MinMaxInconsistentErrorMessage(destObj).Submit();
                }
            }
            else
            {
                // With exactly one bound present, the warning names the side that is missing; with
                // neither bound present, nothing is reported.
                if (limitMax != null)
                {
                    new ImportMinMaxIncompleteWarningMessage(destObj, "LinearMin").Submit();
                }
                if (limitMin != null)
                {
                    new ImportMinMaxIncompleteWarningMessage(destObj, "LinearMax").Submit();
                }
            }
        }

        /// <summary>
        /// Writes a fixed identity scaling with Identical conversion type, offset 0 and LSB 1; the
        /// only value read from the source is the unit reference.
        /// </summary>
        private void HandleIdenticalCompuMethod(ICompuMethod srcObj, TargetLink.DDAPI.Scaling destObj)
        {
            // Conversion Type
            destObj.SetConversionType(torneTec.TargetLink.DDAPI.ConversionTypeEnum.Identical);

            // Unit must be set before
            IUnit unit;
            if (srcObj.UnitRef.TryGetTarget(out unit, destObj, "UnitRef", "UNIT-REF"))
            {
                // Unit not already converted to our unit object then try to convert it now
                torneTec.TargetLink.DDAPI.Unit unitObj = ImportDemandingServer.GetUnit(unit);

                if (unitObj != null)
                {
                    destObj.SetUnitRef(unitObj.NormalizedPath);
                }
            }

            // These fixed values mean physical equals internal.
            double dOffset = 0;
            double dLSB = 1;

            destObj.SetOffset(dOffset);
            destObj.SetLSB(dLSB);
        }

        /// <summary>
        /// Splits the internal-to-physical scales into one linear scale and a set of constant (text
        /// table) scales. It then writes the linear offset/LSB with integer limits and the
        /// constants as parallel conversion tables, followed by the unit and the default value.
        /// Structural errors found while sorting the scales return before anything is written.
        /// </summary>
        private void HandleLinearAndTextTableCompuMethod(ICompuMethod srcObj, TargetLink.DDAPI.Scaling destObj)
        {
            // Set false by any rejected scale, but the loop keeps going so that every problem
            // scale gets its own message before the method returns.
            bool valid = true;
            ICompuScale linearCompuScale = null;
            // Holds the scales that passed the constant check; their contents are read only after
            // all scales have been validated.
            List<ICompuScale> constantCompuScales = new List<ICompuScale>();

            // Everything in this method is read from the internal-to-physical direction, so
            // without it there is nothing to import.
            if (srcObj.CompuInternalToPhys == null)
            {
                new ImportCompuMethodCompuScalesEmptyErrorMessage(destObj, srcObj.ShortName).Submit();
                return;
            }

            if (srcObj.CompuPhysToInternal != null)
            {
                // The physical-to-internal direction is not read in this method; its presence only
                // produces a warning.
                new ImportCompuMethodCompuScaleMixedInvalidWarningMessage(destObj, srcObj.ShortName).Submit();
            }

            // gathering infos from the compuscales
            foreach (ICompuScale compuScale in srcObj.CompuInternalToPhys.CompuScales)
            {
                // A scale is classed by its choice item alone: rational coefficients mean linear,
                // anything else must pass the constant check.
                if (compuScale.ChoiceItem is ICompuRationalCoeffs)
                {
                    // a linear compu scale has been found
                    if (CheckCompuScaleLinear(destObj, srcObj.ShortName, compuScale, "CompuInternalToPhys", true))
                    {
                        if (linearCompuScale == null)
                        {
                            linearCompuScale = compuScale;
                        }
                        else
                        {
                            // Only one linear scale is allowed. The first valid one is kept, and
                            // each further valid one submits an error and fails the import.
                            new ImportCompuMethodCompuScaleMixedMultiLinearsErrorMessage(destObj, srcObj.ShortName).Submit();
                            valid = false;
                        }
                    }
                    else
                    {
                        valid = false;
                    }
                }
                else
                {
                    // Any scale that is neither a valid linear scale nor a valid constant makes
                    // the whole method return before writing.
                    if (IsCompuScaleConstant(destObj, srcObj.ShortName, compuScale, "CompuInternalToPhys", true, false))
                    {
                        constantCompuScales.Add(compuScale);
                    }
                    else
                    {
                        valid = false;
                    }
                }
            }

            // A method made only of constant scales is rejected here.
            if (linearCompuScale == null)
            {
                new ImportCompuMethodCompuScaleMixedLinearMissingErrorMessage(destObj, srcObj.ShortName).Submit();
                valid = false;
            }

            if (valid == false)
            {
                return;
            }

            // import the valid LinearAndTextTable CompuMethod infos to TL.

            double conversionOffset = 0;
            double conversionLSB = 1;
            double conversionDenominator = 1;
            // Unlike the pure linear method, a parse failure here does not abort. All three values
            // are reset to the identity 0, 1, 1 and the import continues.
            ICompuRationalCoeffs linearCoeffs = linearCompuScale.ChoiceItem as ICompuRationalCoeffs;
            if (linearCoeffs != null)
            {
                if (!DoubleTryParse(destObj, "lsb' and 'offset", "CompuRationalCoeffs.CompuNumerator.Vs[0].Value", linearCoeffs.CompuNumerator.Vs[0].GetValueAsString(), out conversionOffset, false) ||
                    !DoubleTryParse(destObj, "lsb' and 'offset", "CompuRationalCoeffs.CompuNumerator.Vs[1].Value", linearCoeffs.CompuNumerator.Vs[1].GetValueAsString(), out conversionLSB, false) ||
                    !DoubleTryParse(destObj, "lsb' and 'offset", "CompuRationalCoeffs.CompuDenominator.Vs[0].Value", linearCoeffs.CompuDenominator.Vs[0].GetValueAsString(), out conversionDenominator, true))
                {
                    conversionOffset = 0;
                    conversionLSB = 1;
                    conversionDenominator = 1;
                }
            }

            // The limits of the linear scale are parsed as 64-bit integers, so a fractional bound
            // such as 2.5 fails Int64TryParse and leaves the limit null.
            long? linearMin = null;
            long? linearMax = null;

            // A missing lower limit is reported as a required-element error, and linearMin stays
            // null.
            if (linearCompuScale.LowerLimit == null || linearCompuScale.LowerLimit.ValueAsString == null)
            {
                new ImportRequiredElementMissingErrorMessage(destObj, "LOWER-LIMIT", "Scaling", srcObj.ShortName, "LinearMin").Submit();
            }
            else if (!IsValueInfOrNan(linearCompuScale.LowerLimit.ValueAsString))
            {
                long longValue = 0;
                // The Min/Max names given here identify the field in any parse message.
                if (Int64TryParse(destObj, "Min", "compuScaleLinear.LowerLimit.Value", linearCompuScale.LowerLimit.ValueAsString, out longValue, false))
                {
                    linearMin = longValue;
                }
            }
            // A missing upper limit is reported the same way and leaves linearMax null.
            if (linearCompuScale.UpperLimit == null || linearCompuScale.UpperLimit.ValueAsString == null)
            {
                new ImportRequiredElementMissingErrorMessage(destObj, "UPPER-LIMIT", "Scaling", srcObj.ShortName, "LinearMax").Submit();
                valid = false;
            }
            else if (!IsValueInfOrNan(linearCompuScale.UpperLimit.ValueAsString))
            {
                long longValue = 0;
                if (Int64TryParse(destObj, "Max", "compuScaleLinear.UpperLimit.Value", linearCompuScale.UpperLimit.ValueAsString, out longValue, false))
                {
                    linearMax = longValue;
                }
            }

            // Example: LOWER-LIMIT 100 and UPPER-LIMIT 0 form a reversed range. An error is
            // submitted and both limits are cleared, so no LinearMin or LinearMax is written.
            if (linearMin != null && linearMax != null)
            {
                // The TL linear limits work only upwards. Compumethod can define the limits in both directions.
                if (linearMin > linearMax)
                {
                    new ImportCompuMethodCompuScaleMixedLimitsAreReverseErrorMessage(destObj, srcObj.ShortName).Submit();
                    linearMin = null;
                    linearMax = null;
                }
            }

            // Five parallel lists with one entry per constant whose value parsed. The index ties a
            // value to its string, symbol, short label and description, with empty strings filling
            // gaps.
            List<string> compuConstStrings = new List<string>();
            List<double> compuConstValues = new List<double>();
            List<string> compuConstSymbols = new List<string>();
            List<string> compuConstShortLabels = new List<string>();
            List<string> compuConstDesc = new List<string>();
            // Each flag turns true once any constant supplies a non-empty entry of its kind; a
            // list whose entries are all empty is never written.
            bool useCompuConstDesc = false;
            bool useCompuConstShortLabel = false;
            bool useCompuConstSymbol = false;
            bool useCompuConstString = false;

            // Collect the data for constant compuscales.
            foreach (ICompuScale compuScale in constantCompuScales)
            {
                // A constant is keyed by the integer lower limit of its scale; scales with a
                // missing or empty lower limit are skipped entirely.
                if (compuScale.LowerLimit != null && !String.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString))
                {
                    long longValue;
                    if (Int64TryParse(destObj, "Min", "compuScale.LowerLimit.Value", compuScale.LowerLimit.ValueAsString, out longValue, false))
                    {
                        // Check if the constant is out of the normal linear range.
                        if (linearMin != null && linearMax != null)
                        {
                            // The range check is inclusive and runs only when both linear limits
                            // survived. Example: linear 0..100 flags a constant at 50 or 100 but
                            // not one at 255. A flagged constant is still added to the tables.
                            if (longValue >= linearMin && longValue <= linearMax)
                            {
                                new ImportCompuMethodCompuScaleMixedConstantInRangeErrorMessage(destObj, srcObj.ShortName).Submit();
                            }
                        }

                        // The value is added before the text entry, and both are appended only
                        // after a successful parse, so the string list stays as long as the value
                        // list.
                        compuConstValues.Add(longValue);
                        ICompuConst compuConst = compuScale.ChoiceItem as ICompuConst;
                        if (compuConst != null)
                        {
                            // The text comes from the verbatim string inside the compu const. Any
                            // other content records an empty string at that index.
                            IVerbatimString vs = compuConst.ChoiceItem as IVerbatimString;
                            if (vs != null)
                            {
                                compuConstStrings.Add(vs.Value);
                                useCompuConstString = true;
                            }
                            else
                            {
                                compuConstStrings.Add(string.Empty);
                            }
                        }
                        else
                        {
                            compuConstStrings.Add(string.Empty);
                        }
                    }
                    else
                    {
                        // A constant whose lower limit fails to parse is dropped from every list,
                        // not only from the value list.
                        continue;
                    }

                    // Label, symbol and description are added only when the value was parsed, so
                    // these lists stay in line with the value list.
                    if (compuScale.ShortLabel != null && !String.IsNullOrEmpty(compuScale.ShortLabel))
                    {
                        compuConstShortLabels.Add(compuScale.ShortLabel);
                        useCompuConstShortLabel = true;
                    }
                    else
                    {
                        compuConstShortLabels.Add(string.Empty);
                    }

                    // Symbol handling follows the same pattern as the short label: a placeholder
                    // keeps the index aligned, and the flag marks that at least one real symbol
                    // exists.
                    if (compuScale.Symbol != null && !String.IsNullOrEmpty(compuScale.Symbol))
                    {
                        compuConstSymbols.Add(compuScale.Symbol);
                        useCompuConstSymbol = true;
                    }
                    else
                    {
                        compuConstSymbols.Add(string.Empty);
                    }

                    // Only the first L2 entry of the description is used; other entries are not
                    // read.
                    if (compuScale.Desc != null && compuScale.Desc.L2s != null && compuScale.Desc.L2s.Count > 0 &&
                        !String.IsNullOrEmpty(compuScale.Desc.L2s[0].ValueAsString))
                    {
                        compuConstDesc.Add(compuScale.Desc.L2s[0].ValueAsString);
                        useCompuConstDesc = true;
                    }
                    else
                    {
                        compuConstDesc.Add(string.Empty);
                    }
                }
            }

            // Now write to parameter object
            destObj.SetOffset(conversionOffset / conversionDenominator);
            // Offset and LSB are the numerator terms divided by the denominator, e.g. [5, 2] over
            // [4] gives offset 1.25 and LSB 0.5. After a parse failure this falls back to 0 and 1.
            destObj.SetLSB(conversionLSB / conversionDenominator);
            // Each limit is written on its own, so a scale with only one integer bound still sets
            // that side.
            if (linearMin != null)
                destObj.SetLinearMin((double)linearMin);

            if (linearMax != null)
                destObj.SetLinearMax((double)linearMax);

            // The conversion table holds the constant values in scale order. The strings, symbols,
            // descriptions and short labels written with it are matched to those values by index.
            if (compuConstValues.Count > 0)
            {
                if (compuConstStrings.Count > 0 || compuConstSymbols.Count > 0 || compuConstShortLabels.Count > 0)
                {
                    destObj.SetConversionTable(compuConstValues.ToArray());
                    if (useCompuConstString)
                    {
                        destObj.SetConversionStrings(compuConstStrings);
                    }

                    if (useCompuConstSymbol)
                    {
                        destObj.SetConversionSymbols(compuConstSymbols);
                    }

                    if (useCompuConstDesc)
                    {
                        destObj.SetConversionDesc(compuConstDesc);
                    }

                    if (useCompuConstShortLabel)
                    {
                        destObj.SetConversionShortLabels(compuConstShortLabels);
                    }
                }
            }

            // Unit must be set before
            IUnit unit;
            // The unit is written after the offset, LSB, limits and tables here, while the two
            // methods above write it earlier.
            if (srcObj.UnitRef.TryGetTarget(out unit, destObj, "UnitRef", "UNIT-REF"))
            {
                // Unit not already converted to our unit object then try to convert it now
                torneTec.TargetLink.DDAPI.Unit unitObj = ImportDemandingServer.GetUnit(unit);

                if (unitObj != null)
                {
                    destObj.SetUnitRef(unitObj.NormalizedPath);
                }
            }

            // Set the DefaultValue for the scaling - must be a part of the text table.
            if (srcObj.CompuInternalToPhys.CompuDefaultValue != null)
            {
                // Only a non-empty text default is taken. It is written even when no constant
                // carries the same string, in which case a warning is submitted as well.
                IVerbatimString devalue = srcObj.CompuInternalToPhys.CompuDefaultValue.ChoiceItem as IVerbatimString;
                if (devalue != null && !string.IsNullOrEmpty(devalue.Value))
                {
                    destObj.SetDefaultValue(devalue.Value);
                    // The lookup is an exact, case-sensitive match against the collected const
                    // strings, which include the empty placeholders.
                    if (!compuConstStrings.Contains(devalue.Value))
                    {
                        new ImportScalingDefaultValueInvalidWarningMessage(destObj, devalue.Value).Submit();
                    }
                }
            }
        }
    }
}
