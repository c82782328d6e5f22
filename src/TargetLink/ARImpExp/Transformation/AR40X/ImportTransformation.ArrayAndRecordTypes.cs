/*
 * Translates AUTOSAR application array and record data types into data dictionary
 * ApplicationDataType objects, with problems reported by submitting message objects and mostly
 * stopping early. For an array, the type is marked as an array first. The element, its type
 * reference and the category are then checked before width, the referenced element type and the
 * index type are set. Property translation comes last, in MipTranslateArrayAdtSwDataDefProps,
 * where the array's own properties win and the element's properties only fill gaps. For a record,
 * the category is checked, the kind is set to struct, and calibration access and address method
 * are copied. MIP_TranslateApplicationRecordDataTypeComponents then clears array-only properties
 * and creates one component per record element.
 */
using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SwAddrMethod = torneTec.TargetLink.DDAPI.SwAddrMethod;

using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Class, that translates an AUTOSAR project to a data dictionary.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Translates one application array type. All later steps read the element's TYPE-TREF, so
        /// the order of the guard clauses below matters.
        /// </summary>
        internal void MIP_TranslateApplicationDataType(IApplicationArrayDataType autosarApplicationArrayDataType, ApplicationDataType dsddApplicationDataType)
        {
            ushort sts = 0;
            // The kind is set before any check, so every early return below still leaves the
            // destination marked as an array.
            sts = dsddApplicationDataType.SetApplicationDataTypeKind(ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_ARRAY);

            // During maintenance, the Element could have been removed already, in which case there is nothing to do
            if (autosarApplicationArrayDataType.Element == null)
            {
                // Returns silently without a message; only the kind has been set at this point.
                return;
            }

            // If we don't have a reference, we can skip the complete array. Won't work anyway. This is not an error in TL, also preferred by MIP
            if (autosarApplicationArrayDataType.Element.TypeTref?.Target == null)
            {
                // A missing or unresolved element type reference is reported and ends translation,
                // leaving width, reference and properties untouched.
                new ImportAdtTypeRefErrorMessage(dsddApplicationDataType, "array", autosarApplicationArrayDataType.ShortName).Submit();
                return;
            }

            // Delete all the components from the data type if it is not a structure.
            ApplicationDataTypeKindEnum dsddType = ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_UNSPECIFIED;
            // The kind is read back from the dictionary. Only a struct keeps its components; for
            // any other kind the components container is removed.
            dsddApplicationDataType.GetApplicationDataTypeKind(ref dsddType);
            if (dsddType != ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_STRUCT)
            {
                sts = 0;
                DDObject componentsContainer = dsddApplicationDataType.GetComponents(ref sts);
                // The container is deleted only when it exists and has children, so an empty
                // container stays in place.
                if (componentsContainer != null && componentsContainer.NumOfChildren > 0)
                {
                    componentsContainer.Delete();
                }
            }

            // Let's treat the specialities of bit fields first
            switch (autosarApplicationArrayDataType.Category)
            {
                // Only the ARRAY category falls through to the rest of the translation; every
                // other case returns after a message.
                case "ARRAY": // this is the normal case
                    break;

                // These are known categories that are not accepted for arrays here. Each is
                // reported as unsupported with "ARRAY" as the expected value.
                case "BIT":
                case "MAP":
                case "BOOLEAN":
                case "VAL_BLK":
                case "RES-AXIS":
                case "COM_AXIS":
                case "STRING":
                case "STRUCTURE":
                case "VALUE":
                case "CURVE":
                    string category = autosarApplicationArrayDataType.Category;
                    new ImportAdtCategoryUnsupportedErrorMessage(dsddApplicationDataType, autosarApplicationArrayDataType.ShortName, "array", category, "ARRAY").Submit();
                    return;

                // Null and the empty string are treated alike and reported as an unspecified
                // category.
                case "":
                case null:
                    new ImportAdtCategoryUnspecifiedErrorMessage(dsddApplicationDataType, autosarApplicationArrayDataType.ShortName, "array", "ARRAY").Submit();
                    return;

                // Any other string, such as a misspelled category, is reported as unknown.
                default:
                    new ImportAdtCategoryUnknownErrorMessage(dsddApplicationDataType, autosarApplicationArrayDataType.ShortName, "array", autosarApplicationArrayDataType.Category, "ARRAY").Submit();
                    return;
            }

            // Deal with certain features of AUTOSAR that do not make sense in DSDD
            if (autosarApplicationArrayDataType.Element.HasArraySizeSemantics && autosarApplicationArrayDataType.Element.ArraySizeSemantics == ArraySizeSemanticsEnum.VARIABLE_SIZE)
            {
                // Variable-size semantics is only reported. Translation continues, so the width
                // below still comes from MAX-NUMBER-OF-ELEMENTS.
                new ImportAdtArraySizeErrorMessage(dsddApplicationDataType, autosarApplicationArrayDataType.ShortName).Submit();
            }

            if (autosarApplicationArrayDataType.Element.MaxNumberOfElements == null)
            {
                // Without MAX-NUMBER-OF-ELEMENTS the width is left as it already is in the
                // dictionary, and a missing-property message names Width as the affected target.
                new ImportMissingAutosarElementPropertyUnsetErrorMessage(dsddApplicationDataType, "ApplicationArrayDataType", dsddApplicationDataType.Name, "MAX-NUMBER-OF-ELEMENTS", autosarApplicationArrayDataType.GetType().Name, "Width").Submit();
            }
            else
            {
                uint width = 0;
                // The element count is parsed from its string form. Width is written only when
                // parsing succeeds.
                if (UInt32TryParse(dsddApplicationDataType, "Width", autosarApplicationArrayDataType.Element.MaxNumberOfElements, "Value", autosarApplicationArrayDataType.Element.MaxNumberOfElements.GetValueAsString(), out width, false))
                {
                    // Width is stored as a 16-bit value, so the parsed uint is narrowed by the
                    // cast.
                    dsddApplicationDataType.SetWidth((ushort)width);
                }
            }

            // find the references
            bool isArrayOfStructArray = false;
            // This stays null when the element target is neither primitive, array nor record. That
            // case then falls into the type-reference error below.
            ApplicationDataType referencedDsddApplicationDataType = null;

            // For a primitive element, the array refers to the translated primitive type and
            // isArrayOfStructArray stays false.
            if (autosarApplicationArrayDataType.Element.TypeTref.Target is IApplicationPrimitiveDataType)
            {
                // this is the normal case of simple arrays with base types
                referencedDsddApplicationDataType = ImportDemandingServer.GetApplicationDataType(autosarApplicationArrayDataType.Element.TypeTref.TargetAsApplicationPrimitiveDataType);
            }
            else if (autosarApplicationArrayDataType.Element.TypeTref.Target is IApplicationArrayDataType)
            {
                // this is the more special case of having an array of an array

                // check for circularity
                IApplicationArrayDataType refTarget = autosarApplicationArrayDataType.Element.TypeTref.Target as IApplicationArrayDataType;
                // Only a direct self reference, an array whose element is the array itself, is
                // detected here. It is reported as circular and ends translation.
                if (refTarget == autosarApplicationArrayDataType)
                {
                    string refTargetPath = autosarApplicationArrayDataType.Element.TypeTref.TargetPath;
                    new ImportAdtTypeCircularDependencyErrorMessage(dsddApplicationDataType, refTarget.ShortName, "TYPE-TREF", refTargetPath).Submit();
                    return;
                }

                // AUTOSAR does not allow array of arrays but only 1-D arrays. However the recomposition returns more than one dimension. Still, from parsing the model, it is not possible do decide whether a more-dimensional array was the original import or whether it is an array of arrays due to the restriction to 1-D for AUTOSAR.
                // So, we take the best of both worlds
                if (refTarget != null && refTarget.Element != null && refTarget.Element.TypeTref != null && refTarget.Element.TypeTref.Target != null && refTarget.Element.TypeTref.Target is IApplicationArrayDataType)
                {
                    // Two levels of arrays are accepted, but a third level is rejected. For
                    // example, A of B of C, where C is also an array, stops here.
                    new ImportAdtArrayContainingArrayErrorMessage(dsddApplicationDataType, autosarApplicationArrayDataType.ShortName).Submit();
                    return;
                }

                // The outer array refers to the translated inner array, which represents the
                // second dimension.
                referencedDsddApplicationDataType = ImportDemandingServer.GetApplicationDataType(autosarApplicationArrayDataType.Element.TypeTref.TargetAsApplicationArrayDataType);

                // When the inner array holds records, the outer array counts as an array of
                // structs too. This suppresses scaling-based min/max and display format in the
                // property translation.
                if (refTarget != null && refTarget.Element != null && refTarget.Element.TypeTref != null && refTarget.Element.TypeTref.Target != null && refTarget.Element.TypeTref.Target is IApplicationRecordDataType)
                {
                    isArrayOfStructArray = true;
                }
            }
            else if (autosarApplicationArrayDataType.Element.TypeTref.Target is IApplicationRecordDataType)
            {
                // this is the special case of structure arrays
                isArrayOfStructArray = true;
                // For a record element, the array refers to the translated record type and is
                // treated as an array of structs.
                referencedDsddApplicationDataType = ImportDemandingServer.GetApplicationDataType(autosarApplicationArrayDataType.Element.TypeTref.TargetAsApplicationRecordDataType);
            }

            // A failed lookup is reported with the same message as a missing TYPE-TREF, but
            // translation continues with the index and the properties.
            if (referencedDsddApplicationDataType == null)
            {
                // we are done. This array element is not usable anymore.
                new ImportAdtTypeRefErrorMessage(dsddApplicationDataType, "array", autosarApplicationArrayDataType.ShortName).Submit();
            }
            else
            {
                // The reference is written with Path, while the index and address method
                // references use NormalizedPath.
                sts = dsddApplicationDataType.SetApplicationDataTypeRef(referencedDsddApplicationDataType.Path);
            }

            // Index, if given
            if (autosarApplicationArrayDataType.Element.IndexDataTypeRef != null && autosarApplicationArrayDataType.Element.IndexDataTypeRef.Target != null && autosarApplicationArrayDataType.Element.IndexDataTypeRef.Target != null)
            {
                // The index type is translated on demand. If no dictionary type comes back, the
                // index reference is left unset without a message.
                ApplicationDataType indexdsddApplicationDataType = ImportDemandingServer.GetApplicationDataType(autosarApplicationArrayDataType.Element.IndexDataTypeRef.Target);
                if (indexdsddApplicationDataType != null)
                {
                    dsddApplicationDataType.SetIndexDataTypeRef(indexdsddApplicationDataType.NormalizedPath);
                }
            }

            // Runs even when the element type could not be resolved. It reads the compiled
            // scaling, so it must come after the type reference is set.
            MipTranslateArrayAdtSwDataDefProps(autosarApplicationArrayDataType, dsddApplicationDataType, isArrayOfStructArray);
        }

        /// <summary>
        /// Copies calibration access, address method, step size and display presentation from the
        /// array's props, or from the element's props when the array lacks them. Min, max,
        /// constraint level and display format are copied only when isArrayofStruct is false. The
        /// has* flags record what the array supplied so the element never overwrites it.
        /// </summary>
        internal void MipTranslateArrayAdtSwDataDefProps(IApplicationArrayDataType autosarApplicationArrayDataType, ApplicationDataType dsddApplicationDataType, bool isArrayofStruct)
        {
            ushort sts = 0;

            // Either props object may be null, and each is handled on its own.
            ISwDataDefPropsConditional props = GetSwDataDefProps(autosarApplicationArrayDataType);
            ISwDataDefPropsConditional elemProps = GetSwDataDefProps(autosarApplicationArrayDataType.Element);

            // try to get props from both
            bool hasSwAddrMethod = false;
            bool hasCalAccess = false;
            bool hasStepSize = false;
            bool hasDataConstrRef = false;
            bool hasDisplayFormat = false;
            bool hasDisplayPresentation = false;

            if (props != null)
            {
                // Translate_CalibrationAccess returns whether a value was set, which decides if
                // the element's value is tried later.
                hasCalAccess = Translate_CalibrationAccess(props, dsddApplicationDataType.SetCalibrationAccess);

                // An address method reference that does not resolve leaves hasSwAddrMethod false,
                // so the element's reference gets a chance.
                if (props.SwAddrMethodRef.TryGetTarget<ISwAddrMethod>(out ISwAddrMethod tmpISwAddrMethod, dsddApplicationDataType, "SW-ADDR-METHOD-REF", "SwAddrMethodRef"))
                {
                    SwAddrMethod swAddrMethod = ImportDemandingServer.GetSwAddrMethod(tmpISwAddrMethod);
                    if (swAddrMethod != null)
                    {
                        // A zero return means the dictionary accepted the path. A rejected value
                        // leaves the flag false, so the element's value is tried.
                        hasSwAddrMethod = dsddApplicationDataType.SetSwAddrMethodRef(swAddrMethod.NormalizedPath) == 0;
                    }
                }

                if (props.HasStepSize)
                {
                    // As with the address method, only an accepted step size blocks the element's
                    // step size.
                    hasStepSize = dsddApplicationDataType.SetStepSize(props.StepSize) == 0;
                }

                hasDisplayPresentation = TranslateDisplayPresentation(props, dsddApplicationDataType.SetDisplayPresentation);

                if (!isArrayofStruct)
                {
                    // Limits are converted with the identity function unless the destination
                    // already has a compiled scaling. In that case the scaling's linear function
                    // is used instead.
                    LinearFunction? scaling = LinearFunction.Identity;
                    Scaling scalingRef = dsddApplicationDataType.GetCompiledScalingRefTarget(ref sts);
                    if (sts == 0 && scalingRef != null)
                    {
                        scaling = CreateLinearFunctionFromScaling(scalingRef);
                    }

                    if (props.DataConstrRef.TryGetTarget<IDataConstr>(out IDataConstr tmpIDataConstr, dsddApplicationDataType, "Min' and 'Max", "DATA-CONSTR-REF"))
                    {
                        double? maxPhys, minPhys;
                        // Min and max are written only when a value comes back, so a constraint
                        // with only an upper limit leaves min as it was.
                        ExtractMinMaxFromDataConstrPreferPhysical(dsddApplicationDataType, autosarApplicationArrayDataType.ShortName, tmpIDataConstr, out maxPhys, out minPhys, scaling);
                        if (minPhys.HasValue)
                        {
                            sts = dsddApplicationDataType.SetMin(minPhys.Value);
                        }
                        if (maxPhys.HasValue)
                        {
                            sts = dsddApplicationDataType.SetMax(maxPhys.Value);
                        }
                        // Null rules are skipped. ConstrLevel "1" maps to error and "0" to
                        // warning, and other values are ignored. With several rules the last
                        // mapped one wins, so rules "0" then "1" give CONSTR_ERROR.
                        foreach (IDataConstrRule rule in tmpIDataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
                        {
                            if (!string.IsNullOrEmpty(rule.ConstrLevel))
                            {
                                if (rule.ConstrLevel == "1")
                                {
                                    dsddApplicationDataType.SetConstrLevel(ConstrLevelEnum.CONSTR_ERROR);
                                }
                                else if (rule.ConstrLevel == "0")
                                {
                                    dsddApplicationDataType.SetConstrLevel(ConstrLevelEnum.CONSTR_WARNING);
                                }
                            }
                        }
                        // The flag is set once the constraint resolves, even when no limits were
                        // extracted. The element's constraint is then never consulted.
                        hasDataConstrRef = true;
                    }

                    if (!string.IsNullOrEmpty(props.DisplayFormat))
                    {
                        hasDisplayFormat = dsddApplicationDataType.SetDisplayFormat(props.DisplayFormat) == 0;
                    }
                }
            }

            // The element's props only fill what the array's props did not set.
            if (elemProps != null)
            {
                if (!hasCalAccess)
                {
                    // The return value is not needed, because nothing after this depends on
                    // calibration access.
                    Translate_CalibrationAccess(elemProps, dsddApplicationDataType.SetCalibrationAccess);
                }
                if (!hasSwAddrMethod)
                {
                    if (elemProps.SwAddrMethodRef.TryGetTarget<ISwAddrMethod>(out ISwAddrMethod tmpISwAddrMethod, dsddApplicationDataType, "SW-ADDR-METHOD-REF", "SwAddrMethodRef"))
                    {
                        SwAddrMethod swAddrMethod = ImportDemandingServer.GetSwAddrMethod(tmpISwAddrMethod);
                        if (swAddrMethod != null)
                        {
                            dsddApplicationDataType.SetSwAddrMethodRef(swAddrMethod.NormalizedPath);
                        }
                    }
                }
                // The element's step size is used only when the array supplied none and the
                // element has one.
                if (!hasStepSize && elemProps.HasStepSize)
                {
                    dsddApplicationDataType.SetStepSize(elemProps.StepSize);
                }

                if (!hasDisplayPresentation)
                {
                    TranslateDisplayPresentation(elemProps, dsddApplicationDataType.SetDisplayPresentation);
                }

                // Limits and display format from the element follow the same struct-array rule as
                // the array's own props.
                if (!isArrayofStruct)
                {
                    if (!hasDataConstrRef)
                    {
                        // The scaling is computed the same way as for the array's props, because
                        // that branch may not have run.
                        LinearFunction? scaling = LinearFunction.Identity;
                        Scaling scalingRef = dsddApplicationDataType.GetCompiledScalingRefTarget(ref sts);
                        if (sts == 0 && scalingRef != null)
                        {
                            scaling = CreateLinearFunctionFromScaling(scalingRef);
                        }

                        if (elemProps.DataConstrRef.TryGetTarget<IDataConstr>(out IDataConstr tmpIDataConstr, dsddApplicationDataType, "Min' and 'Max", "DATA-CONSTR-REF"))
                        {
                            double? maxPhys, minPhys;
                            ExtractMinMaxFromDataConstrPreferPhysical(dsddApplicationDataType, autosarApplicationArrayDataType.ShortName, tmpIDataConstr, out maxPhys, out minPhys, scaling);
                            if (minPhys.HasValue)
                            {
                                dsddApplicationDataType.SetMin(minPhys.Value);
                            }
                            if (maxPhys.HasValue)
                            {
                                dsddApplicationDataType.SetMax(maxPhys.Value);
                            }
                            foreach (IDataConstrRule rule in tmpIDataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
                            {
                                if (!string.IsNullOrEmpty(rule.ConstrLevel))
                                {
                                    if (rule.ConstrLevel == "1")
                                    {
                                        dsddApplicationDataType.SetConstrLevel(ConstrLevelEnum.CONSTR_ERROR);
                                    }
                                    else if (rule.ConstrLevel == "0")
                                    {
                                        dsddApplicationDataType.SetConstrLevel(ConstrLevelEnum.CONSTR_WARNING);
                                    }
                                }
                            }
                        }
                    }
                    // The element's display format is used only when the array's format was
                    // missing or rejected.
                    if (!hasDisplayFormat && !string.IsNullOrEmpty(elemProps.DisplayFormat))
                    {
                        dsddApplicationDataType.SetDisplayFormat(elemProps.DisplayFormat);
                    }
                }
            }
        }

        /// <summary>
        /// Translates an application record type. STRUCTURE, CURVE and MAP are accepted; an
        /// unsupported or unknown category returns before anything is written.
        /// </summary>
        internal void MIP_TranslateApplicationDataType(IApplicationRecordDataType autosarApplicationRecordDataType, ApplicationDataType dsddApplicationDataType)
        {
            switch (autosarApplicationRecordDataType.Category)
            {
                case "STRUCTURE":
                case "CURVE":
                case "MAP":
                    break;

                case "ARRAY":
                case "VALUE":
                case "BIT":
                case "BOOLEAN":
                case "VAL_BLK":
                case "COM_AXIS":
                case "RES-AXIS":
                case "STRING":
                    new ImportAdtCategoryUnsupportedErrorMessage(dsddApplicationDataType, autosarApplicationRecordDataType.ShortName, "record", autosarApplicationRecordDataType.Category, "STRUCTURE, CURVE, MAP").Submit();
                    return;

                case "":
                case null:
                    new ImportAdtCategoryUnspecifiedErrorMessage(dsddApplicationDataType, autosarApplicationRecordDataType.ShortName, "record", "STRUCTURE, CURVE, MAP").Submit();
                    // Unlike in the array path, an unspecified category is reported but
                    // translation continues and the type still becomes a struct.
                    break;

                default:
                    new ImportAdtCategoryUnknownErrorMessage(dsddApplicationDataType, autosarApplicationRecordDataType.ShortName, "record", autosarApplicationRecordDataType.Category, "STRUCTURE, CURVE, MAP").Submit();
                    return;
            }

            // Here the kind is set only after the category check, whereas the array path sets it
            // first.
            dsddApplicationDataType.SetApplicationDataTypeKind(ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_STRUCT);

            // implementation props
            ISwDataDefPropsConditional props = GetSwDataDefProps(autosarApplicationRecordDataType);
            // Without implementation props, only the kind is translated.
            if (props == null)
            {
                return;
            }

            Translate_CalibrationAccess(props, dsddApplicationDataType.SetCalibrationAccess);

            ISwAddrMethod swAddrMethod = null;
            // This overload raises messages only when the reference is invalid. The dictionary
            // address method is then looked up from the reference's target.
            if (props.SwAddrMethodRef.TryGetTarget<ISwAddrMethod>(out swAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, dsddApplicationDataType, "SwAddrMethodRef"))
            {
                SwAddrMethod swAddrMethodDsdd = ImportDemandingServer.GetSwAddrMethod(props.SwAddrMethodRef.Target);
                if (swAddrMethodDsdd != null)
                {
                    dsddApplicationDataType.SetSwAddrMethodRef(swAddrMethodDsdd.NormalizedPath);
                }
            }
        }

        /// <summary>
        /// Only marks the destination as a struct, with no category check and no property
        /// translation.
        /// </summary>
        internal void MIP_TranslateApplicationRecordDataType(IApplicationRecordDataType srcObj, ApplicationDataType destObj)
        {
            destObj.SetApplicationDataTypeKind(ApplicationDataTypeKindEnum.APPLICATION_DATA_TYPE_KIND_STRUCT);
        }

        /// <summary>
        /// Builds the struct components from the record elements. An empty record leaves the
        /// destination unchanged.
        /// </summary>
        internal void MIP_TranslateApplicationRecordDataTypeComponents(IApplicationRecordDataType srcObj, ApplicationDataType destObj)
        {
            // check for empty record data type
            if (srcObj.Elements.Count > 0)
            {
                // For structures, we need to delete Width, if modeled
                // AMAL only writes Width if it is mandatory. But in the case there was an update on astructure that has width, we need to delete it
                if (destObj.HasProperty("Width"))
                {
                    string value = string.Empty;
                    // Width is read as a string, and only a non-empty value is removed. An
                    // optional property is deleted, while a mandatory one is written empty.
                    destObj.GetPropertyValue("Width", ref value);
                    if (!string.IsNullOrEmpty(value))
                    {
                        if (destObj.PropertyIsOptional("Width"))
                        {
                            destObj.DeleteProperty("Width");
                        }
                        else
                        {
                            destObj.WriteUInt32Empty2DDK("Width");
                        }
                    }
                }

                // For structures, we need to delete DataTypeRef, if modeled
                if (destObj.HasProperty("ApplicationDataTypeRef"))
                {
                    // A struct is defined by its components, so any element-type reference left
                    // from an array translation is removed.
                    destObj.DeleteProperty("ApplicationDataTypeRef");
                }

                ushort numChildrenType = 0;
                DDObject components = destObj.GetComponents(ref numChildrenType);
                // A nonzero value from GetComponents leads to creating the components container
                // and fetching it again. The same variable is then passed on by reference.
                if (numChildrenType != 0)
                {
                    numChildrenType = destObj.CreateComponents();
                    components = destObj.GetComponents(ref numChildrenType);
                }

                // translate the sub elements if there are any
                if (components.GetChildrenByObjectKind(ObjectKindEnum.DD_APPLICATION_DATA_TYPE_COMPONENT, ref numChildrenType).Count > 0)
                {
                    ushort idx = 0;
                    foreach (IApplicationRecordElement srcChildObj in srcObj.Elements)
                    {
                        ApplicationDataTypeComponent destChildObj = null;
                        // Each component is created under the container's handle and then filled
                        // from its record element by AR2DD_ApplicationRecordElement.
                        destChildObj = ImportDemandingServer.CreateApplicationDataTypeComponent(srcChildObj, components.Handle);
                        destChildObj.SetChildIdx(idx);
                        AR2DD_ApplicationRecordElement(srcChildObj, destChildObj);
                        idx++;
                    }
                }
                else
                {
                    foreach (IApplicationRecordElement srcChildObj in srcObj.Elements)
                    {
                        var destChildObj = ImportDemandingServer.CreateApplicationDataTypeComponent(srcChildObj, components.Handle);
                        // On this path the components keep whatever order creation gives them,
                        // because no child index is set.
                        AR2DD_ApplicationRecordElement(srcChildObj, destChildObj);
                    }
                }
            }
        }
    }
}
