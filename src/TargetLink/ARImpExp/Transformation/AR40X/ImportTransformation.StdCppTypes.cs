/*
 * Translates one Std C++ implementation data type from an imported AUTOSAR model into a Data
 * Dictionary typedef. The main method first strips settings that do not fit the source category:
 * struct components, array width and the AUTOSAR array properties. It then copies the namespace
 * and type emitter and branches on the category. TYPE_REFERENCE follows the typedef chain to a
 * VALUE type and builds either an enum or a plain typedef with that base type. STRUCTURE creates
 * components, and ARRAY makes one pass to set the element reference and width and a second to set
 * the element base type. The array-of-structs helper, called from the ARRAY branch, copies struct
 * sub-elements onto the array typedef, and any error submits a message and returns with destObj
 * partly written.
 */
using torneTec.DomainClasses.Autosar;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SwAddrMethod = torneTec.TargetLink.DDAPI.SwAddrMethod;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Perform additional import transformations for Std C++ ImplementationDataTypes.
        /// </summary>
        internal void MIP_StdTranslateImplementationDataType(IStdCppImplementationDataType srcObj, Typedef destObj)
        {
            // Holds return codes of DD calls; only the base type reads in TYPE_REFERENCE and the
            // component lookup in STRUCTURE branch on its value.
            ushort result = ReturnCode.NoError;

            // The typedef may still be a STRUCT; if the source is no longer a STRUCTURE, its
            // existing components do not belong to it and are removed below.
            BaseTypeEnum destBaseType = default(BaseTypeEnum);
            destObj.GetBaseType(ref destBaseType);
            if (destBaseType == BaseTypeEnum.STRUCT && srcObj.Category != "STRUCTURE")
            {
                // pos only receives the return code of GetComponents; its value is not read
                // afterwards.
                ushort pos = 0;

                // remove STRUCTURE components
                DDObject ddComponents = destObj.GetComponents(ref pos);
                if (ddComponents != null)
                {
                    ddComponents.Delete();
                    // Re-binds destObj to its own handle after its components object has been
                    // deleted, before anything else is written to it.
                    destObj.ConnectToDDObject(destObj.Handle, false);
                }
            }

            // Only ARRAY keeps width and array properties, because its branch writes them again;
            // every other category has them cleared.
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

            // Runs for every category before the switch, so even a type later rejected as
            // unsupported has its namespace written.
            MIP_TranslateStdCppIdtNamespace(srcObj, destObj);

            // An empty or missing emitter leaves whatever emitter destObj already has.
            if (!string.IsNullOrEmpty(srcObj.TypeEmitter))
            {
                destObj.SetTypeEmitter(srcObj.TypeEmitter);
            }

            switch (srcObj.Category)
            {
                case "TYPE_REFERENCE":
                    // Follows TYPE_REFERENCE links to the type at the end of the chain; null means
                    // the chain could not be resolved.
                    IAbstractImplementationDataType foundType = ResolveTypedefChain(srcObj, destObj, false);
                    if (foundType == null)
                    {
                        new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(destObj, srcObj.ShortName, string.Empty).Submit();
                        return;
                    }

                    // Only a chain ending in a VALUE type is supported. When the chain resolves to
                    // srcObj itself, the method returns without a message.
                    if (foundType.Category != "VALUE")
                    {
                        if (srcObj != foundType)
                        {
                            new ImportIdtUnsupportedCategoryErrorMessage(destObj, srcObj.ShortName, foundType.Category, "StdCppImplementationDataType").Submit();
                        }
                        return;
                    }

                    // get the base TypedefObject on which the TypedefIndirectObject should be based on
                    Typedef baseTypedef = ImportDemandingServer.GetTypedef(foundType as IStdCppImplementationDataType);
                    if (baseTypedef == null)
                    {
                        // If the VALUE type has not been converted yet, its typedef is created in
                        // the typedef group demanded for its AUTOSAR package, so its base type can
                        // be read.
                        baseTypedef = ImportDemandingServer.CreateTypedef(foundType as IStdCppImplementationDataType, ImportPackageServer.DemandTypedefGroup(foundType.GetParent<IArPackage>()).Handle);
                    }

                    // An adaptive enum becomes an ENUM with int implementation, and the VALUE
                    // type's base type becomes its underlying type. It gets no typedef of its own.
                    if (CheckIfAdaptiveTypeIsEnum(srcObj, destObj))
                    {
                        destObj.SetCreateTypedef(false);
                        destObj.SetBaseType(BaseTypeEnum.ENUM);
                        destObj.SetEnumImplementation(EnumImplementationEnum.INT);

                        // CHAR is only the starting value; GetBaseType overwrites it on success,
                        // and on failure no underlying type is set.
                        BaseTypeEnum baseType = BaseTypeEnum.CHAR;
                        result = baseTypedef.GetBaseType(ref baseType);
                        if (result == ReturnCode.NoError)
                        {
                            // The listed base types, which include fixed point, float and char,
                            // are rejected as underlying enum type, and the method stops before
                            // any enum elements are created.
                            if (baseType == (BaseTypeEnum)18 || baseType == (BaseTypeEnum)19
                                || baseType == BaseTypeEnum.FIXEDPOINT || baseType == BaseTypeEnum.FLOAT
                                || baseType == BaseTypeEnum.CHAR)
                            {
                                new ImportAdaptiveEnumerationBaseTypeErrorMessage(destObj, srcObj.ShortName, baseType.ToString()).Submit();
                                return;
                            }

                            destObj.SetUnderlyingEnumDataType(baseType);
                        }

                        // The enum elements are created even when the base type read failed and no
                        // underlying type was set.
                        CreateAdaptiveEnumElements(srcObj, destObj);
                    }
                    else
                    {
                        // A plain type reference gets its own typedef with the same base type as
                        // the resolved VALUE type, provided that base type can be read.
                        destObj.SetCreateTypedef(true);

                        BaseTypeEnum baseType = BaseTypeEnum.CHAR;
                        result = baseTypedef.GetBaseType(ref baseType);
                        if (result == ReturnCode.NoError)
                        {
                            destObj.SetBaseType(baseType);
                        }
                    }

                    // Data definition properties of the source are applied last, with the short
                    // names of both the source and the resolved type passed for context.
                    ISwDataDefPropsConditional dataDefPropsAsgmnt = GetSwDataDefPropsConditional(srcObj);
                    if (dataDefPropsAsgmnt != null)
                    {
                        ApplySwDataDefPropsForCategoryTypeReference(dataDefPropsAsgmnt, destObj, srcObj.ShortName, foundType.ShortName, false);
                    }

                    break;
                case "STRUCTURE":
                    result = destObj.SetCreateTypedef(false);
                    result = destObj.SetBaseType(BaseTypeEnum.STRUCT);
                    // Trace only records a failed base type write; the branch carries on.
                    Diagnostic.Service.Trace((result == ReturnCode.NoError), "Can not set STRUCT basetype.");

                    // set DD structure components (originally: AUTOSAR "SubElements")
                    if (srcObj.SubElements.Count > 0)
                    {
                        // A non-NoError result means no components object exists yet, so one is
                        // created and fetched again.
                        DDObject components = destObj.GetComponents(ref result);
                        if (result != ReturnCode.NoError)
                        {
                            result = destObj.CreateComponents();
                            components = destObj.GetComponents(ref result);
                        }

                        // Components get child indices in source order starting at 0; for example,
                        // three sub-elements get 0, 1 and 2.
                        int subIndex = 0;
                        foreach (ICppImplementationDataTypeElement subElement in srcObj.SubElements)
                        {
                            TypedefComponent typedefComponent = ImportDemandingServer.CreateTypedefComponent(subElement, components.Handle);
                            typedefComponent.SetChildIdx(subIndex);
                            subIndex++;
                            // Fills the new component from its sub-element after its position is
                            // set.
                            AR2DD_CppImplementationDataTypeElement(subElement, typedefComponent);
                        }
                    }

                    ISwDataDefPropsConditional swDataDefPropsCond = GetSwDataDefPropsConditional(srcObj);
                    // Only the address method reference is taken from the properties. An invalid
                    // reference is reported by TryGetTarget and leaves the reference unset.
                    if (swDataDefPropsCond != null && 
                        swDataDefPropsCond.SwAddrMethodRef.TryGetTarget(out ISwAddrMethod swAddrMethod, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SwAddrMethodRef"))
                    {
                        SwAddrMethod swAddrMeth = ImportDemandingServer.GetSwAddrMethod(swAddrMethod);
                        // The DD address method demanded for the AUTOSAR one is referenced by its
                        // normalized path.
                        destObj.SetSwAddrMethodRef(swAddrMeth.NormalizedPath);
                    }

                    break;
                case "ARRAY":
                    // Every array gets its own typedef, implemented as a macro array.
                    destObj.SetCreateTypedef(true);
                    destObj.SetArrayImplementation(ArrayImplementationEnum.MACRO);

                    // Receives one width for each parsed ARRAY-SIZE; a size that does not parse
                    // adds nothing.
                    List<uint> dimensions = new List<uint>();

                    ICppTemplateArgumentCollection templateArguments = srcObj.TemplateArguments;
                    // Every case of the element-category switch either clears this flag or
                    // returns, and templateArguments is not reassigned, so the loop body runs
                    // once.
                    bool arrayProcessingPending = true;
                    do // in case of multidimensionality PREEvision/GET creates multiple templates each with exact one element
                    {
                        switch (templateArguments.Count)
                        {
                            // Without a template argument there is no element type, so the array
                            // cannot be converted.
                            case 0:
                                new ImportDataTypeArrayNoElementsErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                                return;

                            case 1:
                                break;

                            default:
                                // With several template arguments, a warning is raised and only
                                // the first is used.
                                new ImportDataTypeArrayWithMultipleElementsWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                                break;
                        }

                        ICppTemplateArgument templateArgument = templateArguments[0];

                        # region Normal array

                        // may or may not be populated / set !
                        if (!string.IsNullOrEmpty(templateArgument.Inplace))
                        {
                            // Accepts "false"/"0" and "true"/"1"; any other non-empty text leaves
                            // the inplace setting as it was.
                            if (templateArgument.Inplace == "false" || templateArgument.Inplace == "0")
                            {
                                destObj.SetInplace(false);
                            }
                            else if (templateArgument.Inplace == "true" || templateArgument.Inplace == "1")
                            {
                                destObj.SetInplace(true);
                            }
                        }

                        IStdCppImplementationDataType templateTypeAsType = null;
                        // An invalid reference raises a message inside TryGetTarget, and the
                        // method then stops on the null check.
                        templateArgument.TemplateTypeRef.TryGetTarget(out templateTypeAsType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "AutosarArrayElementRef", "TemplateTypeRef");
                        if (templateTypeAsType == null)
                        {
                            return;
                        }

                        // Decipher dimensions of multidimensional arrays
                        if (srcObj.ArraySize == null || string.IsNullOrEmpty(srcObj.ArraySize.GetValueAsString()))
                        {
                            new ImportMissingAutosarElementErrorMessage(destObj, "ImplementationDataType", destObj.Name, "ARRAY-SIZE").Submit();
                            return;
                        }

                        // For example, an ARRAY-SIZE of "8" adds 8 to dimensions; a value that is
                        // not a uint is not added.
                        if (UInt32TryParse(destObj, "AutosarArrayWidth", "ArraySize.Value", srcObj.ArraySize.GetValueAsString(), out uint dimension, true))
                        {
                            dimensions.Add(dimension);
                        }

                        // The element type's category decides which typedef AutosarArrayElementRef
                        // points to.
                        switch (templateTypeAsType.Category)
                        {
                            case "ARRAY":
                                // A nested array is accepted only with exactly one template
                                // argument; its typedef must already exist in the DD.
                                if (templateTypeAsType.TemplateArguments.Count == 1)
                                {
                                    // ArrayOfArray; handled below
                                    // array -> nested array -> enum | array -> nested array -> struct | array -> nested array -> basetype
                                    Typedef arrayType = ImportDemandingServer.GetTypedef(templateTypeAsType);
                                    if (arrayType == null)
                                    {
                                        new InternalErrorOccuredErrorMessage(destObj, "IE043", $"{templateTypeAsType.ElementPath} was not converted to DD-object").Submit();
                                        return;
                                    }

                                    ICppTemplateArgumentCollection templates = templateTypeAsType.TemplateArguments;
                                    // When the nested array's element is a structure, destObj
                                    // itself receives that structure's components and the STRUCT
                                    // base type.
                                    if (templates.Count > 0)
                                    {
                                        // STRUCTURE nested withing an array ; array -> nested array -> struct
                                        if (templates[0].TemplateTypeRef.TryGetTarget(out IStdCppImplementationDataType arrayElementType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "AutosarArrayElementRef", "TemplateTypeRef"))
                                        {
                                            if (arrayElementType != null && arrayElementType.Category == "STRUCTURE")
                                            {
                                                // STRUCTURE contained in array : SubElements
                                                MIP_TranslateStdCppImplementationDataTypeAoSElements(arrayElementType, destObj);
                                            }
                                        }
                                    }

                                    // the base type is the array of array further below we try to resolve array element base type
                                    destObj.SetAutosarArrayElementRef(arrayType.NormalizedPath);
                                    arrayProcessingPending = false;
                                }
                                else
                                {
                                    new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, templateTypeAsType.ShortName, templateTypeAsType.Category, srcObj.Category).Submit();
                                    return;
                                }

                                break;

                            case "TYPE_REFERENCE":
                                // A type-reference element is referenced by its existing typedef,
                                // which must already have been converted.
                                Typedef td = ImportDemandingServer.GetTypedef(templateTypeAsType);
                                if (td == null)
                                {
                                    new InternalErrorOccuredErrorMessage(destObj, "IE043", $"{templateTypeAsType.ElementPath} was not converted to DD-object").Submit();
                                    return;
                                }

                                destObj.SetAutosarArrayElementRef(td.NormalizedPath);
                                arrayProcessingPending = false;
                                break;

                            case "VALUE":
                                // A VALUE element is referenced through the DD typedef demanded
                                // for its base type, not through a typedef of the element itself.
                                BaseTypeEnum? basetype = ImportDemandingServer.GetBaseTypeEnum(templateTypeAsType);
                                // A VALUE type with no known base type gets no typedef and is
                                // reported by the null check below.
                                Typedef baseTypeTypedef = basetype.HasValue ? ImportDemandingServer.DemandBaseType(basetype.Value) : null;
                                if (baseTypeTypedef == null)
                                {
                                    new InternalErrorOccuredErrorMessage(destObj, "IE045", $"{templateTypeAsType.ElementPath} was not converted to DD-object").Submit();
                                    return;
                                }

                                // Written through MyWriteRefPath2DDK instead of
                                // SetAutosarArrayElementRef, unlike the ARRAY and TYPE_REFERENCE
                                // cases.
                                destObj.MyWriteRefPath2DDK("AutosarArrayElementRef", baseTypeTypedef.NormalizedPath);
                                arrayProcessingPending = false;
                                break;

                            case "STRUCTURE":
                                // A structure element must already have a typedef. Its components
                                // are copied onto destObj before the element reference is set.
                                Typedef typedefS = ImportDemandingServer.GetTypedef(templateTypeAsType);
                                if (typedefS == null)
                                {
                                    new InternalErrorOccuredErrorMessage(destObj, "IE043", $"{templateTypeAsType.ElementPath} was not converted to DD-object").Submit();
                                    return;
                                }
                                MIP_TranslateStdCppImplementationDataTypeAoSElements(templateTypeAsType, destObj);
                                destObj.MyWriteRefPath2DDK("AutosarArrayElementRef", typedefS.NormalizedPath);
                                arrayProcessingPending = false;
                                break;

                            case "FUNCTION_REFERENCE":
                            case "BIT":
                            case "HOST":
                            default:
                                // FUNCTION_REFERENCE, BIT, HOST and any unknown category are
                                // rejected as array element types.
                                new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, templateTypeAsType.ShortName, templateTypeAsType.Category, srcObj.Category).Submit();
                                return;
                        }

                        # endregion
                    }
                    while (arrayProcessingPending);

                    // No entry leaves the width unset. One or two entries write only the first, so
                    // [4] writes {4}. Three or more are reported and the method stops.
                    switch (dimensions.Count)
                    {
                        case 0:
                            break;
                        case 1:
                        case 2:
                            destObj.WriteUInt32Vector2DDK("AutosarArrayWidth", new uint[] { dimensions[0] });
                            break;
                        default:
                            new ImportIdtArrayContainingArrayErrorMessage(destObj, destObj.Name).Submit();
                            return;
                    }

                    // The second pass starts again at srcObj to find the innermost element type
                    // and set destObj's base type from it.
                    IStdCppImplementationDataType originalType = srcObj;

                    bool isTypeOfAoSDone = false;
                    // Each case of the category switch either sets isTypeOfAoSDone or returns, so
                    // this body also runs once.
                    do // in case of multidimensionality PREEvision/GET creates multiple templates each with exact one element
                    {
                        // These traces only record unexpected shapes and do not stop processing.
                        Diagnostic.Service.Trace(originalType.Category == "ARRAY", "originalType.Category == 'ARRAY'");
                        Diagnostic.Service.Trace(originalType.TemplateArguments.Count == 1, "originalType.SubElements.Count == 1");

                        switch (originalType.TemplateArguments.Count)
                        {
                            case 0:
                                new ImportDataTypeArrayNoElementsErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                                return;

                            case 1:
                                break;

                            default:
                                new ImportDataTypeArrayWithMultipleElementsWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName).Submit();
                                break;
                        }

                        # region array of array handling

                        // read element type
                        IStdCppImplementationDataType type = originalType.TemplateArguments[0].TemplateTypeRef.TargetAsStdCppImplementationDataType;

                        // skip anonymous arrays of arrays
                        while (type != null && type.Category == "ARRAY")
                        {
                            type = type.TemplateArguments[0].TemplateTypeRef.TargetAsStdCppImplementationDataType;
                        }

                        // nothing to do ?
                        if (type == null)
                        {
                            return;
                        }

                        switch (type.Category)
                        {
                            case "TYPE_REFERENCE":
                                // The chain is resolved again here, this time from the innermost
                                // element, not from srcObj.
                                IAbstractImplementationDataType resolvedType = ResolveTypedefChain(type, destObj, false);
                                if (resolvedType == null)
                                {
                                    new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(destObj, type.ShortName, string.Empty).Submit();
                                    return;
                                }

                                // A chain that resolves to the element itself is circular, so the
                                // element reference is cleared before the error is reported.
                                if (resolvedType == type)
                                {
                                    destObj.MyWriteRefPath2DDK("AutosarArrayElementRef", string.Empty);
                                    new ImportIdtTypeCircularDependencyErrorMessage(destObj, destObj.Name, type.ShortName, resolvedType.ElementPath, "AutosarArrayElementRef").Submit();
                                    return;
                                }
                                // Reads the base type of the element's own typedef; if it is ENUM,
                                // destObj becomes an int-implemented enum.
                                Typedef typedefMTO = this.ImportDemandingServer.GetTypedef(type);
                                BaseTypeEnum baseType = BaseTypeEnum.CHAR;
                                typedefMTO.GetBaseType(ref baseType);
                                if (baseType == BaseTypeEnum.ENUM)
                                {
                                    destObj.SetBaseType(BaseTypeEnum.ENUM);
                                    destObj.SetEnumImplementation(EnumImplementationEnum.INT);
                                } 
                                
                                // For a VALUE target, the base type looked up by short name
                                // becomes the underlying enum type for enums and the base type
                                // otherwise.
                                if (resolvedType.Category == "VALUE")
                                {
                                    BaseTypeEnum? l_baseType = ImportDemandingServer.GetBaseTypeEnum(resolvedType.ShortName);
                                    if (l_baseType.HasValue)
                                    {
                                        if (baseType == BaseTypeEnum.ENUM)
                                        {
                                            destObj.SetUnderlyingEnumDataType(l_baseType.Value);
                                        }
                                        else
                                        {
                                            destObj.SetBaseType(l_baseType.Value);
                                        }
                                    }

                                    // Only this path ends the loop for a type-reference element;
                                    // any other resolved category is reported below.
                                    destObj.SetCreateTypedef(true);
                                    isTypeOfAoSDone = true;
                                }
                                else
                                {
                                    new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, resolvedType.ShortName, resolvedType.Category, type.Category).Submit();
                                    return;
                                }


                                break;
                            
                            case "VALUE":
                                // A direct VALUE element sets the base type from its short name;
                                // an unknown name leaves the base type unchanged.
                                BaseTypeEnum? basetype = ImportDemandingServer.GetBaseTypeEnum(type.ShortName);
                                if (basetype.HasValue)
                                {
                                    result = destObj.SetBaseType(basetype.Value);
                                }

                                result = destObj.SetCreateTypedef(true);
                                isTypeOfAoSDone = true;
                                break;

                            case "STRUCTURE":
                                // Nothing is set here for structs; their STRUCT base type and
                                // components come from the array-of-structs helper calls in the
                                // first pass.
                                isTypeOfAoSDone = true;
                                break;

                            default:

                                new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, type.ShortName, type.Category, originalType.Category).Submit();
                                return;
                        }

                        # endregion
                    }
                    while (!isTypeOfAoSDone);

                    // Runs after both passes, so an array that reached this point has a typedef
                    // created.
                    result = destObj.SetCreateTypedef(true);
                    break;

                default:
                    // not supported
                    new ImportIdtUnsupportedCategoryErrorMessage(destObj, srcObj.ShortName, srcObj.Category, "StdCppImplementationDataType").Submit();
                    return;
            }

            // Sets the exclusion flag when the DD reports the typedef as excluded in all code
            // generation modes.
            if (destObj.IsExcludedFromCodeGeneration(DDCodeGenerationModeEnum.All))
            {
                destObj.SetExcludeFromCodeGeneration(true);
            }
        }

        /// <summary>
        /// Translates arrays of structs.
        /// </summary>
        internal void MIP_TranslateStdCppImplementationDataTypeAoSElements(IStdCppImplementationDataType srcObj, Typedef destObj)
        {
            // Holds the return code of the component lookup, which decides whether a components
            // object must be created.
            ushort result = ReturnCode.NoError;
            // The typedef is created and turned into a STRUCT even when the structure has no
            // sub-elements, in which case no components object is made.
            destObj.SetCreateTypedef(true);

            // currently we support only arrays of structs
            destObj.SetBaseType(BaseTypeEnum.STRUCT);

            // set DD structure components (originally: AUTOSAR-"SubElements")
            if (srcObj.SubElements.Count > 0)
            {
                // A non-NoError result means no components object exists yet, so one is created
                // and fetched again.
                DDObject components = destObj.GetComponents(ref result);
                if (result != ReturnCode.NoError)
                {
                    result = destObj.CreateComponents();
                    components = destObj.GetComponents(ref result);
                }

                // Child indices follow source order from 0, matching the STRUCTURE branch of the
                // main method.
                int subIndex = 0;
                foreach (ICppImplementationDataTypeElement subElement in srcObj.SubElements)
                {
                    // Unlike the STRUCTURE case, components are made from the sub-elements without
                    // demanding the element types, and the per-element data is filled in by AR2DD
                    // afterwards.
                    TypedefComponent typedefComponent = ImportDemandingServer.CreateTypedefComponentWithoutDemand(subElement, components.Handle);
                    // The position is set before the component is filled from its sub-element.
                    typedefComponent.SetChildIdx(subIndex);
                    subIndex++;
                    AR2DD_CppImplementationDataTypeElement(subElement, typedefComponent);
                }
            }
        }
    }
}
