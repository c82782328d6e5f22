/*
 * Imports AUTOSAR parameter prototypes and compu methods into TargetLink data-dictionary objects.
 * Component expansion looks at the parameter's resolved AUTOSAR type. For implementation types it
 * reads the typedef already on the destination variable. For application arrays and records it
 * goes through the imported application data type. Data-type translation tries the
 * implementation-type path first and falls back to the application-type path. Compu methods are
 * dispatched by category, and the text-table and bitfield text-table handlers validate the method,
 * set the unit, gather one entry per compu scale into parallel lists and write them to the Scaling
 * as a value table. Problems are reported by submitting message objects, and a failed validation
 * ends the handler before anything is written.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using Unit = torneTec.TargetLink.DDAPI.Unit;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// The implementation handler for AUTOSAR version 4.0x or 4.1x.
    /// </summary>
    /// <remarks>
    /// A handler is a map-entry between a TargetObject and the Source and Destination AUTOSAR object.
    /// The handler is also always the context for the Transformations.
    /// </remarks>
    internal partial class ImportTransformation : IImportTransformation
    {
        //----  Type Transformations ----

        internal void MIP_ExpandParameterComponents(IParameterDataPrototype srcObj, Variable destObj)
        {
            // Return code passed by ref to the data-dictionary calls below; 0 means success, and
            // each later step only runs when the previous call left it at 0.
            ushort rc = 0;

            IAutosarDataType typeRef;
            // If the type reference cannot be resolved, nothing is expanded. This call passes
            // NotHere, while the data-type translation methods below pass WhenTargetMissing for
            // the same reference.
            if (!srcObj.TypeTref.TryGetTarget(out typeRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            { return; }

            // For implementation data types the components come from the typedef already assigned
            // to destObj, not from the AUTOSAR type. If destObj carries no type yet, GetTypeTarget
            // fails or returns null and the variable stays unexpanded.
            if (typeRef is IImplementationDataType)
            {
                Typedef destTypeDef = destObj.GetTypeTarget(ref rc); //get type definition to check struct type
                if (rc == 0 && destTypeDef != null)
                {
                    BaseTypeEnum bt = BaseTypeEnum.bt_unknown;
                    // Only a struct base type leads to expansion; any other base type, or a
                    // failing GetBaseType, leaves the variable without components.
                    rc = destTypeDef.GetBaseType(ref bt); //check if type definition is struct, only than map as struct instance
                    if (rc == 0 && bt == BaseTypeEnum.bt_struct)
                    {
                        string destTypeDefClass = string.Empty; //get the class to check if this is a StructWithBitfields
                        // The Class property is handed to the component expansion; if it is not
                        // read, the initial empty string is passed on.
                        destObj.GetPropertyValue("Class", ref destTypeDefClass);

                        GetComponentsFromTypeDefNew(destTypeDef, destObj, destTypeDefClass);
                    }
                }
            }
            else if (typeRef is IApplicationPrimitiveDataType)
            {
                // Application primitive types have no components, so there is nothing to expand.
                return;
            }
            else if (typeRef is IApplicationArrayDataType srcAppArrayType)
            {
                // Looks up the TargetLink application data type imported for this AUTOSAR array
                // type; a null result skips expansion.
                ApplicationDataType destAppArrayType = this.ImportDemandingServer.GetApplicationDataType(typeRef as IApplicationArrayDataType);
                if (destAppArrayType != null)
                {
                    // Arrays use the IfAoS variant of the sync with false, while records below use
                    // the generic sync with true.
                    this.SyncComponentsFromTypedefGenericIfAoS(destAppArrayType, destObj, false);
                }
            }
            else if (typeRef is IApplicationRecordDataType srcStruct)
            {
                ApplicationDataType destStruct = this.ImportDemandingServer.GetApplicationDataType(typeRef as IApplicationRecordDataType);
                if (destStruct != null)
                {
                    this.SyncComponentsFromTypedefGeneric(destStruct, destObj, true);
                }
            }
        }

        /// <summary>
        /// Variable overload. The implementation-type path sets the type and width through the
        /// given delegates. Only if it reports failure is the type treated as an application data
        /// type, which sets the application data type reference and width instead. Calibration
        /// access is not set on that path.
        /// </summary>
        internal void MIP_TranslateDataTypeReference(IParameterDataPrototype srcObj, Variable destObj)
        {
            IAutosarDataType type;
            if (!srcObj.TypeTref.TryGetTarget(out type, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            { return; }

            // A true result means the implementation-type path handled the reference, so the
            // application-type path must not also run.
            if (this.ImportDemandingServer.TryTransformTrefAsIdt(type, false, destObj, destObj.SetType, destObj.SetWidth))
            { return; }

            this.ImportDemandingServer.TryTransformTrefAsAdt(type, srcObj.TypeTref.TargetPath, false/*setSWCalibrationAccess*/, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        /// <summary>
        /// Same two-step logic as the Variable overload, aimed at a CalPrmElement; the two
        /// overloads differ only in the destination type and should be changed together.
        /// </summary>
        internal void MIP_TranslateDataTypeReference(IParameterDataPrototype srcObj, CalPrmElement destObj)
        {
            IAutosarDataType type;
            if (!srcObj.TypeTref.TryGetTarget(out type, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "Type"))
            { return; }

            if (this.ImportDemandingServer.TryTransformTrefAsIdt(type, false, destObj, destObj.SetType, destObj.SetWidth))
            { return; }

            this.ImportDemandingServer.TryTransformTrefAsAdt(type, srcObj.TypeTref.TargetPath, false/*setSWCalibrationAccess*/, destObj, destObj.SetApplicationDataTypeRef, destObj.SetWidth);
        }

        /// <summary>
        /// Chooses the handler by exact, case-sensitive category text. For example, "TEXTTABLE"
        /// goes to HandleTextTableCompuMethod. Any category not listed, such as "RAT_FUNC", only
        /// submits a category error and leaves destObj unchanged.
        /// </summary>
        internal void MIP_TranslateCompuMethod(ICompuMethod srcObj, Scaling destObj)
        {
            // A compu method with exactly this short name is skipped silently, whatever its
            // category.
            if (srcObj.ShortName == "VOID_SCALING")
            {
                return;
            }
            switch (srcObj.Category)
            {
                case "LINEAR":
                    HandleLinearCompuMethod(srcObj, destObj);
                    break;
                case "IDENTICAL":
                    HandleIdenticalCompuMethod(srcObj, destObj);
                    break;
                case "TEXTTABLE":
                    HandleTextTableCompuMethod(srcObj, destObj);
                    break;
                case "BITFIELD_TEXTTABLE":
                    HandleBitfieldTextTableCompuMethod(srcObj, destObj);
                    break;
                case "SCALE_LINEAR_AND_TEXTTABLE":
                    HandleLinearAndTextTableCompuMethod(srcObj, destObj);
                    break;
                default:
                    new ImportCompuMethodCategoryErrorMessage(destObj, srcObj.ShortName, srcObj.Category).Submit();
                    break;
            }
        }

        /// <summary>
        /// Both structural checks run before the first return, so a method that has PhysToInternal
        /// and no scales gets both errors reported in one pass.
        /// </summary>
        private void HandleTextTableCompuMethod(ICompuMethod srcObj, Scaling destObj)
        {
            bool canConvert = true;

            //PhysToInternal must not exist
            if (null != srcObj.CompuPhysToInternal)
            {
                canConvert = false;
                new ImportCompuMethodPhysToInternalExistsErrorMessage(destObj, srcObj.ShortName).Submit();
            }

            //InternalToPhys must exist and contain at least one CompuScale
            if (null == srcObj.CompuInternalToPhys || srcObj.CompuInternalToPhys.CompuScales.Count < 1)
            {
                canConvert = false;
                new ImportCompuMethodCompuScalesEmptyErrorMessage(destObj, srcObj.ShortName).Submit();
            }

            if (!canConvert) { return; }

            //CompuScales must all be constant
            foreach (ICompuScale compuScale in srcObj.CompuInternalToPhys.CompuScales)
            {
                // The loop does not break on failure, so every non-constant scale is reported
                // before the handler returns.
                if (!IsCompuScaleConstant(destObj, srcObj.ShortName, compuScale, @"CompuInternalToPhys", true, false))
                {
                    canConvert = false;
                }
            }

            if (!canConvert) { return; }

            //Physical unit
            IUnit compuPhysUnit;
            // The unit is optional: if it cannot be resolved or has no imported counterpart, the
            // scaling is still converted without a unit reference.
            if (srcObj.UnitRef.TryGetTarget(out compuPhysUnit, destObj, "UnitRef", "UNIT-REF"))
            {
                Unit destXUnit = this.ImportDemandingServer.GetUnit(compuPhysUnit);
                if (destXUnit != null)
                {
                    destObj.SetUnitRef(destXUnit.NormalizedPath);
                }
            }

            //CompuScales
            List<double> values = new List<double>();
            // These parallel lists are indexed by scale. The string-valued lists get exactly one
            // entry for every scale that has both limits, with an empty placeholder, so index i
            // refers to the same scale in each. values only gets an entry when the lower limit
            // text is non-empty.
            List<string> strings = new List<string>();
            List<string> symbols = new List<string>();
            List<string> labels = new List<string>();
            List<string> descs = new List<string>();
            List<string> tipLabels = new List<string>();

            // Each flag records whether at least one scale gave a non-empty entry. A list whose
            // flag stays false is not written to the scaling at all.
            bool havedescs = false;
            bool havelabels = false;
            bool havestrings = false;
            bool havetiplabels = false;

            foreach (ICompuScale compuScale in srcObj.CompuInternalToPhys.CompuScales)
            {
                // Scales missing either limit are skipped entirely and contribute to none of the
                // lists.
                if ((compuScale.LowerLimit != null) && (compuScale.UpperLimit != null))
                {
                    if ((compuScale.LowerLimit != null) && !string.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString))
                    {
                        long val = 0;
                        // The table key is the lower limit parsed as Int64 and stored as double,
                        // so "3" becomes 3.0. If parsing fails, 0 is stored so the scale still
                        // gets a value entry. The upper limit is not used.
                        if (Int64TryParse(destObj, "Min", "compuScale.LowerLimit.Value", compuScale.LowerLimit.ValueAsString, out val, false))
                        {
                            values.Add((double)val);
                        }
                        else
                        {
                            values.Add(0d);
                        }
                    }

                    // The display text must be a verbatim string inside a CompuConst. Any other
                    // content yields an empty placeholder and does not set havestrings.
                    ICompuConst compuConst = compuScale.ChoiceItem as ICompuConst;
                    if (compuConst != null)
                    {
                        IVerbatimString vString = compuConst.ChoiceItem as IVerbatimString;
                        if (vString != null)
                        {
                            strings.Add(vString.Value);
                            havestrings = true;
                        }
                        else
                        {
                            strings.Add(string.Empty);
                        }
                    }
                    else { strings.Add(string.Empty); }

                    if (compuScale.ShortLabel != null && !string.IsNullOrEmpty(compuScale.ShortLabel))
                    {
                        labels.Add(compuScale.ShortLabel);
                        havelabels = true;
                    }
                    else { labels.Add(string.Empty); }

                    if (compuScale.Symbol != null && !string.IsNullOrEmpty(compuScale.Symbol))
                    {
                        symbols.Add(compuScale.Symbol);
                    }
                    else { symbols.Add(string.Empty); }

                    //A2lDisplayText
                    if (compuScale.A2LDisplayText != null && !string.IsNullOrEmpty(compuScale.A2LDisplayText))
                    {
                        tipLabels.Add(compuScale.A2LDisplayText);
                        havetiplabels = true;
                    }
                    else
                    {
                        tipLabels.Add(string.Empty);
                    }

                    // Only the first language entry of the description is used.
                    if ((compuScale.Desc != null) && (compuScale.Desc.L2s != null) && (compuScale.Desc.L2s.Count > 0) &&
                        !string.IsNullOrEmpty(compuScale.Desc.L2s[0].ValueAsString))
                    {
                        descs.Add(compuScale.Desc.L2s[0].ValueAsString);
                        havedescs = true;
                    }
                    else { descs.Add(string.Empty); }
                }
            }

            //Default
            if (null != srcObj.CompuInternalToPhys.CompuDefaultValue)
            {
                // The default is set whenever it is a non-empty verbatim string, even if no scale
                // carries that text. For example, with scales "OFF" and "ON", a default of
                // "UNKNOWN" is still set, and a warning is submitted.
                IVerbatimString vString = srcObj.CompuInternalToPhys.CompuDefaultValue.ChoiceItem as IVerbatimString;
                if (vString != null && !string.IsNullOrEmpty(vString.Value))
                {
                    destObj.SetDefaultValue(vString.Value);
                    if (!strings.Contains(vString.Value))
                    {
                        new ImportScalingDefaultValueInvalidWarningMessage(destObj, vString.Value).Submit();
                    }
                }
            }

            // Once validation has passed, the conversion type is set to a value table even if no
            // scale contributed a value.
            destObj.SetConversionType(ConversionTypeEnum.conv_ValueTable);

            if (values.Count > 0)   //conv_table
            {
                // Inside the both-limits branch, strings always receives an entry, so this
                // condition holds whenever values is non-empty.
                if (strings.Count > 0 || symbols.Count > 0 || labels.Count > 0 || tipLabels.Count > 0)
                {  //conv_strings
                    destObj.SetConversionTable(values.ToArray());
                    if (havestrings) { destObj.SetConversionStrings(strings); }
                    if (havelabels) { destObj.SetConversionShortLabels(labels); }
                    if (havedescs) { destObj.SetConversionDesc(descs); }
                    if (havetiplabels) { destObj.SetConversionA2lDisplayTexts(tipLabels); }
                    // Symbols have no flag of their own, so the list is scanned and written only
                    // if at least one symbol is non-empty.
                    bool havesymbolstohandle = false;
                    foreach (string symbol in symbols)
                    {
                        if (!string.IsNullOrEmpty(symbol))
                        {
                            havesymbolstohandle = true;
                            break;
                        }
                    }
                    if (havesymbolstohandle)
                    {
                        destObj.SetConversionSymbols(symbols);
                    }
                }
            }
        }

        /// <summary>
        /// Same flow as the text-table handler, but keys are kept as strings in symbolValues and
        /// each scale's Mask is collected. Every scale contributes to the string lists and masks,
        /// not only scales with both limits.
        /// </summary>
        private void HandleBitfieldTextTableCompuMethod(ICompuMethod srcObj, Scaling destObj)
        {
            bool canConvert = true;

            //PhysToInternal must not exist
            if (null != srcObj.CompuPhysToInternal)
            {
                canConvert = false;
                new ImportCompuMethodPhysToInternalExistsErrorMessage(destObj, srcObj.ShortName).Submit();
            }

            //InternalToPhys must exist and contain at least one CompuScale
            if (null == srcObj.CompuInternalToPhys || srcObj.CompuInternalToPhys.CompuScales.Count < 1)
            {
                canConvert = false;
                new ImportCompuMethodCompuScalesEmptyErrorMessage(destObj, srcObj.ShortName).Submit();
            }

            if (!canConvert) { return; }

            //CompuScales must all be constant
            foreach (ICompuScale compuScale in srcObj.CompuInternalToPhys.CompuScales)
            {
                // A missing lower limit is reported here but does not set canConvert itself; the
                // constant check decides whether conversion continues.
                if (compuScale.LowerLimit == null)
                {
                    new ImportCompuMethodCompuScaleConstantInvalidErrorMessage(destObj, srcObj.ShortName, @"CompuInternalToPhys.LowerLimit == null").Submit();
                }
                // The final flag differs from the text-table call (true here, false there); the
                // loop still reports every failing scale.
                if (!IsCompuScaleConstant(destObj, srcObj.ShortName, compuScale, @"CompuInternalToPhys", true, true))
                {
                    canConvert = false;
                }
            }

            if (!canConvert) { return; }

            //Physical unit
            IUnit compuPhysUnit;
            if (srcObj.UnitRef.TryGetTarget(out compuPhysUnit, destObj, "UnitRef", "UNIT-REF"))
            {
                Unit destXUnit = this.ImportDemandingServer.GetUnit(compuPhysUnit);
                if (destXUnit != null)
                {
                    destObj.SetUnitRef(destXUnit.NormalizedPath);
                }
            }

            //CompuScales
            List<string> symbolValues = new List<string>();
            List<string> strings = new List<string>();
            List<string> symbols = new List<string>();
            List<string> shortlabels = new List<string>();
            List<string> descs = new List<string>();
            List<string> tipLabels = new List<string>();
            List<string> masks = new List<string>();

            bool havedescs = false;
            bool havelabels = false;
            bool havestrings = false;
            bool havetiplabels = false;

            foreach (ICompuScale compuScale in srcObj.CompuInternalToPhys.CompuScales)
            {
                // A missing or empty lower limit adds no symbol value, so symbolValues can have
                // fewer entries than the other lists. A value that fails validation is reported as
                // an Int64 parse error and kept as an empty placeholder.
                if (null != compuScale.LowerLimit && !string.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString))
                {
                    if (CheckIfBitfieldValueIsValid(compuScale.LowerLimit.ValueAsString))
                    {
                        symbolValues.Add(compuScale.LowerLimit.ValueAsString);
                    }
                    else
                    {
                        new ImportTryParseConversionErrorMessage(destObj, @"ConversionSymbolValues", AutosarObjectExtensionMethods.GetAutosarPath(@"compuScale.LowerLimit.Value"), compuScale.LowerLimit.ValueAsString, @"Int64").Submit();
                        symbolValues.Add(string.Empty);
                    }
                }

                ICompuConst compuConst = compuScale.ChoiceItem as ICompuConst;
                if (compuConst != null)
                {
                    IVerbatimString vString = compuConst.ChoiceItem as IVerbatimString;
                    if (null != vString)
                    {
                        strings.Add(vString.Value);
                        havestrings = true;
                    }
                    else
                    {
                        strings.Add(string.Empty);
                    }
                }
                else
                {
                    strings.Add(string.Empty);
                }

                if (compuScale.ShortLabel != null && !string.IsNullOrEmpty(compuScale.ShortLabel))
                {
                    shortlabels.Add(compuScale.ShortLabel);
                    havelabels = true;
                }
                else { shortlabels.Add(string.Empty); }

                if (compuScale.Symbol != null && !string.IsNullOrEmpty(compuScale.Symbol))
                {
                    symbols.Add(compuScale.Symbol);
                }
                else { symbols.Add(string.Empty); }

                if (compuScale.A2LDisplayText != null && !string.IsNullOrEmpty(compuScale.A2LDisplayText))
                {
                    tipLabels.Add(compuScale.A2LDisplayText);
                    havetiplabels = true;
                }
                else { tipLabels.Add(string.Empty); }

                if ((compuScale.Desc != null) && (compuScale.Desc.L2s != null) && (compuScale.Desc.L2s.Count > 0) &&
                    (!string.IsNullOrEmpty(compuScale.Desc.L2s[0].ValueAsString)))
                {
                    descs.Add(compuScale.Desc.L2s[0].ValueAsString);
                    havedescs = true;
                }
                else { descs.Add(string.Empty); }

                // The mask is added as-is for every scale, with no emptiness check.
                masks.Add(compuScale.Mask);
            }

            //Default
            if (null != srcObj.CompuInternalToPhys.CompuDefaultValue)
            {
                IVerbatimString vString = srcObj.CompuInternalToPhys.CompuDefaultValue.ChoiceItem as IVerbatimString;
                if (vString != null && !string.IsNullOrEmpty(vString.Value))
                {
                    destObj.SetDefaultValue(vString.Value);
                    if (!strings.Contains(vString.Value))
                    {
                        new ImportScalingDefaultValueInvalidWarningMessage(destObj, vString.Value).Submit();
                    }
                }
            }

            destObj.SetConversionType(ConversionTypeEnum.conv_ValueTable);

            // Nothing beyond the conversion type is written unless at least one scale supplied a
            // lower limit.
            if (symbolValues.Count > 0)   //conv_table
            {
                if (strings.Count > 0 || symbols.Count > 0 || shortlabels.Count > 0 || tipLabels.Count > 0)
                {  //conv_strings
                    destObj.SetConversionSymbolValues(symbolValues);
                    if (havestrings) { destObj.SetConversionStrings(strings); }
                    // Masks are written unconditionally, unlike the flagged lists around them.
                    destObj.SetConversionMasks(masks);

                    if (havelabels) { destObj.SetConversionShortLabels(shortlabels); }
                    if (havedescs) { destObj.SetConversionDesc(descs); }
                    if (havetiplabels) { destObj.SetConversionA2lDisplayTexts(tipLabels); }
                    bool havesymbolstohandle = false;
                    foreach (string symbol in symbols)
                    {
                        if (!string.IsNullOrEmpty(symbol))
                        {
                            havesymbolstohandle = true;
                            break;
                        }
                    }
                    // As in the text-table handler, an all-empty symbol list is left off the
                    // scaling.
                    if (havesymbolstohandle)
                    {
                        destObj.SetConversionSymbols(symbols);
                    }
                }
            }
        }

        /// <summary>
        /// Decides whether a lower limit text is accepted as a bitfield symbol value; the caller
        /// keeps the original text rather than a parsed number.
        /// </summary>
        private bool CheckIfBitfieldValueIsValid(string bitfieldValue)
        {
            // The text counts as valid when the single-argument Int64TryParse returns a non-null
            // result.
            var intvalue = Int64TryParse(bitfieldValue);
            if (intvalue != null)
            {
                return true;
            }
            if (Int64TryParse(bitfieldValue) != null)
            {
                return true;
            }

            return false;
        }
    }
}
