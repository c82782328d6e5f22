/*
 * Finds, replaces or creates Data Dictionary objects for imported AUTOSAR elements: typedef
 * components, typedef enum elements and generic axis parameters. Each creator builds a DD path
 * from a parent handle and a name, looks the object up, and picks keep, delete-and-recreate,
 * create or report based on the lookup error code and the ImportStrategy setting. Any error left
 * at the end makes the creator return null, and only the axis-parameter creator records its result
 * in DemandedDDObjects. A separate method stamps fixed base-type, UUID, description and naming
 * properties onto classic platform typedefs chosen by name. A getter exposes the list of variables
 * to keep after import.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SwGenericAxisParam = torneTec.TargetLink.DDAPI.SwGenericAxisParam;
using System.Text;
using System.IO;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportDemandingServer
    {
        #region delegates

        /// <summary>
        /// Delegate shapes for setters that take an unsigned width vector or a path string,
        /// optionally with a ushort variant, and return a ushort like the DD error codes used
        /// below.
        /// </summary>
        public delegate ushort SetWidthDelegate(uint[] vector);
        public delegate ushort SetWidthWithVariantDelegate(uint[] vector, ushort variant);

        public delegate ushort SetTypeDelegate(string path);
        public delegate ushort SetTypeWithVariantDelegate(string path, ushort variant);

        public delegate ushort SetApplicationDataTypeRefDelegate(string path);

        #endregion

        #region TYPE related methods

        /// <summary>
        /// Resolves a typedef component for the element under the parent. Example: a parent at
        /// "/Pool/T" and ShortName "Elem" give the path "/Pool/T/Elem". An existing object is kept
        /// unless Overwrite is set, in which case it is deleted and rebuilt. A missing object is
        /// created. An object reporting different IDs is either replaced (Overwrite) or reported.
        /// Unlike CreateSwGenericAxisParam, the result is not added to DemandedDDObjects.
        /// </summary>
        internal TypedefComponent CreateTypedefComponentWithoutDemand(ICppImplementationDataTypeElement srcObj, uint parentHandle)
        {
            // The error code is passed by ref through every DD constructor and connect call; its
            // final value alone decides whether a component is returned.
            ushort err = 0;
            TypedefComponent subTypedef = null;
            string name = string.Empty;

            IAutosarReferrableObject refAsrObj = srcObj;
            // A null element or an empty ShortName falls back to a generated name, so the DD path
            // always has a non-empty last segment.
            if (refAsrObj == null || String.IsNullOrEmpty(refAsrObj.ShortName))
            {
                // The GUID's hyphens become underscores, so the generated name holds only hex
                // digits and underscores after the template text. A fresh GUID per call keeps two
                // nameless elements under one parent from sharing a path.
                name =
                    String.Format(
                        DefaultValueServer.GetServer().NameTemplateDefaultShortName, "CppImplementationDataTypeElement",
                        Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = refAsrObj.ShortName;
            }


            // The parent handle is wrapped only to read its Path, which prefixes the child path.
            DDAPI.DDObject parentDDObject = new DDAPI.DDObject(parentHandle);

            StringBuilder ddPath = new StringBuilder();
            ddPath.Append(parentDDObject.Path);
            ddPath.Append("/");
            ddPath.Append(name);

            // This path constructor looks up an existing object and reports the outcome in err
            // instead of creating one.
            subTypedef = new TypedefComponent(ddPath.ToString(), ref err);
            if (err == 0)
            {
                // err 0 means the object already exists; without Overwrite it is returned
                // unchanged and keeps its current contents.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The old object is removed first so that the constructor below builds a fresh
                    // component under the parent with the same name.
                    subTypedef.Delete();

                    subTypedef = new TypedefComponent(name, parentHandle, ref err, true);
                }
            }
            else if (err == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Nothing exists at the path, so a new component is created under the parent; this
                // constructor writes its own result into err.
                subTypedef = new TypedefComponent(name, parentHandle, ref err, true);
            }
            else if (err == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Something exists at the path, but the lookup reports differing IDs, so the typed
                // constructor cannot be used on it.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDAPI.DDObject ddo = new DDAPI.DDObject();
                    // A generic connect reaches whatever object sits at the path. err is
                    // overwritten here, so a failed connect leaves it nonzero and the method
                    // returns null.
                    err = ddo.ConnectToDDObject(ddPath.ToString(), true);
                    if (err == 0)
                    {
                        ddo.Delete();
                        subTypedef = new TypedefComponent(name, parentHandle, ref err, true);
                    }
                }
                else
                {
                    // Without Overwrite the foreign object is left in place and only reported. err
                    // keeps the IDS_DIFFERENT code, so null is returned.
                    DDAPI.DDObject ddo = new DDAPI.DDObject();
                    ddo.ConnectToDDObject(ddPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddo, srcObj.ShortName).Submit();
                }
            }

            // This catches every unhandled lookup code and every failed create or connect, so
            // callers must treat null as "no component".
            if (err != 0)
            {
                subTypedef = null;
            }

            return subTypedef;
        }

        /// <summary>
        /// Follows the same keep, recreate, create or report logic as
        /// CreateTypedefComponentWithoutDemand. The caller supplies the element name, so no default
        /// name is generated, and srcObj is used only for the mismatch message. The result is not
        /// registered in DemandedDDObjects.
        /// </summary>
        internal TypedefEnumElement CreateTypedefEnumElement(IStdCppImplementationDataType srcObj, string objectName, uint parentHandle)
        {
            ushort ddAPIDDError = 0;

            TypedefEnumElement newElement = null;
            DDAPI.DDObject hintDDObject = new DDAPI.DDObject(parentHandle);
            System.Text.StringBuilder pathname = new System.Text.StringBuilder();

            pathname.Append(hintDDObject.Path);
            pathname.Append("/");
            pathname.Append(objectName);

            // Looks up an existing enum element at parentPath/objectName; ddAPIDDError reports
            // found, not found or differing IDs.
            newElement = new TypedefEnumElement(pathname.ToString(), ref ddAPIDDError);

            if (ddAPIDDError == 0)
            {
                // An existing element survives unless Overwrite is set; then it is deleted and
                // recreated empty under the same parent and name.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    newElement.Delete();
                    newElement = new TypedefEnumElement(objectName, parentHandle, ref ddAPIDDError, true);
                }
            }
            else if (ddAPIDDError == DDAPI.ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                newElement = new TypedefEnumElement(objectName, parentHandle, ref ddAPIDDError, true);
            }
            else if (ddAPIDDError == DDAPI.ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Rebuilds the same path as pathname to connect generically to the conflicting
                    // object.
                    System.Text.StringBuilder newPathname = new System.Text.StringBuilder();
                    newPathname.Append(hintDDObject.Path);
                    newPathname.Append("/");
                    newPathname.Append(objectName);

                    DDAPI.DDObject ddo = new DDAPI.DDObject();
                    // A connect failure is stored in ddAPIDDError, which turns the result into
                    // null below.
                    ddAPIDDError = ddo.ConnectToDDObject(newPathname.ToString(), true);
                    if (ddAPIDDError == 0)
                    {
                        ddo.Delete();
                        newElement = new TypedefEnumElement(objectName, parentHandle, ref ddAPIDDError, true);
                    }
                }
                else
                {
                    System.Text.StringBuilder newPathname = new System.Text.StringBuilder();
                    newPathname.Append(hintDDObject.Path);
                    newPathname.Append("/");
                    newPathname.Append(objectName);

                    DDAPI.DDObject ddo = new DDAPI.DDObject();
                    // The connect result is ignored; the object is attached only so the message
                    // can name it, and ddAPIDDError stays nonzero.
                    ddo.ConnectToDDObject(newPathname.ToString(), true);

                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddo, srcObj.ShortName).Submit();
                }
            }

            // Any remaining error, including the reported mismatch, yields null instead of a
            // partly valid element.
            if (ddAPIDDError != 0)
            {
                newElement = null;
            }

            return newElement;
        }

        /// <summary>
        /// Creates or reuses a DD generic axis parameter for the AUTOSAR element, using the same
        /// path and Overwrite rules as the other creators. A differing-IDs result gets no special
        /// handling here: err stays nonzero and null is returned. Only a successful result is
        /// recorded in DemandedDDObjects against srcObj.
        /// </summary>
        internal SwGenericAxisParam CreateSwGenericAxisParam(ISwGenericAxisParam srcObj, uint parentHandle)
        {
            ushort err = 0;
            string name = string.Empty;

            // The "as" cast yields null when srcObj does not implement IAutosarReferrableObject,
            // which routes it to a generated default name.
            IAutosarReferrableObject refAsrObj = srcObj as IAutosarReferrableObject;
            if (refAsrObj == null || String.IsNullOrEmpty(refAsrObj.ShortName))
            {
                name =
                    String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SwGenericAxisParam",
                        Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = refAsrObj.ShortName;
            }

            DDObject parentDDObject = new DDObject(parentHandle);

            StringBuilder ddPath = new StringBuilder();
            ddPath.Append(parentDDObject.Path);
            ddPath.Append("/");
            ddPath.Append(name);

            // The path constructor only looks up an existing axis parameter; err tells the
            // branches below whether it was found.
            SwGenericAxisParam swGenericAxisParamObject = new SwGenericAxisParam(ddPath.ToString(), ref err);

            if (err == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    swGenericAxisParamObject.Delete();

                    // Under Overwrite the found object is deleted and a new one is created under
                    // the parent with the same name.
                    swGenericAxisParamObject = new SwGenericAxisParam(name, parentHandle, ref err, true);
                }
            }
            else if (err == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                swGenericAxisParamObject = new SwGenericAxisParam(name, parentHandle, ref err, true);
            }

            // Only error-free results reach the else branch, so DemandedDDObjects never receives a
            // null axis parameter.
            if (err != 0)
            {
                swGenericAxisParamObject = null;
            }
            else
            {
                // Records which DD object was produced for this AUTOSAR element, whether it was
                // reused or newly created.
                DemandedDDObjects.Add(srcObj, swGenericAxisParamObject);
            }

            return swGenericAxisParamObject;
        }

        /// <summary>
        /// Configures a classic platform typedef by its exact, case-sensitive name. Unknown names
        /// fall through the switch untouched. Each UUID literal is fixed per name, so every call
        /// for the same name assigns the same UUID.
        /// </summary>
        internal void SetPropertiesOfClassicPlatformType(Typedef platformType)
        {
            // Set only by the six *_least cases; together with the SetRteTypeModule option it
            // decides whether a module reference is assigned after the switch.
            bool rteOnly = false;
            switch (platformType.Name)
            {
                // The *_least types get a fixed-width base type, the least bit-width category and
                // exclusion from code generation, and they mark rteOnly.
                case "sint8_least":
                    rteOnly = true;
                    platformType.SetCreateTypedef(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeSint8);
                    platformType.SetExcludeFromCodeGeneration(true);
                    platformType.SetBitWidthCategory(BitWidthCategoryEnum.btcLeast);
                    platformType.SetUuid("fc68df92-7ada-11de-a25d-0015c5be914d");
                    platformType.SetDescription(
                        "This optimized AUTOSAR type shall be at least 8 bit signed. It is not supported for code generation.");
                    break;
                case "sint16_least":
                    rteOnly = true;
                    platformType.SetCreateTypedef(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeSint16);
                    platformType.SetExcludeFromCodeGeneration(true);
                    platformType.SetBitWidthCategory(BitWidthCategoryEnum.btcLeast);
                    platformType.SetUuid("fc68df94-7ada-11de-a25d-0015c5be914d");
                    platformType.SetDescription(
                        "This optimized AUTOSAR type shall be at least 16 bit signed. It is not supported for code generation.");
                    break;
                case "sint32_least":
                    rteOnly = true;
                    platformType.SetCreateTypedef(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeSint32);
                    platformType.SetExcludeFromCodeGeneration(true);
                    platformType.SetBitWidthCategory(BitWidthCategoryEnum.btcLeast);
                    platformType.SetUuid("fc68df96-7ada-11de-a25d-0015c5be914d");
                    platformType.SetDescription(
                        "This optimized AUTOSAR type shall be at least 32 bit signed. It is not supported for code generation.");
                    break;
                case "uint8_least":
                    rteOnly = true;
                    platformType.SetCreateTypedef(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint8);
                    platformType.SetExcludeFromCodeGeneration(true);
                    platformType.SetBitWidthCategory(BitWidthCategoryEnum.btcLeast);
                    platformType.SetUuid("fc68df93-7ada-11de-a25d-0015c5be914d");
                    platformType.SetDescription(
                        "This optimized AUTOSAR type shall be at least 8 bit unsigned. It is not supported for code generation.");
                    break;
                case "uint16_least":
                    rteOnly = true;
                    platformType.SetCreateTypedef(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint16);
                    platformType.SetExcludeFromCodeGeneration(true);
                    platformType.SetBitWidthCategory(BitWidthCategoryEnum.btcLeast);
                    platformType.SetUuid("fc68df95-7ada-11de-a25d-0015c5be914d");
                    platformType.SetDescription(
                        "This optimized AUTOSAR type shall be at least 16 bit unsigned. It is not supported for code generation.");
                    break;
                case "uint32_least":
                    rteOnly = true;
                    platformType.SetCreateTypedef(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint32);
                    platformType.SetExcludeFromCodeGeneration(true);
                    platformType.SetBitWidthCategory(BitWidthCategoryEnum.btcLeast);
                    platformType.SetUuid("fc68df97-7ada-11de-a25d-0015c5be914d");
                    platformType.SetDescription(
                        "This optimized AUTOSAR type shall be at least 32 bit unsigned. It is not supported for code generation.");
                    break;
                // The plain base types from boolean to uint64 are flagged as base types and also
                // get a name template and a base type cut string.
                case "boolean":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeBool);
                    platformType.SetDescription("boolean basetype (0 = false, 1 = true)");
                    platformType.SetUuid("fc68df6a-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("B");
                    break;
                case "sint8":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeSint8);
                    platformType.SetDescription("8 bit signed integer basetype");
                    platformType.SetUuid("fc68df6b-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("S8");
                    break;
                case "uint8":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint8);
                    platformType.SetDescription("8 bit unsigned integer basetype");
                    platformType.SetUuid("fc68df6c-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("U8");
                    break;
                case "sint16":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeSint16);
                    platformType.SetDescription("16 bit signed integer basetype");
                    platformType.SetUuid("fc68df6d-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("S16");
                    break;
                case "uint16":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint16);
                    platformType.SetDescription("16 bit unsigned integer basetype");
                    platformType.SetUuid("fc68df6e-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("U16");
                    break;
                case "sint32":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeSint32);
                    platformType.SetDescription("32 bit signed integer basetype");
                    platformType.SetUuid("fc68df6f-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("S32");
                    break;
                case "uint32":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint32);
                    platformType.SetDescription("32 bit unsigned integer basetype");
                    platformType.SetUuid("fc68df70-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("U32");
                    break;
                case "float32":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeFloat32);
                    platformType.SetDescription("32 bit floating-point basetype");
                    platformType.SetUuid("fc68df71-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("F32");
                    break;
                case "float64":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeFloat64);
                    platformType.SetDescription("64 bit floating-point basetype");
                    platformType.SetUuid("fc68df72-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("F64");
                    break;
                // void gets base-type properties but, unlike the other base types, never has
                // SetCreateTypedef called.
                case "void":
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeVoid);
                    platformType.SetIsBaseType(true);
                    platformType.SetDescription("void basetype");
                    platformType.SetUuid("fc68df73-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("Vd");
                    break;
                case "sint64":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeSint64);
                    platformType.SetDescription("64 bit signed integer basetype");
                    platformType.SetUuid("fc68df90-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("S64");
                    break;
                case "uint64":
                    platformType.SetCreateTypedef(true);
                    platformType.SetIsBaseType(true);
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint64);
                    platformType.SetDescription("64 bit unsigned integer basetype");
                    platformType.SetUuid("fc68df91-7ada-11de-a25d-0015c5be914d");
                    platformType.SetNameTemplate("$D");
                    platformType.SetBaseTypeCut("U64");
                    break;
                // Std_ReturnType maps to an unsigned 8-bit base type without being flagged as a
                // base type, and it gets no name template or cut.
                case "Std_ReturnType":
                    platformType.SetBaseType(BaseTypeEnum.eBaseTypeUint8);
                    platformType.SetDescription("The Std_ReturnType defines \"status\" and \"error values\" returned by API functions.");
                    platformType.SetCreateTypedef(true);
                    platformType.SetUuid("fc68df69-7ada-11de-a25d-0015c5be914d");
                    break;
            }

            // Both conditions must hold. For example, sint8 with the option enabled gets no module
            // reference, while uint16_least with the option enabled does.
            if (Options.GetOptions().SetRteTypeModule && rteOnly)
            {
                platformType.SetModuleRef(this.DefaultValueServer.ModuleReferenceForTypedefObjects);
            }
        }


        #endregion

        #region VARIABLEs related methods

        /// <summary>
        /// Returns the backing list itself, not a copy, so changes made by a caller change the list
        /// this class holds.
        /// </summary>
        internal List<string> GetVariablesNotToBeDeletedAfterImport()
        {
            return variablesNotToBeDeletedAfterImport;
        }

        #endregion
    }

}
