/*
 * Converts an AUTOSAR 4.0.3 implementation data type element of category ARRAY or STRUCTURE into a
 * data dictionary typedef. It writes array widths, element references, struct components, invalid
 * values and address methods onto the destination. The method first clears the typedef's array
 * width, element reference and create-typedef flag. It then runs one pass that either links the
 * array's element type or builds the struct's components. For arrays, a second loop walks through
 * nested inline arrays and chains of type references until it reaches an element whose data
 * definition properties can be applied to the typedef. Problems are reported by submitting error
 * or warning messages, and most errors end the method at once, keeping whatever was already
 * written.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using DDAPI = torneTec.TargetLink.DDAPI;
    using V4xx = torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Messages;

    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Translates srcObj onto destObj in place and returns nothing, so callers learn of
        /// problems only through submitted messages. On the ARRAY path, srcObj needs at least one
        /// sub-element with a present, fixed-size ARRAY-SIZE, and only the first sub-element is
        /// translated.
        /// </summary>
        internal void MIP_TranslateImplementationDataTypeElementOfPrototype(torneTec.DomainClasses.Autosar.V403.IImplementationDataTypeElement srcObj, DDAPI.Typedef destObj)
        {
            // Holds the status code of the latest DDAPI call. The code treats 0 as success, for
            // example when deciding whether the components node has to be created.
            ushort result = 0;

            // Resets the array shape before it is rebuilt, so a width or element reference already
            // on the typedef is not kept when the new source describes something else.
            destObj.SetWidthToEmpty();
            if (destObj.HasProperty("AutosarArrayWidth"))
            {
                destObj.DeleteProperty("AutosarArrayWidth");
            }
            if (destObj.HasProperty("AutosarArrayElementRef"))
            {
                destObj.DeleteProperty("AutosarArrayElementRef");
            }
            // Clears the create-typedef flag. Of the two branches below, only the STRUCTURE branch
            // sets it back to true.
            result = destObj.SetCreateTypedef(false);

            // Collects up to two parsed sizes. The first is the outer size from srcObj's first
            // sub-element. The second comes from a referenced ARRAY type with one sub-element.
            List<uint> listArray = new List<uint>();

            var subElements = srcObj.SubElements;

            // Names the element in error messages. It switches to the sub-element's name once one
            // has been picked.
            String name = "Array ImplementationDataType " + srcObj.ShortName;
            // Each handled branch either sets exit to false or leaves the method, so the body runs
            // once for ARRAY and STRUCTURE sources. The break on a missing constants group also
            // leaves the loop.
            bool exit = true;

            do
            {
                if (srcObj.Category == "ARRAY")
                {
                    // An ARRAY needs one sub-element that describes its element type. With none
                    // the import stops, and with several only the first is used, after a warning.
                    switch (subElements.Count)
                    {
                        case 0:
                            new ImportDataTypeArrayNoElementsErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                            return;
                        case 1:
                            // OK
                            break;
                        default:
                            // warning
                            new ImportDataTypeArrayWithMultipleElementsWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                            break;
                    }

                    var first = subElements[0];
                    name = "ImplementationDataTypeElement " + first.ShortName;

                    destObj.SetAutosarArraySubElementName(first.ShortName);

                    // ARRAY-SIZE must exist and be non-empty. The error names destObj rather than
                    // the sub-element.
                    if ((first.ArraySize == null) || string.IsNullOrEmpty(first.ArraySize.GetValueAsString()))
                    {
                        new ImportMissingAutosarElementErrorMessage(destObj, "ImplementationDataType", destObj.Name, "ARRAY-SIZE").Submit();
                        return;
                    }

                    // Only fixed-size arrays are imported. When no size semantics is given at all,
                    // the check passes and the array is treated as fixed.
                    if ((first.HasArraySizeSemantics) && (first.ArraySizeSemantics != V4xx.ArraySizeSemanticsEnum.FIXED_SIZE))
                    {
                        new ImportDataTypeArrayNotFixedSizeErrorMessage(destObj, srcObj.ShortName).Submit();
                        return;
                    }

                    uint val;
                    // A size that does not parse is not added, so listArray can stay empty, and
                    // then no width is written after the loop.
                    if (UInt32TryParse(destObj, "AutosarArrayWidth", "ArraySize.Value", first.ArraySize.GetValueAsString(), out val, true))
                    {
                        listArray.Add(val);
                    }

                    // The element's category decides what AutosarArrayElementRef points to: an
                    // existing typedef, a platform base type, or a new typedef built from an
                    // inline structure.
                    switch (first.Category)
                    {
                        // An inline array of arrays is rejected. A second dimension is accepted
                        // only through a TYPE_REFERENCE to an ARRAY type.
                        case "ARRAY":
                            new ImportIdtArrayContainingArrayErrorMessage(destObj, destObj.Name).Submit();
                            return;
                        case "TYPE_REFERENCE":
                            {
                                var swDataDefProps = GetSwDataDefPropsConditional(first);
                                if (swDataDefProps == null)
                                {
                                    new ImportDataTypePropsNotFoundErrorMessage(destObj, srcObj.ShortName, name).Submit();
                                    return;
                                }

                                var refObj = swDataDefProps.ImplementationDataTypeRef.TargetAsImplementationDataType;
                                if (refObj == null)
                                {
                                    new ImportRequiredElementMissingErrorMessage(destObj, "IMPLEMENTATION-DATA-TYPE-REF", "Typedef", name, "Type").Submit();
                                    return;
                                }

                                // A referenced one-element ARRAY type adds the second dimension.
                                // For example, an element of size 4 that references an array type
                                // of size 8 gives listArray [4, 8].
                                if ((refObj.SubElements.Count == 1) && (refObj.Category == "ARRAY"))
                                {
                                    var second = refObj.SubElements[0];
                                    if (UInt32TryParse(destObj, "AutosarArrayWidth", "ArraySize.Value", second.ArraySize.GetValueAsString(), out val, true))
                                    {
                                        listArray.Add(val);
                                    }

                                    // A third dimension only submits an error message. The import
                                    // goes on and still writes the element reference.
                                    if (AnyArrayExists(second))
                                    {
                                        new ImportIdtArrayToMuchDimensionsErrorMessage(destObj, destObj.Name).Submit();
                                    }
                                }

                                // The referenced type is looked up, not created, so if no DD
                                // typedef exists for it yet, that is reported as an internal
                                // error.
                                var refDDObj = ImportDemandingServer.GetTypedef(refObj);
                                if (refDDObj == null)
                                {
                                    new InternalErrorOccuredErrorMessage(destObj, "IE043", refObj.ElementPath + " was not converted to DD-object").Submit();
                                    return;
                                }

                                destObj.MyWriteRefPath2DDK("AutosarArrayElementRef", refDDObj.NormalizedPath);
                                exit = false;
                                break;
                            }
                        case "VALUE":
                            {
                                var swDataDefProps = GetSwDataDefPropsConditional(first);
                                if (swDataDefProps == null)
                                {
                                    new ImportDataTypePropsNotFoundErrorMessage(destObj, srcObj.ShortName, name).Submit();
                                    return;
                                }

                                V4xx.ISwBaseType swBaseType;
                                // A base type reference that cannot be resolved ends the method
                                // here, without any further message from this code.
                                if (!swDataDefProps.BaseTypeRef.TryGetTarget(out swBaseType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "BaseTypeRef"))
                                {
                                    return;
                                }

                                // The array's element is the platform typedef demanded for the
                                // base type's enum, not a typedef made from the element itself.
                                DDAPI.BaseTypeEnum? baseTypeEnum = ImportDemandingServer.GetBaseTypeEnum(swBaseType);
                                if (baseTypeEnum == null)
                                {
                                    new InternalErrorOccuredErrorMessage(destObj, "IE044", swBaseType.ElementPath + " was not converted to DD-object").Submit();
                                    return;
                                }

                                var platformTypedef = ImportDemandingServer.DemandBaseType(baseTypeEnum.Value);
                                if (platformTypedef == null)
                                {
                                    new InternalErrorOccuredErrorMessage(destObj, "IE045", swBaseType.ElementPath + " was not converted to DD-object").Submit();
                                    return;
                                }

                                destObj.MyWriteRefPath2DDK("AutosarArrayElementRef", platformTypedef.NormalizedPath);
                                exit = false;
                                break;
                            }
                        case "STRUCTURE":
                            destObj.SetAutosarArraySubElementName(first.ShortName);
                            // An inline structure element gets its own typedef under destObj's
                            // parent. The element translator fills that typedef, and the array
                            // then points at it.
                            var cloned = ImportDemandingServer.CreateTypedef(first, destObj.ParentHandle);
                            AR2DD_ImplementationDataTypeElement(first, cloned);
                            destObj.MyWriteRefPath2DDK("AutosarArrayElementRef", cloned.NormalizedPath);
                            exit = false;
                            break;
                        case "FUNCTION_REFERENCE":
                        case "BIT":
                        case "HOST":
                        // FUNCTION_REFERENCE, BIT and HOST share the unsupported-category error
                        // with any unknown category.
                        default:
                            new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, first.ShortName, first.Category, srcObj.Category).Submit();
                            return;
                    }

                    // Address methods on array elements are not imported. A resolvable one only
                    // yields a warning, issued after the element reference has already been
                    // written.
                    var swDataDefPropsVariant = GetSwDataDefPropsConditional(first);
                    V4xx.ISwAddrMethod addrMethod;
                    if ((swDataDefPropsVariant != null) && (swDataDefPropsVariant.SwAddrMethodRef.TryGetTarget(out addrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwAddrMethod")))
                    {
                        new ImportUnsupportedIDTElementWarningMessage(destObj, first.GetType().Name, first.ShortName, "SwAddrMethod", addrMethod.ElementPath).Submit();
                    }
                }
                else if (srcObj.Category == "STRUCTURE")
                {
                    // A struct becomes a real typedef with base type struct_t. The Trace reports
                    // when setting the base type did not return 0.
                    result = destObj.SetCreateTypedef(true);
                    result = destObj.SetBaseType(DDAPI.BaseTypeEnum.struct_t);
                    Diagnostic.Service.Trace(result == 0, "Can not set STRUCT basetype.");
                    if (Options.GetOptions().SetRteTypeModule)
                    {
                        result = destObj.SetModuleRef(this.DefaultValueServer.ModuleReferenceForTypedefObjects);
                    }
                    if (srcObj.SubElements.Count > 0)
                    {
                        // A nonzero status from GetComponents means there is no components node
                        // yet. It is created and fetched again before any child is added.
                        DDAPI.DDObject components = destObj.GetComponents(ref result);
                        if (result != 0)
                        {
                            result = destObj.CreateComponents();
                            components = destObj.GetComponents(ref result);
                        }

                        // Components get indexes 0, 1, 2 and so on in source order, so the typedef
                        // keeps the member order of the AUTOSAR structure.
                        int childIdx = 0;
                        foreach (var sub in srcObj.SubElements)
                        {
                            DDAPI.TypedefComponent comp = ImportDemandingServer.CreateTypedefComponent(sub, components.Handle);
                            comp.SetChildIdx(childIdx);
                            childIdx++;
                            AR2DD_ImplementationDataTypeElement(sub, comp);
                        }
                    }

                    // The same conditional properties supply both the invalid value and the
                    // address method below.
                    var swDataDefPropsWithInvalid = GetSwDataDefPropsConditional(srcObj);
                    if ((swDataDefPropsWithInvalid != null) && (swDataDefPropsWithInvalid.InvalidValue != null))
                    {
                        DDAPI.VariableGroup groupConstants = null;
                        // Invalid-value constants go into a variable group demanded for the
                        // package that encloses the source element.
                        var package = srcObj.GetParent<V4xx.IArPackage>();
                        if (package != null)
                            groupConstants = this.ImportPackageServer.DemandVariableGroup(package);

                        if (groupConstants == null)
                        {
                            new InternalErrorOccuredErrorMessage(destObj, "IE108", "Error importing property InitValue for the object").Submit();
                            // This break leaves the do-while loop itself. The address method step
                            // and the exit assignment are skipped, but the code-generation check
                            // at the end still runs.
                            break;
                        }

                        // Creates a constant named after the source element, copies the invalid
                        // value specification into it, and links the typedef to the constant's
                        // path.
                        var invalidValVar = this.ImportDemandingServer.CreateVariableInvalidValue(swDataDefPropsWithInvalid.InvalidValue, groupConstants.Handle, srcObj.ShortName);
                        invalidValVar.TransferValueSpecification(destObj, null, swDataDefPropsWithInvalid.InvalidValue, DefaultValueServer.GetServer().ConstantVariableStructClass, destObj.Name);

                        destObj.SetInvalidValueRef(invalidValVar.NormalizedPath);
                        ushort isArrayOfStruct = 0;
                        // The transform runs only when IsArrayOfStruct returns true. The
                        // isArrayOfStruct output itself is not read.
                        if (invalidValVar.IsArrayOfStruct(ref isArrayOfStruct))
                        {
                            invalidValVar.TransformArrayOfStructValuesIfEqual();
                        }
                    }

                    {
                        V4xx.ISwAddrMethod swAddrMethod;
                        // Unlike on array elements, a struct's address method is imported as a
                        // reference to the matching DD address method.
                        if ((swDataDefPropsWithInvalid != null) && (swDataDefPropsWithInvalid.SwAddrMethodRef != null) && (swDataDefPropsWithInvalid.SwAddrMethodRef.TryGetTarget(out swAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwAddrMethodRef")))
                        {
                            var tfxSwAddrMethod = this.ImportDemandingServer.GetSwAddrMethod(swAddrMethod);
                            result = destObj.SetSwAddrMethodRef(tfxSwAddrMethod.NormalizedPath);
                        }

                        exit = false;
                    }
                }
            } while (exit);


            if (srcObj.Category == "ARRAY")
            {
                // Only the first parsed size is written as the width. For example, listArray [4,
                // 8] writes {4}, so the second size is counted here but not stored. A count above
                // two is rejected.
                switch (listArray.Count)
                {
                    case 0:
                        break;
                    case 1:
                    case 2:
                        destObj.WriteUInt32Vector2DDK("AutosarArrayWidth", new uint[] { listArray[0] });
                        break;
                    default:
                        new ImportIdtArrayContainingArrayErrorMessage(destObj, destObj.Name).Submit();
                        return;
                }

                // This loop starts at the source array and descends until it finds the element
                // whose properties describe the typedef. nextSubElement carries the next array
                // element into the following pass when a reference leads to another ARRAY type.
                var originalType = srcObj;
                V4xx.IImplementationDataTypeElement nextSubElement = null;
                bool exitLoop = false;
                do
                {
                    // These traces report a start type that is not a one-element ARRAY, but they
                    // do not stop the import.
                    Diagnostic.Service.Trace(originalType.Category == "ARRAY", "originalType.Category == 'ARRAY'");
                    Diagnostic.Service.Trace(originalType.SubElements.Count == 1, "originalType.SubElements.Count == 1");

                    // The element count of originalType is checked again on every pass.
                    switch (originalType.SubElements.Count)
                    {
                        case 0:
                            new ImportDataTypeArrayNoElementsErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                            return;
                        case 1:
                            // OK
                            break;
                        default:
                            // warning
                            new ImportDataTypeArrayWithMultipleElementsWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                            break;
                    }

                    // On the first pass, the start is originalType's first sub-element. Later
                    // passes start from the element saved in the ARRAY case below.
                    var firstSubElement = nextSubElement ?? originalType.SubElements[0];

                    // follow the chain 
                    while ((firstSubElement != null) && (firstSubElement.Category == "ARRAY"))
                        firstSubElement = firstSubElement.SubElements[0];

                    // After nested inline arrays are skipped, firstSubElement is the innermost
                    // element, and its category picks how properties are applied.
                    switch (firstSubElement.Category)
                    {
                        case "TYPE_REFERENCE":
                            {
                                // Resolves the reference with the flag set to true to find the
                                // type whose properties are applied. A null result ends the import
                                // with an error.
                                var refObj = ResolveTypedefChainElement(firstSubElement, destObj, true);
                                if (refObj == null)
                                {
                                    new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(destObj, firstSubElement.ShortName, string.Empty).Submit();
                                    return;
                                }

                                // A referenced type whose first sub-element is the start array
                                // points back at it. The element reference is cleared and the
                                // import stops instead of passing through the chain again.
                                if ((refObj.SubElements.Count > 0) && (refObj.SubElements[0] == originalType))
                                {
                                    destObj.MyWriteRefPath2DDK("AutosarArrayElementRef", string.Empty);
                                    new ImportIdtTypeCircularDependencyErrorMessage(destObj, destObj.Name, firstSubElement.ShortName, refObj.ElementPath, "AutosarArrayElementRef").Submit();
                                    return;
                                }

                                // The chain is resolved a second time with the other flag, and a
                                // name containing "_least" makes the bit width scalable.
                                if (ResolveTypedefChainElement(firstSubElement, destObj, false)?.ShortName.Contains("_least") == true)
                                {
                                    destObj.SetBitWidthCategory(DDAPI.BitWidthCategoryEnum.scalable_bw);
                                }

                                // The referenced type's category decides the next step. Every case
                                // except ARRAY sets exitLoop, while ARRAY starts another pass.
                                switch (refObj.Category)
                                {
                                    case "VALUE":
                                        // VALUE properties are applied with a flag that says
                                        // whether the referenced type's name is a platform data
                                        // type name.
                                        var isPlatformTypeReference = this.ImportDemandingServer.ImplementationDataTypeNameIsPlatformDataTypeName(refObj);
                                        ApplySwDataDefPropsForCategoryValue(GetSwDataDefPropsConditional(refObj), destObj, refObj.ShortName, isPlatformTypeReference);
                                        exitLoop = true;
                                        break;
                                    case "DATA_REFERENCE":
                                        ApplySwDataDefPropsForCategoryDataReference(GetSwDataDefPropsConditional(refObj), destObj, refObj.ShortName);
                                        exitLoop = true;
                                        break;
                                    case "TYPE_REFERENCE":
                                        string baseTypeName = string.Empty;
                                        // A further TYPE_REFERENCE is followed to its base
                                        // implementation data type. That type's DD typedef is
                                        // looked up or created, and its base type is copied onto
                                        // destObj only when GetBaseType returns 0; sl is just the
                                        // value passed in before the call.
                                        var baseType = ResolveTypedefChainClassic(refObj, destObj, false);
                                        if (baseType != null)
                                        {
                                            baseTypeName = baseType.ShortName;
                                        }

                                        if (baseType != null)
                                        {
                                            var tfxBaseType = ImportDemandingServer.GetTypedef(baseType as V4xx.IImplementationDataType);
                                            if (tfxBaseType == null)
                                            {
                                                tfxBaseType = ImportDemandingServer.CreateTypedef(baseType as V4xx.IImplementationDataType, 0);
                                            }

                                            DDAPI.BaseTypeEnum baseTypeEnum = DDAPI.BaseTypeEnum.sl;
                                            result = tfxBaseType.GetBaseType(ref baseTypeEnum);
                                            if (result == 0)
                                            {
                                                destObj.SetBaseType(baseTypeEnum);
                                            }
                                        }

                                        // baseTypeName stays empty when the chain does not resolve
                                        // to a base type.
                                        ApplySwDataDefPropsForCategoryTypeReference(GetSwDataDefPropsConditional(refObj), destObj, refObj.ShortName, baseTypeName, true);
                                        exitLoop = true;
                                        break;
                                    case "STRUCTURE":
                                        ApplySwDataDefPropsForCategoryStructure(GetSwDataDefPropsConditional(refObj), destObj, refObj.ShortName, true);
                                        if ((refObj.Category == "STRUCTURE") && (refObj.SubElements.Count > 0))
                                        {
                                            DDAPI.DDObject components = destObj.GetComponents(ref result);
                                            if (result != 0)
                                            {
                                                result = destObj.CreateComponents();
                                                components = destObj.GetComponents(ref result);
                                            }

                                            int childIdx = 0;
                                            foreach (var sub in refObj.SubElements)
                                            {
                                                // Components here come from the referenced
                                                // structure's sub-elements and use the WithoutDemand
                                                // factory, unlike the STRUCTURE source branch above.
                                                DDAPI.TypedefComponent comp = ImportDemandingServer.CreateTypedefComponentWithoutDemand(sub, components.Handle);
                                                comp.SetChildIdx(childIdx);
                                                childIdx++;
                                                AR2DD_ImplementationDataTypeElement(sub, comp);
                                            }
                                        }
                                        exitLoop = true;
                                        break;
                                    case "ARRAY":
                                        // next run
                                        nextSubElement = refObj.SubElements[0];
                                        break;
                                    default:
                                        new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, refObj.ShortName, refObj.Category, firstSubElement.Category).Submit();
                                        return;
                                }
                            }
                            break;
                        case "STRUCTURE":
                            // An inline structure at the end of the array chain supplies both the
                            // properties and the components, built from its own sub-elements.
                            ApplySwDataDefPropsForCategoryStructure(GetSwDataDefPropsConditional(firstSubElement), destObj, firstSubElement.ShortName, true);
                            if (firstSubElement.SubElements.Count > 0)
                            {
                                DDAPI.DDObject components = destObj.GetComponents(ref result);
                                if (result != 0)
                                {
                                    result = destObj.CreateComponents();
                                    components = destObj.GetComponents(ref result);
                                }

                                int childIdx = 0;
                                foreach (var sub in firstSubElement.SubElements)
                                {
                                    DDAPI.TypedefComponent comp = ImportDemandingServer.CreateTypedefComponentWithoutDemand(sub, components.Handle);
                                    comp.SetChildIdx(childIdx);
                                    childIdx++;
                                    AR2DD_ImplementationDataTypeElement(sub, comp);
                                }
                            }
                            exitLoop = true;
                            break;
                        case "VALUE":
                            {
                                // An inline VALUE element is applied with the platform-type flag
                                // set to false.
                                ApplySwDataDefPropsForCategoryValue(GetSwDataDefPropsConditional(firstSubElement), destObj, firstSubElement.ShortName, false);
                                exitLoop = true;
                                break;
                            }
                        default:
                            new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, firstSubElement.ShortName, firstSubElement.Category, originalType.Category).Submit();
                            return;
                    }

                } while (!exitLoop);

                // The array path ends with the create-typedef flag cleared, as it was set at the
                // start.
                result = destObj.SetCreateTypedef(false);

            }

            // A typedef excluded from PARAM code generation is also marked excluded outright. This
            // runs on every path that does not return early, including after the constants-group
            // break.
            if (destObj.IsExcludedFromCodeGeneration(DDAPI.DDCodeGenerationModeEnum.PARAM))
            {
                destObj.SetExcludeFromCodeGeneration(true);
            }
        }
    }
}
