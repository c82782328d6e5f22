/*
 * Maps parts of an AUTOSAR model onto data dictionary objects during import: element type
 * references of C++ implementation data types, text-table compu methods turned into enum elements,
 * and the mode instance refs of mode-switch events. Referenced AUTOSAR objects are resolved first,
 * and ImportDemandingServer then supplies the dictionary object already created for them, whose
 * NormalizedPath is written into the destination. Problems are reported by creating an import
 * message and calling Submit(), and translation of that item then stops.
 * CreateAdaptiveEnumElements reads CompuInternalToPhys without a null check, so it relies on a
 * compu method that has passed CheckIfAdaptiveTypeIsEnum. The static TryParse helpers turn ARXML
 * value strings into numbers and report any failure against a dictionary property, and a static
 * set of variable paths decides with the import strategy whether existing variables are
 * overwritten.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using ModeDeclaration = torneTec.TargetLink.DDAPI.ModeDeclaration;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Copies the inplace flag and the array state of a C++ type element to a typedef
        /// component, then resolves the element's referenced type to its imported typedef and
        /// writes that typedef's path and widths.
        /// </summary>
        private void MIP_TranslateCppIdtElementTypeRef(ICppImplementationDataTypeElement srcObj, TypedefComponent destObj)
        {
            // Without a type reference the component keeps all its current values.
            if (srcObj.TypeReference == null)
            {
                return;
            }
            // Only the exact, case-sensitive strings "false" and "true" change the flag; a value
            // such as "TRUE" or "1" leaves it unchanged.
            if (string.IsNullOrEmpty(srcObj.TypeReference.Inplace) == false)
            {
                if (srcObj.TypeReference.Inplace == "false")
                {
                    destObj.SetInplace(false);
                }
                else if (srcObj.TypeReference.Inplace == "true")
                {
                    destObj.SetInplace(true);
                }
            }
            // A non-array element has its width emptied and both array properties removed, so no
            // array data remains on the component.
            if (srcObj.Category != "ARRAY")
            {
                destObj.SetWidthToEmpty();
                if (destObj.HasProperty("AutosarArrayWidth"))
                {
                    destObj.DeleteProperty("AutosarArrayWidth");
                }
                if (destObj.HasProperty("AutosarArrayElementRef"))
                {
                    destObj.DeleteProperty("AutosarArrayElementRef");
                }
            }
            // When the referenced type cannot be resolved, no type or width is written.
            if (srcObj.TypeReference.TypeReferenceRef.TryGetTarget(out IStdCppImplementationDataType implDataItem2, destObj, "Type", srcObj.ElementPath))
            {
                // The element's grandparent must be a std C++ implementation data type; otherwise
                // the method returns without a message.
                if (srcObj.ParentElement.ParentElement is IStdCppImplementationDataType parentCppIdt == false)
                {
                    return;
                }
                // An element typed with its own containing type would be a cycle, so it is
                // reported and no type is set.
                if (implDataItem2 == parentCppIdt)
                {
                    new ImportIdtTypeCircularDependencyErrorMessage(destObj, parentCppIdt.ShortName, srcObj.ShortName, implDataItem2.ShortName, "Type").Submit();
                    return;
                }
                // A null typedef means the referenced type has no dictionary counterpart to point
                // to.
                Typedef dsddTypeDefOriginal = ImportDemandingServer.GetTypedef(implDataItem2);
                if (dsddTypeDefOriginal == null)
                {
                    // A VALUE type whose short name is not found by
                    // stdCppPlatformTypesPath.Contains is reported as an invalid base type; every
                    // other null case is reported as an internal error.
                    if (implDataItem2.Category == "VALUE" && stdCppPlatformTypesPath.Contains(implDataItem2.ShortName) == false)
                    {
                        new ImportInvalidSwBaseTypeErrorMessage(implDataItem2.ShortName).Submit();
                    }
                    else
                    {
                        new InternalErrorOccuredErrorMessage("IE0062", "dsddTypeDefOriginal == null").Submit();
                    }
                    return;
                }
                destObj.SetType(dsddTypeDefOriginal.NormalizedPath);
                // Widths are copied only when the referenced typedef has at least one, so a scalar
                // target leaves the width as set above.
                uint[] widths = dsddTypeDefOriginal.GetWidths(true);
                if (widths.Length > 0)
                {
                    destObj.SetWidth(widths);
                }
            }
        }
        /// <summary>
        /// Scans every package from PackageIterator and, on the first one holding a custom C++
        /// implementation data type, submits one unsupported-object message and stops, so at most
        /// one message is raised per call and nothing is imported.
        /// </summary>
        private void ImportCustomCppImplementationDataTypes(IAutosar root)
        {
            foreach (var item in PackageIterator(root.ArPackages))
            {
                if (item.Elements.GetSubcollection<ICustomCppImplementationDataType>().Count > 0)
                {
                    new ImportUnsupportedAutosarObject("CUSTOM-CPP-IMPLEMENTATION-DATA-TYPE").Submit();
                    return;
                }
            }
        }
        /// <summary>
        /// Returns true only when the limits equal the full range of the named base type exactly;
        /// for example "uint8" with 0 and 255 gives true, 0 and 254 gives false, and an unknown
        /// name always gives false.
        /// </summary>
        private bool CheckIfBaseTypeConstraints(double lowerLimit, double upperLimit, string baseTypeName)
        {
            switch (baseTypeName)
            {
                // For "boolean" the range is 0 to 1.
                case "boolean":
                    {
                        if (lowerLimit == 0 && upperLimit == 1)
                        {
                            return true;
                        }
                    }
                    break;
                case "sint8":
                    {
                        if (lowerLimit == sbyte.MinValue && upperLimit == sbyte.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                case "uint8":
                    {
                        if (lowerLimit == byte.MinValue && upperLimit == byte.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                case "sint16":
                    {
                        if (lowerLimit == short.MinValue && upperLimit == short.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                case "uint16":
                    {
                        if (lowerLimit == ushort.MinValue && upperLimit == ushort.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                case "sint32":
                    {
                        if (lowerLimit == int.MinValue && upperLimit == int.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                case "uint32":
                    {
                        if (lowerLimit == uint.MinValue && upperLimit == uint.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                // The long and ulong bounds are converted to double for the comparison, so a limit
                // parsed to the nearest double, 9.223372036854776E18, matches the upper bound of
                // sint64.
                case "sint64":
                    {
                        if (lowerLimit == long.MinValue && upperLimit == long.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                case "uint64":
                    {
                        if (lowerLimit == ulong.MinValue && upperLimit == ulong.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                // float.MinValue and float.MaxValue widen exactly to double, so the limits must be
                // ±3.4028234663852886E38 as doubles to match.
                case "float32":
                    {
                        if (lowerLimit == float.MinValue && upperLimit == float.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
                case "float64":
                    {
                        if (lowerLimit == double.MinValue && upperLimit == double.MaxValue)
                        {
                            return true;
                        }
                    }
                    break;
            }
            return false;
        }
        /// <summary>
        /// Treats the type as an enum only when its compu method resolves, has category TEXTTABLE
        /// and at least one internal-to-phys scale, and each scale has either no limits, two empty
        /// limits, or two equal non-empty limit strings.
        /// </summary>
        private bool CheckIfAdaptiveTypeIsEnum(IStdCppImplementationDataType srcObj, Typedef destObj)
        {
            ISwDataDefPropsConditional swDataDefConditional = GetSwDataDefPropsConditional(srcObj);
            // A missing props block or an unresolved compu method makes the result false.
            if (swDataDefConditional != null && swDataDefConditional.CompuMethodRef.TryGetTarget(out ICompuMethod compuMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, string.Empty))
            {
                ImportDemandingServer.GetScaling(compuMethod);
                if (compuMethod.Category == "TEXTTABLE" && compuMethod.CompuInternalToPhys != null && compuMethod.CompuInternalToPhys.CompuScales.Count > 0)
                {
                    bool invalidEnumDef = false;
                    foreach (ICompuScale compuScale in compuMethod.CompuInternalToPhys.CompuScales)
                    {
                        // One should exists and other not.
                        if (compuScale.LowerLimit == null && compuScale.UpperLimit != null || compuScale.LowerLimit != null && compuScale.UpperLimit == null)
                        {
                            invalidEnumDef = true;
                        }
                        else
                        {
                            // Limits can exist and be empty/null => Example:   <LOWER-LIMIT/> 
                            if (compuScale.UpperLimit != null && compuScale.LowerLimit != null)
                            {
                                // Both limit elements are present but only one has text, as with
                                // an empty lower limit and an upper limit of "3"; this also makes
                                // it invalid.
                                if ((string.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString) == false && string.IsNullOrEmpty(compuScale.UpperLimit.ValueAsString) == true) ||
                                    (string.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString) == true && string.IsNullOrEmpty(compuScale.UpperLimit.ValueAsString) == false))
                                {
                                    invalidEnumDef = true;
                                    continue;
                                }
                            }
                            // The limits are compared as strings, so lower "3" with upper "3"
                            // passes while "3" with "4", or even "1" with "01", fails; one such
                            // scale decides the result and the loop ends.
                            if (compuScale.UpperLimit != null && compuScale.LowerLimit != null && string.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString) == false && string.IsNullOrEmpty(compuScale.UpperLimit.ValueAsString) == false && compuScale.LowerLimit.ValueAsString != compuScale.UpperLimit.ValueAsString)
                            {
                                invalidEnumDef = true;
                                break;
                            }
                        }
                    }
                    if (invalidEnumDef == false)
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Creates one enum element under the typedef for each scale of the compu method that
        /// yields a name and has a non-empty lower limit, using that limit as the value and the
        /// first description text as description.
        /// </summary>
        private void CreateAdaptiveEnumElements(IStdCppImplementationDataType srcObj, Typedef destObj)
        {
            // Zero stands for an enum element container that is not yet known; the id found or
            // created below carries over to later scales.
            ushort typedefEnumElementId = 0;
            ISwDataDefPropsConditional swDataDefConditional = GetSwDataDefPropsConditional(srcObj);
            if (swDataDefConditional != null && swDataDefConditional.CompuMethodRef.TryGetTarget(out ICompuMethod compuMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, string.Empty))
            {
                // idx counts only elements actually created, so child indexes stay contiguous:
                // with scales A (no name), B and C, B gets 0 and C gets 1.
                int idx = 0;
                foreach (ICompuScale compuScale in compuMethod.CompuInternalToPhys.CompuScales)
                {
                    string symbolName = string.Empty;
                    // The name comes from the symbol first, then from a verbatim string in a compu
                    // constant, then from the short label; a compu constant that holds no verbatim
                    // string leaves the name empty even when a short label exists.
                    if (compuScale.Symbol != null && string.IsNullOrEmpty(compuScale.Symbol) == false)
                    {
                        symbolName = compuScale.Symbol;
                    }
                    else if (compuScale.ChoiceItem is ICompuConst compuConst)
                    {
                        if (compuConst.ChoiceItem is IVerbatimString verbatimString)
                        {
                            symbolName = verbatimString.Value;
                        }
                    }
                    else if (compuScale.ShortLabel != null && string.IsNullOrEmpty(compuScale.ShortLabel) == false)
                    {
                        symbolName = compuScale.ShortLabel;
                    }
                    if (string.IsNullOrEmpty(symbolName) == false && compuScale.LowerLimit != null && string.IsNullOrEmpty(compuScale.LowerLimit.ValueAsString) == false)
                    {
                        DDObject attachObj = destObj.GetEnumElements(ref typedefEnumElementId);
                        // If the lookup leaves the id at zero, the container is created and
                        // fetched again, so it is created at most once per call.
                        if (typedefEnumElementId == 0)
                        {
                            typedefEnumElementId = destObj.CreateEnumElements();
                            attachObj = destObj.GetEnumElements(ref typedefEnumElementId);
                        }
                        TypedefEnumElement tdef = ImportDemandingServer.CreateTypedefEnumElement(srcObj, symbolName, attachObj.Handle);
                        if (tdef != null)
                        {
                            tdef.SetChildIdx(idx);
                            idx++;
                            // An unparsable lower limit is reported by Int32TryParse and the
                            // element gets value 0.
                            if (Int32TryParse(destObj, "Min", "compuScale.LowerLimit.Value", compuScale.LowerLimit.ValueAsString, out int lValue, false))
                            {
                                tdef.SetValue(lValue);
                            }
                            else
                            {
                                tdef.SetValue(0);
                            }
                            // Only the first language entry of the description is used, and only
                            // when it has text.
                            if (compuScale.Desc != null && compuScale.Desc.L2s != null && compuScale.Desc.L2s.Count > 0 && string.IsNullOrEmpty(compuScale.Desc.L2s[0].ValueAsString) == false)
                            {
                                tdef.SetDescription(compuScale.Desc.L2s[0].ValueAsString);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Translates the mode instance refs of a mode-switch event: the first ref supplies the
        /// first mode, the mode element and the receiver port, and a second ref is read only for
        /// ON_TRANSITION activation.
        /// </summary>
        internal void MIP_TranslateModeIRefs(ISwcModeSwitchEvent srcObj, RteEvent destObj)
        {
            // An event without mode refs is left unchanged and no message is raised.
            if (srcObj.ModeIrefs == null || srcObj.ModeIrefs.Count < 1)
            {
                return;
            }
            // A null first entry is reported as the missing first mode ref.
            if (srcObj.ModeIrefs[0] == null)
            {
                new ImportMissingAutosarElementPropertyUnsetErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName, "MODE-IREF", destObj.GetType().Name, "FirstModeRef").Submit();
                return;
            }
            // If the first target mode cannot be resolved, the method returns and neither mode
            // element nor port is set; if it resolves but has no dictionary counterpart, the
            // method goes on.
            if (srcObj.ModeIrefs[0].TargetModeDeclarationRef.TryGetTarget(out IModeDeclaration implDataItem, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "FirstModeRef"))
            {
                ModeDeclaration dsddObject = ImportDemandingServer.GetModeDeclaration(implDataItem);
                if (dsddObject != null)
                {
                    destObj.SetFirstModeRef(dsddObject.NormalizedPath);
                }
            }
            else
            {
                return;
            }
            // The mode group and the port are resolved independently, so failing to resolve one
            // does not stop the other.
            if (srcObj.ModeIrefs[0].ContextModeDeclarationGroupPrototypeRef.TryGetTarget(out IModeDeclarationGroupPrototype modeDeclarationGroup, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ModeElementRef"))
            {
                ModeElement dsddObject = ImportDemandingServer.GetModeElement(modeDeclarationGroup);
                if (dsddObject != null)
                {
                    destObj.SetModeElementRef(dsddObject.NormalizedPath);
                }
            }
            if (srcObj.ModeIrefs[0].ContextPortRef.TryGetTarget(out IRPortPrototype rPortPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ModeReceiverPort"))
            {
                ModeReceiverPort dsddObject = ImportDemandingServer.GetModeReceiverPort(rPortPrototype);
                if (dsddObject != null)
                {
                    destObj.SetModeReceiverPortRef(dsddObject.NormalizedPath);
                }
            }
            // The second mode is needed only when activation is set and is ON_TRANSITION; every
            // other case ends here.
            if (srcObj.HasActivation == false || srcObj.Activation != ModeActivationKind.ON_TRANSITION)
            {
                return;
            }
            // ON_TRANSITION needs exactly two refs, so one or three refs are both reported as a
            // missing second mode ref.
            if (srcObj.ModeIrefs.Count != 2 || srcObj.ModeIrefs[1] == null)
            {
                new ImportMissingAutosarElementPropertyUnsetErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName, "MODE-IREF", destObj.GetType().Name, "SecondModeRef").Submit();
                return;
            }
            if (srcObj.ModeIrefs[1].TargetModeDeclarationRef.TryGetTarget(out IModeDeclaration implDataItem2, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "SecondModeRef") == false)
            {
                return;
            }
            ModeDeclaration dsddObject2 = ImportDemandingServer.GetModeDeclaration(implDataItem2);
            if (dsddObject2 != null)
            {
                destObj.SetSecondModeRef(dsddObject2.NormalizedPath);
            }
        }
        /// <summary>
        /// Accepts "true" or "false" in any letter case, then integer text where 0 gives false and
        /// any other integer, such as "-1" or "5", gives true; anything else is reported as a
        /// Boolean conversion error.
        /// </summary>
        internal static bool BooleanTryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, string valueString, out bool result, bool zeroCheck = false)
        {
            if (bool.TryParse(valueString, out result))
            {
                return true;
            }
            else if (int.TryParse(valueString, out int lResult))
            {
                result = lResult == 0 ? false : true;
                return true;
            }
            else
            {
                new ImportTryParseConversionErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString, "Boolean").Submit();
                return false;
            }
        }
        /// <summary>
        /// Builds the element's path relative to its parent referrable object, then parses through
        /// the path-based overload.
        /// </summary>
        internal static bool BooleanTryParse(DDObject dsddObject, string dsddPropertyName, IAutosarObjectBase autosarObject, string autosarElementName, string valueString, out bool result, bool zeroCheck = false)
        {
            string autosarPath = autosarObject.GetRelativePathToParentReferrableElement(autosarElementName);

            return BooleanTryParse(dsddObject, dsddPropertyName, autosarPath, valueString, out result, false);
        }
        
        /// <summary>
        /// Parses with NumberStyles.Any and the invariant culture, so "1,000.5" gives 1000.5 and
        /// "(2)" gives -2; text that double parsing rejects is tried with the one-argument
        /// Int64TryParse and widened to double.
        /// </summary>
        internal static bool DoubleTryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, string valueString, out double result, bool zeroCheck = false)
        {
            // https://learn.microsoft.com/en-us/dotnet/standard/base-types/parsing-numeric-strings
            if (double.TryParse(valueString, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out result))
            {
                // With zeroCheck set, a zero value such as "0" or "-0" is reported as an invalid
                // numeric value, not as a conversion error, and false is returned.
                if (zeroCheck == true && result == 0)
                {
                    new ImportTryParseNumericValueErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString).Submit();
                    return false;
                }
                return true;
            }
            else if (Int64TryParse(valueString) is long lResult)
            {
                if (zeroCheck == true && lResult == 0)
                {
                    new ImportTryParseNumericValueErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString).Submit();
                    return false;
                }
                // The long is widened to double here, so values beyond 2^53 can lose precision.
                result = lResult;
                return true;
            }
            else
            {
                new ImportTryParseConversionErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString, "Float64").Submit();
                return false;
            }
        }
        /// <summary>
        /// Derives the relative path from the AUTOSAR object and element name and passes zeroCheck
        /// on unchanged.
        /// </summary>
        internal static bool DoubleTryParse(DDObject dsddObject, string dsddPropertyName, IAutosarObjectBase autosarObject, string autosarElementName, string valueString, out double result, bool zeroCheck = false)
        {
            string autosarPath = autosarObject.GetRelativePathToParentReferrableElement(autosarElementName);

            return DoubleTryParse(dsddObject, dsddPropertyName, autosarPath, valueString, out result, zeroCheck);
        }
        /// <summary>
        /// Parses a long through the one-argument Int64TryParse; result stays 0 on any failure,
        /// including a zero rejected by zeroCheck.
        /// </summary>
        internal static bool Int64TryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, string valueString, out long result, bool zeroCheck = false)
        {
            result = 0;
            //https://learn.microsoft.com/en-us/dotnet/standard/base-types/parsing-numeric-strings
            if (Int64TryParse(valueString) is long lResult)
            {
                if (zeroCheck == true && lResult == 0)
                {
                    new ImportTryParseNumericValueErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString).Submit();
                    return false;
                }
                result = lResult;
                return true;
            }
            else
            {
                new ImportTryParseConversionErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString, "Int64").Submit();
                return false;
            }
        }
        /// <summary>
        /// Same scheme as the Int64 version for int: result is 0 on failure, zeroCheck rejects
        /// zero, and a failed conversion is reported as Int32.
        /// </summary>
        internal static bool Int32TryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, string valueString, out int result, bool zeroCheck = false)
        {
            result = 0;
            //https://learn.microsoft.com/en-us/dotnet/standard/base-types/parsing-numeric-strings
            if (Int32TryParse(valueString) is int lResult)
            {
                if (zeroCheck == true && lResult == 0)
                {
                    new ImportTryParseNumericValueErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString).Submit();
                    return false;
                }
                result = lResult;
                return true;
            }
            else
            {
                new ImportTryParseConversionErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString, "Int32").Submit();
                return false;
            }
        }
        /// <summary>
        /// Derives the relative path from the AUTOSAR object and element name and passes zeroCheck
        /// on unchanged.
        /// </summary>
        internal static bool Int32TryParse(DDObject dsddObject, string dsddPropertyName, IAutosarObjectBase autosarObject, string autosarElementName, string valueString, out int result, bool zeroCheck = false)
        {
            string relPath = autosarObject.GetRelativePathToParentReferrableElement(autosarElementName);

            return Int32TryParse(dsddObject, dsddPropertyName, relPath, valueString, out result, zeroCheck);
        }
        /// <summary>
        /// Same scheme for uint; a failed conversion is reported as UInt32 and leaves result at 0.
        /// </summary>
        internal static bool UInt32TryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, string valueString, out uint result, bool zeroCheck = false)
        {
            result = 0;
            //https://learn.microsoft.com/en-us/dotnet/standard/base-types/parsing-numeric-strings
            if (UInt32TryParse(valueString) is uint lResult)
            {
                if (zeroCheck == true && lResult == 0)
                {
                    new ImportTryParseNumericValueErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString).Submit();
                    return false;
                }
                result = lResult;
                return true;
            }
            else
            {
                new ImportTryParseConversionErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString, "UInt32").Submit();
                return false;
            }
        }
        /// <summary>
        /// Derives the relative path from the AUTOSAR object and element name and passes zeroCheck
        /// on unchanged.
        /// </summary>
        internal static bool UInt32TryParse(DDObject dsddObject, string dsddPropertyName, IAutosarObjectBase autosarObject, string autosarElementName, string valueString, out uint result, bool zeroCheck = false)
        {
            string relPath = autosarObject.GetRelativePathToParentReferrableElement(autosarElementName);

            return UInt32TryParse(dsddObject, dsddPropertyName, relPath, valueString, out result, zeroCheck);
        }
        /// <summary>
        /// Same scheme for ulong; a failed conversion is reported as UInt64 and leaves result at 0.
        /// </summary>
        internal static bool UInt64TryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, string valueString, out ulong result, bool zeroCheck = false)
        {
            result = 0;
            //https://learn.microsoft.com/en-us/dotnet/standard/base-types/parsing-numeric-strings
            if (UInt64TryParse(valueString) is ulong lResult)
            {
                if (zeroCheck == true && lResult == 0)
                {
                    new ImportTryParseNumericValueErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString).Submit();
                    return false;
                }
                result = lResult;
                return true;
            }
            else
            {
                new ImportTryParseConversionErrorMessage(dsddObject, dsddPropertyName, autosarElementRelativePath.GetAutosarPath(), valueString, "UInt64").Submit();
                return false;
            }
        }

        /// <summary>
        /// For a value that is already a double, the value is copied through and true is returned,
        /// with no zero check and no message, whatever zeroCheck is.
        /// </summary>
        internal static bool DoubleTryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, double value, out double result, bool zeroCheck = false)
        {
            result = value;
            return true;
        }
        /// <summary>
        /// Path-from-object variant of the same pass-through: returns the double unchanged and
        /// always succeeds.
        /// </summary>
        internal static bool DoubleTryParse(DDObject dsddObject, string dsddPropertyName, IAutosarObjectBase autosarObject, string autosarElementName, double value, out double result, bool zeroCheck = false)
        {
            result = value;
            return true;
        }
        /// <summary>
        /// Strings pass through unchanged, null included, and the call always succeeds.
        /// </summary>
        internal static bool StringTryParse(DDObject dsddObject, string dsddPropertyName, string autosarElementRelativePath, string value, out string result, bool zeroCheck = false)
        {
            result = value;
            return true;
        }
        /// <summary>
        /// Path-from-object variant of the string pass-through; it never fails and raises no
        /// message.
        /// </summary>
        internal static bool StringTryParse(DDObject dsddObject, string dsddPropertyName, IAutosarObjectBase autosarObject, string autosarElementName, string value, out string result, bool zeroCheck = false)
        {
            result = value;
            return true;
        }
        /// <summary>
        /// Returns false only when the path was recorded in existingVariablesBeforeImport and the
        /// import strategy is Keep; a recorded path under another strategy, or any new path, gives
        /// true.
        /// </summary>
        internal static bool CheckIfVariableShouldBeOverwritten(string dsddObjectNormalizedPath)
        {
            if (existingVariablesBeforeImport.Contains(dsddObjectNormalizedPath) == true && Options.GetOptions().ImportStrategy == Options.ArxmlArDataImportStrategy.Keep)
            {
                return false;
            }
            return true;
        }
        /// <summary>
        /// Adds the path to the shared static set read by CheckIfVariableShouldBeOverwritten; a
        /// path already present is not added again.
        /// </summary>
        internal static void AddVariableToExistingVariablesBeforeImport(string dsddObjectNormalizedPath)
        {
            if (existingVariablesBeforeImport.Contains(dsddObjectNormalizedPath) == false)
            {
                existingVariablesBeforeImport.Add(dsddObjectNormalizedPath);
            }
        }
    }
}
