/*
 * Converts one AUTOSAR ImplementationDataType into an existing destination Typedef, and picks the
 * conversion from the source's category string. Before that choice, it removes leftovers of an
 * earlier import: struct components when the source is no longer a STRUCTURE, and array width and
 * element reference properties when the source is not an ARRAY. Each supported category sets
 * typedef creation, base type, module reference and data definition properties. It hands detail
 * work to helpers of the same partial class and to ImportDemandingServer, which finds or creates
 * the Typedef, base type, component and variable objects that the result refers to. ARRAY runs two
 * passes over the element chain: the first collects widths and writes the element reference, and
 * the second transfers base type and element properties. Problems are reported by submitting
 * message objects, and most of them end the conversion at once.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using SwAddrMethod = torneTec.TargetLink.DDAPI.SwAddrMethod;
using torneTec.TargetLink.ARImpExp.Messages;

using ArArrayImplPolicyEnum = torneTec.DomainClasses.Autosar.V403.ArrayImplPolicyEnum;
using DdArrayImplPolicyEnum = torneTec.TargetLink.DDAPI.ArrayImplPolicyEnum;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// ImportTransformation class
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Translates ImplementationDataType objects from SrcType into an Typedef object of DestType
        /// </summary>
        /// <param name="srcObj">ImplementationDataType</param>
        /// <param name="destObj">Typedef</param>
        internal void MIP_TranslateImplementationDataType(IImplementationDataType srcObj, Typedef destObj)
        {
            // Status code shared by most DD calls below, where 0 means success. The GetComponents
            // and GetBaseType results are judged by it. Many other assignments to it are not
            // checked afterwards.
            ushort ddkErr = 0;

            // this is needed to avoid errors in MyDDEnd, when the destination object
            // has been changed meanwhile to a non-struct type object
            BaseTypeEnum baseType = BaseTypeEnum.UNKNOWN;
            // Reads the base type the destination already has, which can stem from an earlier
            // import of the same Typedef. It decides whether struct components from that earlier
            // state have to go.
            destObj.GetBaseType(ref baseType);

            if (baseType == BaseTypeEnum.STRUCT)
            {
                // A destination that is still a struct but is now fed from a non-STRUCTURE source
                // loses its components container. Otherwise later component lookups would still
                // find members of the former struct.
                if (srcObj.Category != "STRUCTURE")
                {
                    // if the srcObj is not a STRUCT, then its data must not be kept
                    DDObject comp = destObj.GetComponents(ref ddkErr);
                    if (comp != null)
                    {
                        comp.Delete();
                    }
                    // Reconnects destObj to its own handle once the components are deleted, before
                    // any further property is written through it.
                    destObj.ConnectToDDObject(destObj.Handle, false);
                }
            }

            // Runs for every non-array source, including categories that are rejected later. Those
            // array properties are therefore cleared even when the conversion then stops with an
            // unsupported-category error.
            if (srcObj.Category != "ARRAY")
            {
                // Make sure an Typedef of non-array category does not contain the array specific 'Width' & 'AutosarArrayElementRef'
                destObj.SetWidthToEmpty();

                // if the srcObj is not an ARRAY, then its array subelement-name must not be kept
                // Although there is no SetArrayElementToEmpty, the following will delete the property
                if (destObj.HasProperty("AutosarArrayWidth"))
                {
                    // Each property is deleted only when present, so re-importing a type that
                    // never was an array changes nothing here.
                    destObj.DeleteProperty("AutosarArrayWidth");
                }

                if (destObj.HasProperty("AutosarArrayElementRef"))
                {
                    // Same presence check as for the width, so a missing element reference is not
                    // an error.
                    destObj.DeleteProperty("AutosarArrayElementRef");
                }
            }

            //Category == VALUE
            //Category == TYPE_REFERENCE
            //Category == STRUCTURE
            //Category == ARRAY
            //Category == DATA_REFERENCE

            //Not rep. in AUTOSAR: Category == FUNCTION_REFERENCE
            //Not rep. in AUTOSAR: Category == BIT
            //Not supported: Category == HOST

            if (!String.IsNullOrEmpty(srcObj.TypeEmitter))
            {
                // A null or empty TypeEmitter leaves any value already on the destination
                // unchanged. A non-empty one overwrites it for every category, including
                // unsupported ones.
                destObj.SetTypeEmitter(srcObj.TypeEmitter);
            }

            // Categories are compared as exact, case-sensitive strings. Anything not listed
            // reaches the default branch and is reported as unsupported.
            switch (srcObj.Category)
            {
                case "VALUE":

                    // VALUE types become a typedef of their own. The value-category helper then
                    // receives the source's conditional SwDataDefProps with its short name and
                    // false as the last argument, unlike the array pass, which can pass true for
                    // platform types.
                    ddkErr = destObj.SetCreateTypedef(true);

                    // Attributes of ImplementationDataType and SwDataDefProp will be handled here.
                    ISwDataDefPropsConditional swDataDefPropsCondCatVal = GetSwDataDefPropsConditional(srcObj);
                    ApplySwDataDefPropsForCategoryValue(swDataDefPropsCondCatVal, destObj, srcObj.ShortName, false);

                    // With the SetRteTypeModule option on, the typedef gets the default module
                    // reference. VALUE, TYPE_REFERENCE, STRUCTURE and DATA_REFERENCE do this;
                    // ARRAY does not.
                    if (Options.GetOptions().SetRteTypeModule)
                    {
                        ddkErr = destObj.SetModuleRef(DefaultValueServer.ModuleReferenceForTypedefObjects);
                    }
                    break;

                case "TYPE_REFERENCE":

                    // Full platform paths treated as fundamental types, including the _least
                    // variants. The match is exact string equality with the referenced type's
                    // ElementPath.
                    string[] fundamentalTypeDataPaths = new string[]
                    {
                        "/AUTOSAR_Platform/ImplementationDataTypes/boolean",
                        "/AUTOSAR_Platform/ImplementationDataTypes/void",
                        "/AUTOSAR_Platform/ImplementationDataTypes/uint8",
                        "/AUTOSAR_Platform/ImplementationDataTypes/uint16",
                        "/AUTOSAR_Platform/ImplementationDataTypes/uint32",
                        "/AUTOSAR_Platform/ImplementationDataTypes/uint64",
                        "/AUTOSAR_Platform/ImplementationDataTypes/sint8",
                        "/AUTOSAR_Platform/ImplementationDataTypes/sint16",
                        "/AUTOSAR_Platform/ImplementationDataTypes/sint32",
                        "/AUTOSAR_Platform/ImplementationDataTypes/sint64",
                        "/AUTOSAR_Platform/ImplementationDataTypes/float32",
                        "/AUTOSAR_Platform/ImplementationDataTypes/float64",
                        "/AUTOSAR_Platform/ImplementationDataTypes/sint8_least",
                        "/AUTOSAR_Platform/ImplementationDataTypes/sint16_least",
                        "/AUTOSAR_Platform/ImplementationDataTypes/sint32_least",
                        "/AUTOSAR_Platform/ImplementationDataTypes/uint8_least",
                        "/AUTOSAR_Platform/ImplementationDataTypes/uint16_least",
                        "/AUTOSAR_Platform/ImplementationDataTypes/uint32_least"
                    };

                    // Short-form paths of the same platform types without _least variants. A
                    // _least type can therefore only be recognised through the longer list or
                    // through the platform-name check.
                    string[] fundamentalTypeShortPaths = new string[]
                    {
                        "/AUTOSAR/PlatformTypes/boolean",
                        "/AUTOSAR/PlatformTypes/void",
                        "/AUTOSAR/PlatformTypes/uint8",
                        "/AUTOSAR/PlatformTypes/uint16",
                        "/AUTOSAR/PlatformTypes/uint32",
                        "/AUTOSAR/PlatformTypes/uint64",
                        "/AUTOSAR/PlatformTypes/sint8",
                        "/AUTOSAR/PlatformTypes/sint16",
                        "/AUTOSAR/PlatformTypes/sint32",
                        "/AUTOSAR/PlatformTypes/sint64",
                        "/AUTOSAR/PlatformTypes/float32",
                        "/AUTOSAR/PlatformTypes/float64"
                    };

                    // Set before the chain is resolved, so even a reference that later fails to
                    // resolve is marked for typedef creation and, with the option on, gets the
                    // module reference.
                    ddkErr = destObj.SetCreateTypedef(true);

                    if (Options.GetOptions().SetRteTypeModule)
                    {
                        ddkErr = destObj.SetModuleRef(DefaultValueServer.ModuleReferenceForTypedefObjects);
                    }

                    // Follows the reference chain from srcObj to its end type. Null means no end
                    // was found: the typedef then gets an error message and no base type.
                    IImplementationDataType resolvedType = ResolveTypedefChainClassic(srcObj, destObj, false);
                    if (resolvedType == null)
                    {
                        ImportDataTypeBaseTypeNotIdentifiedErrorMessage msg = new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(destObj, srcObj.ShortName, string.Empty);
                        msg.Submit();
                        return;
                    }

                    ISwDataDefPropsConditional swDataDefPropsCondCatType = GetSwDataDefPropsConditional(srcObj);
                    // Properties are applied before the category check below, so a reference
                    // ending in a non-VALUE type still receives them.
                    ApplySwDataDefPropsForCategoryTypeReference(swDataDefPropsCondCatType, destObj, srcObj.ShortName, resolvedType.ShortName, false);

                    // only value types supported
                    if (resolvedType.Category != "VALUE")
                    {
                        // self referencing Typedef
                        if (srcObj != resolvedType)
                        {
                            // Only a chain ending in a non-VALUE type other than srcObj itself is
                            // reported. A chain that resolves back to srcObj returns without any
                            // message.
                            ImportIdtUnsupportedCategoryErrorMessage msg = new ImportIdtUnsupportedCategoryErrorMessage(destObj, srcObj.ShortName, resolvedType.Category, "ImplementationDataType");
                            msg.Submit();
                        }
                        // Both cases stop here, before the base type is copied, so such a typedef
                        // keeps whatever base type it had before.
                        return;
                    }

                    // The base type of the chain's end type is read from that type's own Typedef.
                    // When none exists yet, it is created with 0u, so the base type can be read
                    // even if the type is imported only later.
                    Typedef resolvedDest = ImportDemandingServer.GetTypedef(resolvedType);
                    if (resolvedDest == null)
                    {
                        // workaround for test case 8_960: create typedef on demand
                        //  - type is supposed to be defined by a later import
                        resolvedDest = ImportDemandingServer.CreateTypedef(resolvedType, 0u);
                    }

                    // BaseType switch
                    BaseTypeEnum baseTypeEnum = BaseTypeEnum.TL_INT32;
                    // TL_INT32 is only the starting value. The destination's base type is
                    // overwritten only when the read reports status 0.
                    ddkErr = resolvedDest.GetBaseType(ref baseTypeEnum);

                    if (ddkErr == 0)
                    {
                        ddkErr = destObj.SetBaseType(baseTypeEnum);
                    }

                    // The same conditional props are fetched again to inspect
                    // ImplementationDataTypeRef. TryGetTarget submits a message when the target is
                    // missing, and then the whole fundamental-type block is skipped.
                    ISwDataDefPropsConditional instanceSwDataDefPropsCondCatType = GetSwDataDefPropsConditional(srcObj);
                    if ((instanceSwDataDefPropsCondCatType.ImplementationDataTypeRef != null) &&
                        instanceSwDataDefPropsCondCatType.ImplementationDataTypeRef.TryGetTarget(
                            out IImplementationDataType impDataType,
                            AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                            destObj,
                            "ImplementationDataType"))
                    {
                        // Three tests mark the direct target as fundamental: its path is in the
                        // long list, its path is in the short list, or ImportDemandingServer
                        // recognises its name as a platform type name. For example, a reference to
                        // /AUTOSAR/PlatformTypes/uint8 sets the flag in the second test.
                        bool isFundamentalType = false;

                        if (fundamentalTypeDataPaths.Contains(impDataType.ElementPath))
                        {
                            isFundamentalType = true;
                        }
                        else if (fundamentalTypeShortPaths.Contains(impDataType.ElementPath))
                        {
                            // special handling for overlapping AUTOSAR data types and C default types
                            // TargetLink doesn't offer to distinguish between unsigned and signed chars
                            // based upon the AUTOSAR type with 8 bits.
                            // -> Workaround store the AUTOSAR type path in AutosarTypeReference
                            // The type with shortened path is a value type with baseType char which is not accepted
                            // by the next check.
                            isFundamentalType = true;
                        }
                        else if (this.ImportDemandingServer.ImplementationDataTypeNameIsPlatformDataTypeName(impDataType))
                        {
                            // prepare for concept using platform type in the model
                            // (https://www.mathworks.com/help/simulink/autosarblks/specify-platform-types.html)
                            isFundamentalType = true;
                        }

                        // A non-fundamental target leads to a Typedef path recorded in
                        // AutosarTypeReference. The type written is the one GetTypedefReference
                        // picks, which need not be the direct target, and a null result writes
                        // nothing.
                        if (!isFundamentalType)
                        {
                            // Specify the AUTOSAR data type reference in AutosarTypeReference
                            // Only reference other implementation data types. Only implementation data types are subject
                            // of a value conversion by the DeTargetLink adapter
                            // The bool variant implementation data type of the ImplementationDataType "boolean" cannot be reference due to
                            // its different range of 0..255 but use by default as false/true. As workaround use the implementation data type
                            // "boolean" as AutosarTypeReference.
                            IImplementationDataType referenceType = GetTypedefReference(srcObj, destObj);

                            if (referenceType != null)
                            {
                                // A Typedef missing for the chosen type is created on demand, so a
                                // path can be written even before that type is imported itself.
                                Typedef autosarDataType = ImportDemandingServer.GetTypedef(referenceType);

                                if (autosarDataType == null)
                                {
                                    autosarDataType = ImportDemandingServer.CreateTypedef(referenceType, 0u);
                                }

                                DsddObjectExtensionMethods.MyWriteRefPath2DDK(
                                    destObj,
                                    "AutosarTypeReference",
                                    autosarDataType.NormalizedPath,
                                    0);
                            }
                        }
                        else if (impDataType.ElementPath.Contains("_least"))
                        {
                            // workaround for survived _least types
                            // these types are beeing represented as typedefs as of
                            // bit width specification in InfoString

                            // prevent main sub CG due to two separate files
                            destObj.SetExcludeFromCodeGeneration(true);

                            // mark as not having a C type
                            // -> prevents from commenting out typedefs
                            //    in Fsa2DdAdapter::MyGenTypedef()
                            destObj.SetBitWidthCategory(BitWidthCategoryEnum.UNKNOWN_SIZE);
                        }
                    }
                    break;

                case "STRUCTURE":
                    // STRUCTURE first turns on typedef creation and forces the STRUCT base type.
                    // The Trace call checks that setting the base type returned status 0.
                    ddkErr = destObj.SetCreateTypedef(true);
                    ddkErr = destObj.SetBaseType(BaseTypeEnum.STRUCT);
                    Diagnostic.Service.Trace(ddkErr == 0,
                        "Can not set STRUCT basetype.");

                    if (Options.GetOptions().SetRteTypeModule)
                    {
                        ddkErr = destObj.SetModuleRef(DefaultValueServer.ModuleReferenceForTypedefObjects);
                    }

                    // Without subelements, no components container is created or filled, so an
                    // empty structure keeps no members.
                    if (srcObj.SubElements.Count > 0)
                    {
                        // A nonzero status means no components container exists yet. The container
                        // is then created and read again, and the later calls use that second
                        // handle.
                        DDObject parentContainer = destObj.GetComponents(ref ddkErr);
                        if (ddkErr != 0)
                        {
                            ddkErr = destObj.CreateComponents();
                            parentContainer = destObj.GetComponents(ref ddkErr);
                        }

                        // Child indices follow source order from 0; for example, three subelements
                        // get 0, 1 and 2, so the member order matches the AUTOSAR element order.
                        int childIdxCounter = 0;
                        foreach (IImplementationDataTypeElement srcImplElement in srcObj.SubElements)
                        {
                            // Each member is created under the container handle through
                            // ImportDemandingServer and then filled from its source element.
                            TypedefComponent destComp = this.ImportDemandingServer.CreateTypedefComponent(srcImplElement, parentContainer.Handle);
                            destComp.SetChildIdx(childIdxCounter);
                            childIdxCounter++;

                            AR2DD_ImplementationDataTypeElement(srcImplElement, destComp);

                            // handling of value of attribute IsOptional (0/1)
                            // Attribute IsOptional was introduced in AUTOSAR 4.2.1.
                            // For AUTOSAR 4.3.0 only.
                            if (!string.IsNullOrEmpty(srcImplElement.IsOptional))
                            {
                                // IsOptional arrives as a string. It is parsed as a boolean and
                                // applied only when parsing succeeds, and an empty string leaves
                                // the component's flag untouched.
                                if (BooleanTryParse(
                                    destObj,
                                    "IsOptional",
                                    "IsOptional",
                                    srcImplElement.IsOptional,
                                    out bool isOptional,
                                    false))
                                {
                                    destComp.SetIsOptional(isOptional);
                                }
                            }
                        }
                    }

                    // TypedefStructure handling is separated into MIP and DD, because
                    // of the different attribute/property usage in MIP and DDK.
                    // Structural information of the TypedefStructure in MIP makes strong use
                    // of the composite pattern (TargetLink.ArObjectModel.StructureObjects).
                    // In DD we find plain lists of components of the TypedefStructure.
                    // In MIP one must also take not only the TypedefPort instances into account,
                    // but also the associated TypedefStructure objects, while in DD only
                    // TypedefPort is used for data structure information.

                    // Invalid value should be imported only once to make sure that ddk write references.
                    // In case each component of an structure has an initial value, then only one VariableStruct DD
                    // object would be constructed and the handle is written only to the first component.
                    ISwDataDefPropsConditional swDataDefPropsCond = GetSwDataDefPropsConditional(srcObj);
                    // The invalid value is imported only when the struct's conditional props exist
                    // and carry one. It becomes a Variable in the variable group of the package
                    // that contains srcObj.
                    if ((swDataDefPropsCond != null) && (swDataDefPropsCond.InvalidValue != null))
                    {
                        VariableGroup topVariableGroup = null;
                        IArPackage arPackage = srcObj.GetParent<IArPackage>();
                        if (arPackage != null)
                        {
                            topVariableGroup = ImportPackageServer.DemandVariableGroup(arPackage);
                        }

                        // Without an enclosing package or a variable group, the error is submitted
                        // and break leaves the STRUCTURE case. That skips the address method,
                        // calibration access, display format, optional-element and exclusion steps
                        // below.
                        if (topVariableGroup == null)
                        {
                            InternalErrorOccuredErrorMessage msg = new InternalErrorOccuredErrorMessage(destObj, "IE108", "Error importing property InitValue for the object");
                            msg.Submit();
                            break;
                        }

                        // The Variable is named after the source's short name. Its contents are
                        // then transferred from the AUTOSAR value specification using the constant
                        // struct variable class and the destination's name.
                        Variable varStructInit = ImportDemandingServer.CreateVariableInvalidValue(swDataDefPropsCond.InvalidValue, topVariableGroup.Handle, srcObj.ShortName);

                        varStructInit.TransferValueSpecification(
                            destObj,
                            null,
                            swDataDefPropsCond.InvalidValue,
                            DefaultValueServer.GetServer().ConstantVariableStructClass,
                            destObj.Name);

                        // The destination refers to the Variable by normalized path, so the
                        // Variable has to be created and filled before this call.
                        destObj.SetInvalidValueRef(varStructInit.NormalizedPath);

                        ushort nrColumns = 0;
                        // Only variables that the check reports as array of struct go through
                        // TransformArrayOfStructValuesIfEqual. nrColumns is an output of the check
                        // and is not read afterwards.
                        if (varStructInit.IsArrayOfStruct(ref nrColumns) == true)
                        {
                            varStructInit.TransformArrayOfStructValuesIfEqual();
                        }
                    }

                    // The address method is copied only when the reference resolves; TryGetTarget
                    // submits messages when the reference is invalid. ImportDemandingServer
                    // supplies the matching DD address method, and the destination stores it by
                    // normalized path.
                    if ((swDataDefPropsCond != null) &&
                        (swDataDefPropsCond.SwAddrMethodRef != null) &&
                        swDataDefPropsCond.SwAddrMethodRef.TryGetTarget(
                            out ISwAddrMethod swAddrMethodRef,
                            AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                            destObj,
                            "SwAddrMethodRef"))
                    {
                        SwAddrMethod handleSwAddrMethod = this.ImportDemandingServer.GetSwAddrMethod(swAddrMethodRef);

                        ddkErr = destObj.SetSwAddrMethodRef(handleSwAddrMethod.NormalizedPath);
                    }

                    // Calibration access is handed to the shared translator together with the
                    // destination's setter, so the helper writes the value straight onto this
                    // Typedef.
                    if ((swDataDefPropsCond != null) && (swDataDefPropsCond.HasSwCalibrationAccess))
                    {
                        Translate_CalibrationAccess(
                            swDataDefPropsCond, destObj.SetCalibrationAccess);
                    }

                    // A non-empty display format is copied as it is; an empty one leaves the
                    // destination's value unchanged.
                    if ((swDataDefPropsCond != null) && (!string.IsNullOrEmpty(swDataDefPropsCond.DisplayFormat)))
                    {
                        destObj.SetDisplayFormat(swDataDefPropsCond.DisplayFormat);
                    }

                    // The struct-level flag follows the same parse-then-apply pattern as
                    // IsOptional on the members.
                    if (!string.IsNullOrEmpty(srcObj.IsStructWithOptionalElement))
                    {
                        if (BooleanTryParse(
                            destObj,
                            "IsStructWithOptionalElement",
                            "IsStructWithOptionalElement",
                            srcObj.IsStructWithOptionalElement,
                            out bool isWith,
                            false))
                        {
                            destObj.SetIsStructWithOptionalElement(isWith);
                        }
                    }

                    // When the DD reports the Typedef as excluded in Object mode, the exclusion
                    // flag is also set explicitly on the object itself.
                    if (destObj.IsExcludedFromCodeGeneration(DDCodeGenerationModeEnum.Object))
                    {
                        destObj.SetExcludeFromCodeGeneration(true);
                    }
                    break;

                case "ARRAY":
                    // Arrays get no typedef of their own. Creation is switched off here and again
                    // after both passes.
                    ddkErr = destObj.SetCreateTypedef(false);

                    // Collected array widths, outermost first. For an array of 4 whose element
                    // references an array of 3, dim ends as [4, 3].
                    List<uint> dim = new List<uint>();

                    // The first pass walks inward from srcObj's subelements and replaces this
                    // collection whenever it descends one level.
                    IImplementationDataTypeElementCollection originalSubelems = srcObj.SubElements;
                    // Context text for messages. It starts as the array type and switches to the
                    // current element inside the loop.
                    string arrayMsgtext = "Array ImplementationDataType " + srcObj.ShortName;

                    bool continueLoop = true;
                    do
                    {
                        // Exactly one subelement is expected. None is an error that stops the
                        // import; more than one only raises a warning.
                        switch (originalSubelems.Count)
                        {
                            case 0:
                                ImportDataTypeArrayNoElementsErrorMessage noElementsMsg = new ImportDataTypeArrayNoElementsErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName);
                                noElementsMsg.Submit();
                                return;

                            case 1:
                                break;

                            default:
                                ImportDataTypeArrayWithMultipleElementsWarningMessage withMultipleMsg = new ImportDataTypeArrayWithMultipleElementsWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName);
                                withMultipleMsg.Submit();
                                break;
                        }

                        // Only the first subelement is read, even after the multi-element warning.
                        IImplementationDataTypeElement originalSubelem = originalSubelems[0];

                        arrayMsgtext = "ImplementationDataTypeElement " + originalSubelem.ShortName;

                        // ARRAY-SIZE is mandatory. A missing or empty value reports the missing
                        // element and stops the import.
                        if ((originalSubelem.ArraySize == null) || string.IsNullOrEmpty(originalSubelem.ArraySize.GetValueAsString()))
                        {
                            ImportMissingAutosarElementErrorMessage msg = new ImportMissingAutosarElementErrorMessage(
                                destObj,
                                "ImplementationDataType",
                                destObj.Name,
                                "ARRAY-SIZE");
                            msg.Submit();
                            return;
                        }

                        // When ARRAY-SIZE-SEMANTICS is present it has to be FIXED_SIZE, otherwise
                        // the import stops. When it is absent, the size is taken as fixed.
                        if (originalSubelem.HasArraySizeSemantics)
                        {
                            // since AUTOSAR R21-11 an attribute ARRAY-SIZE-SEMANTICS is required:
                            // https://www.autosar.org/sites/default/files/standards/standards/AUTOSAR_CP_TR_MethodologyGenerationExtensions.pdf#page=25
                            // (just to be safe, allow missing informaton)
                            if (originalSubelem.ArraySizeSemantics != ArraySizeSemanticsEnum.FIXED_SIZE)
                            {
                                ImportDataTypeArrayNotFixedSizeErrorMessage msg = new ImportDataTypeArrayNotFixedSizeErrorMessage(destObj, srcObj.ShortName);
                                msg.Submit();
                                return;
                            }
                        }

                        uint iValue;
                        // The width is appended only when the string parses as an unsigned 32-bit
                        // value. A failed parse adds nothing to dim, and the loop goes on.
                        if (UInt32TryParse(
                            destObj,
                            "AutosarArrayWidth",
                            "ArraySize.Value",
                            originalSubelem.ArraySize.GetValueAsString(),
                            out iValue,
                            true))
                        {
                            dim.Add(iValue);
                        }

                        // Only the two known policies are mapped. PAYLOAD_AS_POINTER_TO_ARRAY is
                        // still set on the destination, but a warning reports it as not supported
                        // and names PAYLOAD_AS_ARRAY.
                        if (originalSubelem.HasArrayImplPolicy)
                        {
                            if (originalSubelem.ArrayImplPolicy == ArArrayImplPolicyEnum.PAYLOAD_AS_ARRAY)
                            {
                                destObj.SetArrayImplPolicy(DdArrayImplPolicyEnum.PAYLOAD_AS_ARRAY);
                            }
                            else if (originalSubelem.ArrayImplPolicy == ArArrayImplPolicyEnum.PAYLOAD_AS_POINTER_TO_ARRAY)
                            {
                                destObj.SetArrayImplPolicy(DdArrayImplPolicyEnum.PAYLOAD_AS_POINTER_TO_ARRAY);
                                ImportValueNotSupportedWarningMessage msg = new ImportValueNotSupportedWarningMessage(
                                    destObj,
                                    "ARRAY-IMPL-POLICY",
                                    "PAYLOAD_AS_POINTER_TO_ARRAY",
                                    "PAYLOAD_AS_ARRAY");

                                msg.Submit();
                            }
                        }

                        // The element's category decides what AutosarArrayElementRef names and
                        // whether the loop ends. Every branch except ARRAY with other than one
                        // subelement ends the loop or returns.
                        string category = originalSubelem.Category;
                        switch (category)
                        {

                            // supported sub elements are also structured as arrays
                            case "ARRAY":

                                // A nested array with a single subelement becomes a Typedef of its
                                // own. A further array level below it is rejected.
                                if (originalSubelem.SubElements.Count == 1)
                                {
                                    // check next iteration for not supported array of array of array
                                    if (AnyArrayExists(originalSubelem.SubElements[0]))
                                    {
                                        ImportIdtArrayToMuchDimensionsErrorMessage msg = new ImportIdtArrayToMuchDimensionsErrorMessage(destObj, destObj.Name);
                                        msg.Submit();
                                        return;
                                    }

                                    // The subelement name is stored before the element is renamed
                                    // below, so the AUTOSAR name is the one kept on the
                                    // destination.
                                    destObj.SetAutosarArraySubElementName(originalSubelem.ShortName);

                                    // replace array with its subelement in loop
                                    // - in case of an supported multi dim. array, the sub elem will also have subselems
                                    originalSubelem.ShortName = srcObj.ShortName + DefaultValueServer.SubElementSuffix;

                                    // The renamed element, srcObj's short name plus
                                    // SubElementSuffix, is created as a sibling Typedef under
                                    // destObj's parent and referenced by path. The rename changes
                                    // the source model element itself.
                                    Typedef destSub = ImportDemandingServer.CreateTypedef(originalSubelem, destObj.ParentHandle);
                                    AR2DD_ImplementationDataTypeElement(originalSubelem, destSub);

                                    DsddObjectExtensionMethods.MyWriteRefPath2DDK(
                                        destObj,
                                        "AutosarArrayElementRef",
                                        destSub.NormalizedPath,
                                        0);

                                    // end of loop
                                    continueLoop = false;
                                }
                                else
                                {
                                    // go to next iteration for not supported array of array
                                    originalSubelems = originalSubelem.SubElements;
                                }
                                break;

                            // not supported sub elements are also structured as arrays
                            case "TYPE_REFERENCE":
                                // An element that references another type needs resolvable props
                                // and an existing target. Either one missing ends the import with
                                // an error.
                                ISwDataDefPropsConditional swDataDefPropsNext = GetSwDataDefPropsConditional(originalSubelem);
                                if (swDataDefPropsNext == null)
                                {
                                    ImportDataTypePropsNotFoundErrorMessage msg = new ImportDataTypePropsNotFoundErrorMessage(destObj, srcObj.ShortName, arrayMsgtext);
                                    msg.Submit();
                                    return;
                                }

                                // Resolves the referenced type directly; null leads to the missing
                                // IMPLEMENTATION-DATA-TYPE-REF message.
                                IImplementationDataType nextOriginalImplDataType = swDataDefPropsNext.ImplementationDataTypeRef.TargetAsImplementationDataType;
                                if (nextOriginalImplDataType == null)
                                {
                                    ImportRequiredElementMissingErrorMessage msg = new ImportRequiredElementMissingErrorMessage(
                                        destObj,
                                        "IMPLEMENTATION-DATA-TYPE-REF",
                                        "Typedef",
                                        arrayMsgtext,
                                        "Type");
                                    msg.Submit();
                                    return;
                                }

                                // A reference to a one-element array adds that array's width as a
                                // second dimension; for example, an element of size 4 referencing
                                // an array of 3 gives dim [4, 3].
                                if ((nextOriginalImplDataType.SubElements.Count == 1) &&
                                    (nextOriginalImplDataType.Category == "ARRAY"))
                                {
                                    IImplementationDataTypeElement nextSubelem = nextOriginalImplDataType.SubElements[0];

                                    if (UInt32TryParse(
                                        destObj,
                                        "AutosarArrayWidth",
                                        "ArraySize.Value",
                                        nextSubelem.ArraySize.GetValueAsString(),
                                        out iValue,
                                        true))
                                    {
                                        dim.Add(iValue);
                                    }

                                    // check specially for not supported array of array of array of spec. type
                                    if (AnyArrayExists(nextSubelem))
                                    {
                                        // The message is submitted without leaving, so execution
                                        // falls through to the reference write below.
                                        ImportIdtArrayToMuchDimensionsErrorMessage msg = new ImportIdtArrayToMuchDimensionsErrorMessage(destObj, destObj.Name);
                                        msg.Submit();

                                        // no return - nextOriginalImplDataType has to be written as arrays size in any case
                                    }
                                }

                                {

                                    // The referenced type must already have a Typedef; it is not
                                    // created on demand here. A missing one stops the import with
                                    // internal error IE043.
                                    Typedef targetDest = ImportDemandingServer.GetTypedef(nextOriginalImplDataType);

                                    if (targetDest == null)
                                    {
                                        InternalErrorOccuredErrorMessage msg = new InternalErrorOccuredErrorMessage(
                                            destObj,
                                            "IE043",
                                            nextOriginalImplDataType.ElementPath + " was not converted to DD-object");
                                        msg.Submit();
                                        return;
                                    }

                                    // The element keeps its own AUTOSAR name, and the reference
                                    // points at the referenced type's Typedef, so no new Typedef
                                    // is made for this element.
                                    destObj.SetAutosarArraySubElementName(originalSubelem.ShortName);

                                    DsddObjectExtensionMethods.MyWriteRefPath2DDK(
                                        destObj,
                                        "AutosarArrayElementRef",
                                        targetDest.NormalizedPath,
                                        0);
                                }

                                // end of loop
                                continueLoop = false;
                                break;

                            // parametrized category
                            case "VALUE":
                                // A VALUE element needs props and a resolvable BaseTypeRef. A
                                // missing target is already reported by TryGetTarget, so the
                                // method returns without a further message.
                                ISwDataDefPropsConditional swDataDefPropsNextvals = GetSwDataDefPropsConditional(originalSubelem);

                                if (swDataDefPropsNextvals == null)
                                {
                                    ImportDataTypePropsNotFoundErrorMessage msg = new ImportDataTypePropsNotFoundErrorMessage(destObj, srcObj.ShortName, arrayMsgtext);
                                    msg.Submit();
                                    return;
                                }

                                if (!swDataDefPropsNextvals.BaseTypeRef.TryGetTarget(
                                        out ISwBaseType valueBaseTypeRef,
                                        AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                                        destObj,
                                        "BaseTypeRef"))
                                {
                                    return;
                                }

                                // mapping IDT value category base types to target link base types
                                BaseTypeEnum? valueBaseTypeEnum = ImportDemandingServer.GetBaseTypeEnum(valueBaseTypeRef);
                                // A null enum means the AUTOSAR base type has no mapping, which is
                                // reported as IE044.
                                if (valueBaseTypeEnum == null)
                                {
                                    string m = valueBaseTypeRef.ElementPath + " was not converted to DD-object";
                                    InternalErrorOccuredErrorMessage msg = new InternalErrorOccuredErrorMessage(destObj, "IE044", m);
                                    msg.Submit();
                                    return;
                                }

                                // The element reference then points at the Typedef for that base
                                // type, obtained on demand. A null result is reported as IE045.
                                Typedef valueDest = ImportDemandingServer.DemandBaseType(valueBaseTypeEnum.Value);

                                if (valueDest == null)
                                {
                                    string m = valueBaseTypeRef.ElementPath + " was not converted to DD-object";
                                    InternalErrorOccuredErrorMessage msg = new InternalErrorOccuredErrorMessage(destObj, "IE045", m);
                                    msg.Submit();
                                    return;
                                }

                                destObj.SetAutosarArraySubElementName(originalSubelem.ShortName);

                                DsddObjectExtensionMethods.MyWriteRefPath2DDK(
                                    destObj,
                                    "AutosarArrayElementRef",
                                    valueDest.NormalizedPath,
                                    0);

                                // end of loop
                                continueLoop = false;
                                break;

                            case "STRUCTURE":

                                // A STRUCTURE element becomes its own sibling Typedef under
                                // destObj's parent and is filled like any element, while the
                                // destination keeps the element's short name.
                                destObj.SetAutosarArraySubElementName(originalSubelem.ShortName);

                                Typedef structDest = ImportDemandingServer.CreateTypedef(originalSubelem, destObj.ParentHandle);

                                AR2DD_ImplementationDataTypeElement(originalSubelem, structDest);

                                DsddObjectExtensionMethods.MyWriteRefPath2DDK(
                                    destObj,
                                    "AutosarArrayElementRef",
                                    structDest.NormalizedPath,
                                    0);

                                // end of loop
                                continueLoop = false;
                                break;

                            // treated as unsup in Category of arrays information
                            case "FUNCTION_REFERENCE":
                            case "BIT":
                            case "HOST":
                            default:

                                // Any other element category stops the import. The message names
                                // the element, its category and the array's category.
                                ImportIdtElementUnsupportedCategoryErrorMessage unsupportedMsg = new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, originalSubelem.ShortName, originalSubelem.Category, srcObj.Category);
                                unsupportedMsg.Submit();
                                return;
                        }
                    } while (continueLoop);


                    // Only the first collected width is written: one or two widths store dim[0],
                    // and three or more are rejected. For example, dim [4, 3] writes
                    // AutosarArrayWidth [4]; an empty dim, left by failed parses, writes nothing.
                    switch (dim.Count)
                    {
                        case 0:             // Nichts einzufügen
                            break;

                        case 1:
                        case 2:
                            destObj.WriteUInt32Vector2DDK("AutosarArrayWidth", new uint[] { dim[0] }, (ushort)0);
                            break;

                        default:
                            ImportIdtArrayContainingArrayErrorMessage msg = new ImportIdtArrayContainingArrayErrorMessage(destObj, destObj.Name);
                            msg.Submit();
                            return;
                    }


                    // Handling of Information about kept array category in BaseType

                    // srcObj.Category is ARRAY (checked above).
                    // If the array of origianl type is of another array type (e.g. multidim. array),
                    // then BaseType information of ARRAY is transfered:

                    // As AUTOSAR element ArraySizeSemantics offers the information if an array size is fixed or variable,
                    // TargetLink won't consider the original array structure here. TargetLink sets all array types as
                    //--                             fixed sized.
                    //--                             BaseType information of AUTOSAR Typedef-part is saved as property for later backward import.
                    //                               (Not possible for multidim. array, as those become multiple
                    //                                TargetLink Typedefs each with 1 width.)
                    //                               AR2DD_Typedef will replace if corresponding properties are
                    //                               found, as MyDDIntroduction is executed during DD2MIP transformation.

                    IImplementationDataType originalType = srcObj;

                    // The second pass starts again at srcObj to transfer element type information.
                    // It repeats only while a resolved element type is itself an ARRAY, which
                    // becomes the next originalType.
                    bool arrayTypeHandled = false;
                    do
                    {
                        // These Trace calls check the expected shape; the switch below still
                        // handles other subelement counts.
                        Diagnostic.Service.Trace(originalType.Category == "ARRAY", "originalType.Category == 'ARRAY'");
                        Diagnostic.Service.Trace(originalType.SubElements.Count == 1, "originalType.SubElements.Count == 1");

                        switch (originalType.SubElements.Count)
                        {
                            case 0:
                                ImportDataTypeArrayNoElementsErrorMessage noElementsMsg = new ImportDataTypeArrayNoElementsErrorMessage(destObj, srcObj.GetType().Name, srcObj.ShortName);
                                noElementsMsg.Submit();
                                return;

                            case 1:
                                break;

                            default:
                                ImportDataTypeArrayWithMultipleElementsWarningMessage multipleElementsMsg = new ImportDataTypeArrayWithMultipleElementsWarningMessage(destObj, srcObj.GetType().Name, srcObj.ShortName);
                                multipleElementsMsg.Submit();
                                break;
                        }

                        string category;

                        var element = originalType.SubElements[0];

                        // Nested array elements are skipped down to the first non-array element
                        // through subelement 0; for example, ARRAY -> ARRAY -> VALUE stops at the
                        // VALUE element.
                        while (element != null && element.Category == "ARRAY")
                        {
                            element = element.SubElements[0];
                        }

                        IImplementationDataType resolvedElementType;

                        // TYPE_REFERENCE elements go on to resolution below. STRUCTURE and VALUE
                        // are handled directly and leave through continue, which jumps to the loop
                        // condition and so skips MipTranslateSwDataDefPropsArrayIdt at the end.
                        category = element.Category;
                        switch (category)
                        {
                            case "TYPE_REFERENCE":
                                // resolve arbitrary typedef length, save first occurence of Autosar typedef in UserDefinedPER property
                                resolvedElementType = ResolveTypedefChainElement(element, destObj, true);

                                // A chain without an end reports that the base type is not
                                // identified and stops the import.
                                if (resolvedElementType == null)
                                {
                                    ImportDataTypeBaseTypeNotIdentifiedErrorMessage msg = new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(destObj, element.ShortName, string.Empty);
                                    msg.Submit();
                                    return;
                                }
                                break;

                            case "STRUCTURE":
                                // there is no final base type "STRUCT" in impl. data types
                                ApplySwDataDefPropsForCategoryStructure(GetSwDataDefPropsConditional(element), destObj, element.ShortName, true);

                                // Members are built from the element's own subelements, in source
                                // order with child indices from 0. Here the WithoutDemand
                                // component factory is used, unlike in the STRUCTURE category.
                                if (element.SubElements.Count > 0)
                                {
                                    DDObject parentContainer = destObj.GetComponents(ref ddkErr);
                                    if (ddkErr != 0)
                                    {
                                        ddkErr = destObj.CreateComponents();
                                        parentContainer = destObj.GetComponents(ref ddkErr);
                                    }

                                    int childIdxCounter = 0;
                                    foreach (IImplementationDataTypeElement srcImplElement in element.SubElements)
                                    {
                                        TypedefComponent destComp = this.ImportDemandingServer.CreateTypedefComponentWithoutDemand(srcImplElement, parentContainer.Handle);
                                        destComp.SetChildIdx(childIdxCounter);
                                        childIdxCounter++;

                                        AR2DD_ImplementationDataTypeElement(srcImplElement, destComp);
                                    }
                                }
                                arrayTypeHandled = true;
                                continue;

                            case "VALUE":
                                // Uses the element's own props with false as the last argument,
                                // whereas the resolved VALUE branch below passes the platform-type
                                // check result.
                                ApplySwDataDefPropsForCategoryValue(GetSwDataDefPropsConditional(element), destObj, element.ShortName, false);
                                arrayTypeHandled = true;
                                continue;

                            default:
                                ImportIdtElementUnsupportedCategoryErrorMessage unsupportedMsg = new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, element.ShortName, element.Category, originalType.Category);
                                unsupportedMsg.Submit();
                                return;
                        }

                        // A chain that resolves back to the array being handled is circular. The
                        // element reference is cleared to an empty path, and an error is
                        // submitted.
                        if (resolvedElementType == originalType)
                        {
                            // self referencing Typedef like for scalar type reference handled above
                            DsddObjectExtensionMethods.MyWriteRefPath2DDK(destObj, "AutosarArrayElementRef", string.Empty, 0);

                            ImportIdtTypeCircularDependencyErrorMessage msg = new ImportIdtTypeCircularDependencyErrorMessage(destObj, destObj.Name, element.ShortName, resolvedElementType.ElementPath, "AutosarArrayElementRef");
                            msg.Submit();
                            return;
                        }

                        // Resolves the chain again, with false, only to inspect the end type's
                        // short name; a null result skips the marking.
                        if (ResolveTypedefChainElement(element, destObj, false)?.ShortName.Contains("_least") == true)
                        {
                            // workaround for survived _least types
                            // these types are beeing represented as typedefs as of
                            // bit width specification in InfoString

                            // mark as not having a C type
                            // -> prevents from commenting out typedefs
                            //    in Fsa2DdAdapter::MyGenTypedef()
                            destObj.SetBitWidthCategory(BitWidthCategoryEnum.UNKNOWN_SIZE);
                        }

                        // The resolved type's category decides the final treatment. ARRAY repeats
                        // the loop with that type; the other listed categories set
                        // arrayTypeHandled, and anything else returns.
                        category = resolvedElementType.Category;
                        switch (category)
                        {
                            case "VALUE":
                                {
                                    // Whether the resolved type carries a platform type name is
                                    // passed as the helper's last argument.
                                    bool resolvedForPlatformTypes
                                        = this.ImportDemandingServer.ImplementationDataTypeNameIsPlatformDataTypeName(resolvedElementType);

                                    ApplySwDataDefPropsForCategoryValue(GetSwDataDefPropsConditional(resolvedElementType), destObj, resolvedElementType.ShortName, resolvedForPlatformTypes);
                                    arrayTypeHandled = true;
                                    break;
                                }

                            case "DATA_REFERENCE":
                                ApplySwDataDefPropsForCategoryDataReference(GetSwDataDefPropsConditional(resolvedElementType), destObj, resolvedElementType.ShortName);
                                arrayTypeHandled = true;
                                break;

                            case "TYPE_REFERENCE":
                                {
                                    // The end of the resolved type's own chain supplies the base
                                    // type. Its Typedef is created on demand when missing, and the
                                    // base type is copied only on status 0. An empty
                                    // chainEndTypeName is passed on when the chain has no end.
                                    string chainEndTypeName = string.Empty;
                                    IImplementationDataType chainEndType = ResolveTypedefChainClassic(resolvedElementType, destObj, false);
                                    if (chainEndType != null)
                                    {
                                        chainEndTypeName = chainEndType.ShortName;
                                    }

                                    if (chainEndType != null)
                                    {
                                        Typedef typedef = this.ImportDemandingServer.GetTypedef(chainEndType as IImplementationDataType);
                                        if (typedef == null)
                                        {
                                            //create it
                                            typedef = this.ImportDemandingServer.CreateTypedef(chainEndType as IImplementationDataType, 0u);
                                        }
                                        BaseTypeEnum bte = BaseTypeEnum.TL_INT32;
                                        ddkErr = typedef.GetBaseType(ref bte);

                                        if (ddkErr == 0)
                                        {
                                            destObj.SetBaseType(bte);
                                        }
                                    }

                                    ApplySwDataDefPropsForCategoryTypeReference(GetSwDataDefPropsConditional(resolvedElementType), destObj, resolvedElementType.ShortName, chainEndTypeName, originIsArray:true);
                                    arrayTypeHandled = true;
                                    break;
                                }

                            case "STRUCTURE":
                                // Same member construction as the STRUCTURE element branch, but
                                // applied to the resolved type and not leaving through continue,
                                // so the array properties step below also runs.
                                ApplySwDataDefPropsForCategoryStructure(GetSwDataDefPropsConditional(resolvedElementType), destObj, resolvedElementType.ShortName, true);

                                if (resolvedElementType.SubElements.Count > 0)
                                {
                                    DDObject parentContainer = destObj.GetComponents(ref ddkErr);
                                    if (ddkErr != 0)
                                    {
                                        ddkErr = destObj.CreateComponents();
                                        parentContainer = destObj.GetComponents(ref ddkErr);
                                    }

                                    int childIdxCounter = 0;
                                    foreach (IImplementationDataTypeElement srcImplElement in resolvedElementType.SubElements)
                                    {
                                        TypedefComponent destComp = this.ImportDemandingServer.CreateTypedefComponentWithoutDemand(srcImplElement, parentContainer.Handle);
                                        destComp.SetChildIdx(childIdxCounter);
                                        childIdxCounter++;

                                        AR2DD_ImplementationDataTypeElement(srcImplElement, destComp);
                                    }
                                }
                                arrayTypeHandled = true;
                                break;

                            case "ARRAY":
                                // Descends into the referenced array. arrayTypeHandled stays
                                // false, so the loop repeats with this type as originalType.
                                originalType = resolvedElementType;
                                break;

                            default:
                                // The message names the resolved type, its category and the
                                // category of the element that referenced it.
                                ImportIdtElementUnsupportedCategoryErrorMessage unsupportedMsg = new ImportIdtElementUnsupportedCategoryErrorMessage(destObj, resolvedElementType.ShortName, resolvedElementType.Category, element.Category);
                                unsupportedMsg.Submit();
                                return;
                        }

                        // array type information for all categories that end the loop
                        if (arrayTypeHandled)
                        {
                            // Reached for resolved VALUE, DATA_REFERENCE, TYPE_REFERENCE and
                            // STRUCTURE types. The name of the element chain's end type is passed
                            // to the array-specific props transfer, and a null chain end skips it.
                            IImplementationDataType elementType = ResolveTypedefChainElement(element, destObj, false);

                            if (elementType != null)
                            {
                                MipTranslateSwDataDefPropsArrayIdt(srcObj, destObj, elementType.ShortName);
                            }
                        }
                    }
                    while (!arrayTypeHandled);

                    // end of ARRAY category handling
                    ddkErr = destObj.SetCreateTypedef(false);

                    // Mirrors the DD's Object-mode exclusion onto the object, as in STRUCTURE.
                    if (destObj.IsExcludedFromCodeGeneration(DDCodeGenerationModeEnum.Object))
                    {
                        destObj.SetExcludeFromCodeGeneration(true);
                    }

                    break;

                case "DATA_REFERENCE":
                    // Data references get an INT64 base type and are excluded from code
                    // generation. The data-reference helper is called here without a name, unlike
                    // in the array pass.
                    ddkErr = destObj.SetBaseType(BaseTypeEnum.INT64);
                    destObj.SetExcludeFromCodeGeneration(true);

                    if (Options.GetOptions().SetRteTypeModule)
                    {
                        ddkErr = destObj.SetModuleRef(DefaultValueServer.ModuleReferenceForTypedefObjects);
                    }

                    ISwDataDefPropsConditional dataReferenceSwDataDefPropsCond = GetSwDataDefPropsConditional(srcObj);
                    ApplySwDataDefPropsForCategoryDataReference(dataReferenceSwDataDefPropsCond, destObj);
                    break;

                // Categories without a mapping report an unsupported category and return before
                // the final ModuleRef check.
                case "FUNCTION_REFERENCE":      // cannot occur
                case "BIT":                     // cannot occur
                case "HOST":                    // just do not exist as of now: not supported like these elements were fatally unsupported
                default:
                    ImportIdtUnsupportedCategoryErrorMessage message = new ImportIdtUnsupportedCategoryErrorMessage(destObj, srcObj.ShortName, srcObj.Category, "ImplementationDataType");
                    message.Submit();
                    return;
            }
            // Remove ModuleRef after all. Because ModuleRef is written
            // in some sub/case by mistake. This is a dirty fix for it.
            if (destObj.IsAutosarStructArrayType())
            {
                // Only conversions that leave the switch by break reach this deletion; every early
                // return keeps any ModuleRef already written.
                destObj.DeleteProperty("ModuleRef");
            }
        }
    }
}
