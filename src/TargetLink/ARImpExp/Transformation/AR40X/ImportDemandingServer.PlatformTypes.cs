/*
 * Maps AUTOSAR data types (classic implementation data types, std C++ implementation data types
 * and SwBaseTypes) onto Typedef objects in the data dictionary and records each mapping in
 * DemandedDDObjects. The Register methods fill that map from the lookup tables
 * dictionaryPlatformTypeName2BaseTypeEnum, dictionaryStdCppPlatformTypeName2BaseTypeEnum and
 * createdBaseTypes, or from typedefs found under the PlatformTypes folder. GetTypedef(ISwBaseType)
 * reads the map first, so a base type registered earlier wins over a table lookup.
 * TryTransformTrefAsIdt resolves a type reference to a Typedef, removes leftover structure
 * components, widths and init values from the destination object, and then assigns type and widths
 * through caller-supplied delegates. Failures are reported by submitting error messages and
 * returning false or null.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportDemandingServer
    {
        #region Members

        /// <summary>
        /// Returns true only if a Typedef was resolved and every delegate that was called returned
        /// 0. It returns false for a null target, for a target that is not an abstract
        /// implementation data type, or when no Typedef is found; in those cases destObj is left
        /// unchanged. Only one type setter is used: setTypeDelegate if it is non-null, otherwise
        /// setTypeWithVariantDelegate with variant 0. Width setters are chosen the same way.
        /// </summary>
        public bool TryTransformTrefAsIdt(IAutosarDataType autosarDataTypeTarget, bool dataTypeTargetIsMandatory, DDObject destObj, SetTypeDelegate setTypeDelegate, SetTypeWithVariantDelegate setTypeWithVariantDelegate, SetWidthDelegate setWidthDelegate, SetWidthWithVariantDelegate setWidthWithVariantDelegate)
        {
            // A missing reference is reported as an error only when the caller marks it as
            // mandatory. Either way the method returns false.
            if (autosarDataTypeTarget == null)
            {
                // at least for CalPrm elements it is mandatory to have a DataTypeRef element set
                if (dataTypeTargetIsMandatory)
                {
                    // The destination's name is passed for both name arguments, and "TypeTref"
                    // names the missing element.
                    new ImportMissingAutosarElementErrorMessage(destObj, destObj.Name, destObj.Name, "TypeTref").Submit();
                }
                return false;
            }

            // Any other kind of IAutosarDataType fails this cast and falls through to the final
            // return false.
            IAbstractImplementationDataType abstractImplementationDataType = autosarDataTypeTarget as IAbstractImplementationDataType;
            if (abstractImplementationDataType != null)
            {
                Typedef type = null;

                // Std C++ types and classic implementation data types have separate GetTypedef
                // overloads, so the abstract type is cast to the matching interface before the
                // call.
                if (abstractImplementationDataType is IStdCppImplementationDataType)
                {
                    type = this.GetTypedef(abstractImplementationDataType as IStdCppImplementationDataType);
                }
                else
                {
                    type = this.GetTypedef(abstractImplementationDataType as IImplementationDataType);
                }

                // An unresolved type stops the method before the cleanup steps, so the destination
                // object keeps its previous category, width and value.
                if (type == null)
                {
                    return false;
                }

                ObjectKindEnum objectKind = destObj.ObjectKind;

                string categ = string.Empty;
                // The category of the new type decides the cleanup below. A non-structure type
                // drops component nodes, and a non-array type clears width and Value.
                type.GetCategory(ref categ);

                // When the new type is not a structure, component nodes left over from an earlier
                // structure type must go. For data elements, operation arguments and calibration
                // parameter elements, the components node is deleted only if the old category was
                // "STRUCTURE" and the node has at least one child.
                if (categ != "STRUCTURE")
                {
                    string oldCateg = string.Empty;
                    if (objectKind == ObjectKindEnum.OBJECT_KIND_DATAELEMENT)
                    {
                        DataElement dataElement = destObj as DataElement;
                        if (dataElement != null)
                        {
                            dataElement.GetCategory(ref oldCateg);
                            ushort count = 0;
                            // GetComponents is called before the old category is checked. Only the
                            // returned node is used, and only in the "STRUCTURE" case.
                            DDObject compObj = dataElement.GetComponents(ref count);

                            if (oldCateg == "STRUCTURE")
                            {
                                if (compObj != null && compObj.NumOfChildren > 0)
                                {
                                    compObj.Delete();
                                }
                            }
                        }
                    }
                    else if (objectKind == ObjectKindEnum.OBJECT_KIND_OPERATIONARGUMENT)
                    {
                        OperationArgument operationArgument = destObj as OperationArgument;
                        if (operationArgument != null)
                        {
                            operationArgument.GetCategory(ref oldCateg);
                            ushort count = 0;
                            DDObject compObj = operationArgument.GetComponents(ref count);
                            if (oldCateg == "STRUCTURE")
                            {
                                if (compObj != null && compObj.NumOfChildren > 0)
                                {
                                    compObj.Delete();
                                }
                            }
                        }
                    }
                    else if (objectKind == ObjectKindEnum.OBJECT_KIND_CAL_PRM_ELEMENT)
                    {
                        CalPrmElement calPrmElement = destObj as CalPrmElement;
                        if (calPrmElement != null)
                        {
                            calPrmElement.GetCategory(ref oldCateg);
                            ushort count = 0;
                            DDObject compObj = calPrmElement.GetComponents(ref count);
                            if (oldCateg == "STRUCTURE")
                            {
                                if (compObj != null && compObj.NumOfChildren > 0)
                                {
                                    compObj.Delete();
                                }
                            }
                        }
                    }
                    else if (objectKind == ObjectKindEnum.OBJECT_KIND_VARIABLE)
                    {
                        // Variables follow a different rule from the other three kinds: the old
                        // category is not checked, and the old base type decides instead.
                        Variable variable = destObj as Variable;
                        if (variable != null)
                        {

                            // In AUTOSAR there exist variables without type (CodeStore)
                            // This variables compo node is written during import (component.c in autosar.c)

                            Typedef oldTypedef = variable.GetTypedef();
                            // If the variable has no typedef yet, GetBaseType is not called and
                            // oldBaseType keeps this default value.
                            BaseTypeEnum oldBaseType = default(BaseTypeEnum);
                            // A variable that has no typedef yet has no base type.
                            oldTypedef?.GetBaseType(ref oldBaseType);

                            // The component node is removed for every old base type except
                            // AR_P_FLOAT64, and only if such a node exists.
                            if (oldBaseType != BaseTypeEnum.AR_P_FLOAT64 && variable.HasComponentNode())
                            {
                                variable.RemoveComponentNode();
                            }
                        }
                    }
                }

                // For any non-array type, each of the four object kinds gets its width cleared. A
                // non-empty "Value" is then removed. If the property is optional it is deleted;
                // otherwise it is overwritten with an empty float64, because a mandatory property
                // cannot be deleted.
                if (categ != "ARRAY")
                {
                    if (objectKind == ObjectKindEnum.OBJECT_KIND_DATAELEMENT)
                    {
                        DataElement dataElement = destObj as DataElement;
                        if (dataElement != null)
                        {
                            dataElement.SetWidthToEmpty();

                            // Remove scalar value optional property because importing the CM.Init Value and the OfficalDataType indicates constant
                            // ObjectScope = ObjectScope.OBJECT_SCOPE_CALIBRATION_PARAMETER comes before ImportDataTypes()
                            if (dataElement.HasProperty("Value"))
                            {
                                string val = string.Empty;
                                dataElement.GetPropertyValue("Value", ref val);
                                // An empty Value string is left as it is, so only values that were
                                // actually set are reset.
                                if (!string.IsNullOrEmpty(val))
                                {
                                    if (dataElement.PropertyIsOptional("Value"))
                                    {
                                        dataElement.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        dataElement.WriteFloat64Empty2DDK("Value");
                                    }
                                }
                            }
                        }
                    }
                    else if (objectKind == ObjectKindEnum.OBJECT_KIND_OPERATIONARGUMENT)
                    {
                        OperationArgument operationArgument = destObj as OperationArgument;
                        if (operationArgument != null)
                        {
                            // Operation arguments follow the same width and Value reset as data
                            // elements.
                            operationArgument.SetWidthToEmpty();

                            if (operationArgument.HasProperty("Value"))
                            {
                                string val = string.Empty;
                                operationArgument.GetPropertyValue("Value", ref val);
                                if (!string.IsNullOrEmpty(val))
                                {
                                    if (operationArgument.PropertyIsOptional("Value"))
                                    {
                                        operationArgument.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        operationArgument.WriteFloat64Empty2DDK("Value");
                                    }
                                }
                            }
                        }
                    }
                    else if (objectKind == ObjectKindEnum.OBJECT_KIND_CAL_PRM_ELEMENT)
                    {
                        CalPrmElement calPrmElement = destObj as CalPrmElement;
                        if (calPrmElement != null)
                        {
                            // Calibration parameter elements follow the same width and Value reset
                            // as data elements.
                            calPrmElement.SetWidthToEmpty();

                            if (calPrmElement.HasProperty("Value"))
                            {
                                string val = string.Empty;
                                calPrmElement.GetPropertyValue("Value", ref val);
                                if (!string.IsNullOrEmpty(val))
                                {
                                    if (calPrmElement.PropertyIsOptional("Value"))
                                    {
                                        calPrmElement.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        calPrmElement.WriteFloat64Empty2DDK("Value");
                                    }
                                }
                            }
                        }
                    }
                    else if (objectKind == ObjectKindEnum.OBJECT_KIND_VARIABLE)
                    {
                        Variable variable = destObj as Variable;
                        if (variable != null)
                        {
                            // Variables follow the same width and Value reset as data elements.
                            variable.SetWidthToEmpty();

                            if (variable.HasProperty("Value"))
                            {
                                string val = string.Empty;
                                variable.GetPropertyValue("Value", ref val);
                                if (!string.IsNullOrEmpty(val))
                                {
                                    if (variable.PropertyIsOptional("Value"))
                                    {
                                        variable.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        variable.WriteFloat64Empty2DDK("Value");
                                    }
                                }
                            }
                        }
                    }
                }

                // A non-empty result from GetWidths means the typedef carries array dimensions, so
                // both type and width are written. An empty result means only the type is written.
                uint[] widthValues = type.GetWidths(true);
                if (widthValues.Length > 0)
                {
                    // The && stops early: if the type setter returns nonzero, the width setter is
                    // never called. Example: with setTypeDelegate null, setWidthDelegate set and
                    // widths {4}, the method calls setTypeWithVariantDelegate(path, 0). Only if
                    // that returns 0 does it call setWidthDelegate({4}), and it returns true if
                    // both return 0.
                    if (setTypeDelegate == null)
                    {
                        if (setWidthDelegate == null)
                        {
                            return setTypeWithVariantDelegate(type.NormalizedPath, 0) == 0 && setWidthWithVariantDelegate(widthValues, 0) == 0;
                        }
                        else
                        {
                            return setTypeWithVariantDelegate(type.NormalizedPath, 0) == 0 && setWidthDelegate(widthValues) == 0;
                        }
                    }
                    else
                    {
                        if (setWidthDelegate == null)
                        {
                            return setTypeDelegate(type.NormalizedPath) == 0 && setWidthWithVariantDelegate(widthValues, 0) == 0;
                        }
                        else
                        {
                            return setTypeDelegate(type.NormalizedPath) == 0 && setWidthDelegate(widthValues) == 0;
                        }
                    }
                }
                else
                {
                    // With no widths, only the type setter runs. For a non-array category the
                    // width was already cleared above.
                    if (setTypeDelegate == null)
                    {
                        return setTypeWithVariantDelegate(type.NormalizedPath, 0) == 0;
                    }
                    else
                    {
                        return setTypeDelegate(type.NormalizedPath) == 0;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Resolves a SwBaseType in three steps. First it checks DemandedDDObjects, which the
        /// Register methods fill. Next it maps the short name to a BaseTypeEnum. Last it looks up
        /// the typedef already created for that enum. A null source returns null without any
        /// message.
        /// </summary>
        internal Typedef GetTypedef(ISwBaseType srcObj)
        {
            if (srcObj == null)
                return null;

            DDObject codeObj;
            if (DemandedDDObjects.TryGetValue(srcObj, out codeObj))
            {
                // A mapped object that is not a Typedef makes the as-cast yield null, and the
                // remaining lookups are skipped.
                return codeObj as Typedef;
            }

            BaseTypeEnum baseTypeEnum;
            // A short name missing from the platform name table is reported as internal error
            // IE080.
            if (!dictionaryPlatformTypeName2BaseTypeEnum.TryGetValue(srcObj.ShortName, out baseTypeEnum))
            {
                new InternalErrorOccuredErrorMessage("IE080", "GetTypedef(SwBaseType autosarSwBaseType) must be enhanced").Submit();
                return null;
            }

            Typedef typedef;
            if (createdBaseTypes.TryGetValue(baseTypeEnum, out typedef))
            {
                return typedef;
            }

            // A known platform name whose enum has no entry in createdBaseTypes is reported as
            // IE0081.
            new InternalErrorOccuredErrorMessage("IE0081", "No Typedef for SwBaseType '" + srcObj.ShortName + "' found").Submit();
            return null;
        }

        /// <summary>
        /// Creates a typedef only for short names ending in "_least" or equal to "Std_ReturnType",
        /// and only when a destination data dictionary is configured. Nothing is returned, and the
        /// other names are ignored without a message.
        /// </summary>
        internal void ImportClassicAutosarPlatformTypes(IImplementationDataType autosarImplementationDataType)
        {
            Typedef demandedTypedef = new Typedef();
            DDObject logicalObject = new DDObject();

            string destinationDD = Options.GetOptions().DestinationDD;

            if (!string.IsNullOrEmpty(destinationDD))
            {
                if (autosarImplementationDataType.ShortName.EndsWith("_least") || autosarImplementationDataType.ShortName == "Std_ReturnType")
                {
                    // The PlatformTypes folder must be reachable; the code treats a zero result
                    // from ConnectToDDObject as success. Its handle is used as the parent of the
                    // new typedef.
                    if (logicalObject.ConnectToDDObject(destinationDD + "/Pool/Typedefs/PlatformTypes", true) == 0)
                    {
                        // The typedef is created only when connecting to its path fails, that is,
                        // when no typedef of that name exists yet under PlatformTypes. An existing
                        // one is left unchanged.
                        if (demandedTypedef.ConnectToDDObject(destinationDD + "/Pool/Typedefs/PlatformTypes" + "/" + autosarImplementationDataType.ShortName, true) != 0)
                        {
                            Typedef createdDemandedTypedef = CreateTypedef(autosarImplementationDataType, logicalObject.Handle);
                            // SetPropertiesOfClassicPlatformType runs on the newly created typedef
                            // only, never on one that already existed.
                            SetPropertiesOfClassicPlatformType(createdDemandedTypedef);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Maps an implementation data type to an existing typedef instead of importing it.
        /// "_least" names and "Std_ReturnType" map to the typedef of the same name under
        /// PlatformTypes. Any other name goes through the platform name table to the matching entry
        /// in createdBaseTypes.
        /// </summary>
        internal void RegisterImplementationDataTypeAsBaseTypeSurrogate(IImplementationDataType autosarImplementationDataType)
        {
            if (autosarImplementationDataType.ShortName.EndsWith("_least") || autosarImplementationDataType.ShortName == "Std_ReturnType")
            {
                Typedef demandedTypedef = new Typedef();
                DDObject logicalObject = new DDObject();

                string destinationDD = Options.GetOptions().DestinationDD;

                // In the "_least" branch, the method falls through to internal error IE0099 at the
                // end in three cases: no destination data dictionary is configured, the folder
                // cannot be reached, or no typedef of that name exists.
                if (!string.IsNullOrEmpty(destinationDD))
                {
                    if (logicalObject.ConnectToDDObject(destinationDD + "/Pool/Typedefs/PlatformTypes", true) == 0)
                    {
                        if (demandedTypedef.ConnectToDDObject(destinationDD + "/Pool/Typedefs/PlatformTypes" + "/" + autosarImplementationDataType.ShortName, true) == 0)
                        {
                            // A type that is already mapped is skipped without a trace, but the
                            // method still returns here, so no IE0099 is raised.
                            if (!DemandedDDObjects.ContainsKey(autosarImplementationDataType))
                            {
                                DemandedDDObjects.Add(autosarImplementationDataType, demandedTypedef);

                                Diagnostic.Service.Trace(
                                    "ImplementationDataType " + autosarImplementationDataType.ShortName +
                                    " not imported, but reference to a BaseType, because shortname is equal to platform base type name");
                            }
                            return;
                        }
                    }
                }
            }
            else
            {
                // This initial value is always overwritten by the out parameter of TryGetValue.
                BaseTypeEnum baseTypeEnum = BaseTypeEnum.AR_P_STRUCT;
                Typedef typedef;
                // Both lookups must succeed. A name missing from the table, or an enum with no
                // created typedef, leads to ImportTargetLinkBaseTypeNotFoundErrorMessage instead
                // of IE0099.
                if (dictionaryPlatformTypeName2BaseTypeEnum.TryGetValue(autosarImplementationDataType.ShortName, out baseTypeEnum) &&
                    createdBaseTypes.TryGetValue(baseTypeEnum, out typedef))
                {
                    // The mapping might already exists for platform types not starting with "Platform_Type" e.g. uint8, ...
                    if (!DemandedDDObjects.ContainsKey(autosarImplementationDataType))
                    {
                        // The first mapping for a data type wins. Later calls for the same object
                        // leave it unchanged.
                        DemandedDDObjects.Add(autosarImplementationDataType, typedef);

                        Diagnostic.Service.Trace(
                            "ImplementationDataType " + autosarImplementationDataType.ShortName +
                            " not imported, but reference to a BaseType, because shortname is equal to platform base type name");
                    }
                    return;
                }
                else
                {
                    new ImportTargetLinkBaseTypeNotFoundErrorMessage(autosarImplementationDataType.ShortName).Submit();
                    // This return keeps the else branch from also reaching IE0099, which only the
                    // "_least"/"Std_ReturnType" path can hit.
                    return;
                }
            }
            new InternalErrorOccuredErrorMessage("IE0099", autosarImplementationDataType.ShortName + " not imported").Submit();
        }

        /// <summary>
        /// Maps a std C++ implementation data type to the created typedef for its base type. A
        /// short name that is not in the std C++ table is ignored with no message and no mapping.
        /// </summary>
        internal void RegisterStdCppImplementationDataTypeAsBaseTypeSurrogate(IStdCppImplementationDataType autosarStdCppImplementationDataType)
        {
            BaseTypeEnum baseTypeEnum = BaseTypeEnum.AR_P_STRUCT;

            if (dictionaryStdCppPlatformTypeName2BaseTypeEnum.TryGetValue(autosarStdCppImplementationDataType.ShortName, out baseTypeEnum))
            {
                Typedef typedef;
                if (createdBaseTypes.TryGetValue(baseTypeEnum, out typedef))
                {
                    // Unlike the classic variant, there is no ContainsKey check before Add here.
                    DemandedDDObjects.Add(autosarStdCppImplementationDataType, typedef);

                    Diagnostic.Service.Trace(
                    "ImplementationDataType " + autosarStdCppImplementationDataType.ShortName +
                    " not imported, but reference to a BaseType, because shortname is equal to platform base type name");
                    return;
                }
                else
                {
                    // A known std C++ name whose base type has no created typedef is reported as
                    // IE0099.
                    new InternalErrorOccuredErrorMessage("IE0099", autosarStdCppImplementationDataType.ShortName + " not imported").Submit();
                }
            }
        }

        /// <summary>
        /// Calls DemandBaseType for every entry of dictionaryBaseTypeEnum2TargetLinkBaseTypeName
        /// and traces whether each entry was included.
        /// </summary>
        internal void RegisterTargetLinkBaseTypes()
        {
            Diagnostic.Service.Trace(
                "Including " + this.dictionaryBaseTypeEnum2TargetLinkBaseTypeName.Count.ToString() +
                " BaseTypes");

            foreach (KeyValuePair<BaseTypeEnum, string> keyValuePair in this.dictionaryBaseTypeEnum2TargetLinkBaseTypeName)
            {
                // A null result only skips that entry with a trace; the loop goes on to the next
                // base type.
                Typedef typedef = DemandBaseType(keyValuePair.Key);
                if (typedef == null)
                {
                    Diagnostic.Service.Trace(
                        "NOT included BaseType " + keyValuePair.Value);
                    continue;
                }
                Diagnostic.Service.Trace(
                    "Included BaseType " + typedef.Name + " for " + keyValuePair.Value);
            }

            // The count in this trace is the size of the dictionary, not the number of entries
            // that got a typedef.
            Diagnostic.Service.Trace(
                "Included " + this.dictionaryBaseTypeEnum2TargetLinkBaseTypeName.Count.ToString() +
                " BaseTypes");
        }

        /// <summary>
        /// Registers a SwBaseType under the typedef demanded for its base type enum and returns
        /// true. It returns false if the enum cannot be found (IE0084) or no typedef is available.
        /// </summary>
        internal bool RegisterPlatformBasetypeWithoutNativeDeclaration(ISwBaseType autosarSwBaseType)
        {
            BaseTypeEnum? baseTypeEnumNullable = GetBaseTypeEnum(autosarSwBaseType);
            if (!baseTypeEnumNullable.HasValue)
            {
                new InternalErrorOccuredErrorMessage("IE0084", "CreateTyped(SwBaseType autosarSwBaseType) must be enhanced").Submit();
                return false;
            }

            Typedef typedef = DemandBaseType(baseTypeEnumNullable.Value);
            // An invalid-base-type error is submitted only when the short name is not a known
            // platform type name. A known platform name returns false with no message.
            if (typedef == null)
            {
                // If the short name is a known platform BaseType e.g. uint8 a ImportInvalidSwBaseTypeErrorMessage is not needed
                if (!ImplementationDataTypeNameIsPlatformDataTypeName(autosarSwBaseType.ShortName))
                {
                    new ImportInvalidSwBaseTypeErrorMessage(autosarSwBaseType.ShortName).Submit();
                }
                return false;
            }

            // Origin information is written only for a base type whose grandparent element is a
            // package and whose short name is not a platform type name. Base types with platform
            // names keep the typedef unchanged.
            if (autosarSwBaseType.ParentElement != null && autosarSwBaseType.ParentElement.ParentElement != null &&
            autosarSwBaseType.ParentElement.ParentElement is IArPackage &&
            !dictionaryPlatformTypeName2BaseTypeEnum.ContainsKey(autosarSwBaseType.ShortName))
            {
                // "PlatformBaseTypeName" always gets the short name. The Uuid is written only when
                // it is non-empty.
                typedef.WriteString2DDK("PlatformBaseTypeName", autosarSwBaseType.ShortName);
                if (!string.IsNullOrEmpty(autosarSwBaseType.Uuid))
                {
                    typedef.WriteString2DDK("PlatformBaseTypeUuid", autosarSwBaseType.Uuid);
                }

                IArPackage arPackage = autosarSwBaseType.ParentElement.ParentElement as IArPackage;
                string artifactName = ARServer.GetServer().GetFileNameForAutosarPackage(arPackage);

                if (Options.GetOptions().SaveFileNames)
                {
                    // The file name of the package is looked up every time, but it is written only
                    // when the SaveFileNames option is set.
                    typedef.WriteString2DDK("PlatformBaseTypeFileName", artifactName);
                }

                if (arPackage != null)
                {
                    // The package path is stored without leading or trailing slashes. For example,
                    // "/Pkg/Types" is stored as "Pkg/Types".
                    typedef.WriteString2DDK("PlatformBaseTypePackage", arPackage.ElementPath.Trim('/'));
                }
            }
            // The mapping is added even when no origin properties were written.
            DemandedDDObjects.Add(autosarSwBaseType, typedef);
            return true;
        }

        /// <summary>
        /// Works like RegisterPlatformBasetypeWithoutNativeDeclaration, but writes "SwBaseType*"
        /// properties, and a missing typedef always produces ImportInvalidSwBaseTypeErrorMessage.
        /// </summary>
        internal bool RegisterBasetypeWithNativeDeclaration(ISwBaseType autosarSwBaseType)
        {
            BaseTypeEnum? baseTypeEnumNullable = GetBaseTypeEnum(autosarSwBaseType);
            if (!baseTypeEnumNullable.HasValue)
            {
                new InternalErrorOccuredErrorMessage("IE0084", "CreateTyped(SwBaseType autosarSwBaseType) must be enhanced").Submit();
                return false;
            }

            Typedef typedef = DemandBaseType(baseTypeEnumNullable.Value);
            if (typedef == null)
            {
                new ImportInvalidSwBaseTypeErrorMessage(autosarSwBaseType.ShortName).Submit();
                return false;
            }

            string targetLinkBaseTypeName = GetTargetLinkBaseTypeName(autosarSwBaseType);
            // Origin properties are written only when the typedef's path does not contain the
            // PlatformTypes folder or "/Pool/Typedefs/<base type name>". This is a substring test,
            // so any path containing either piece is excluded. The grandparent element of the
            // SwBaseType must also be a package.
            if (!typedef.NormalizedPath.Contains("/Pool/Typedefs/PlatformTypes") &&
                !typedef.NormalizedPath.Contains("/Pool/Typedefs/" + targetLinkBaseTypeName) &&
                autosarSwBaseType.ParentElement != null && autosarSwBaseType.ParentElement.ParentElement != null &&
                autosarSwBaseType.ParentElement.ParentElement is IArPackage)
            {
                typedef.WriteString2DDK("SwBaseTypeName", autosarSwBaseType.ShortName);
                if (!string.IsNullOrEmpty(autosarSwBaseType.Uuid))
                {
                    typedef.WriteString2DDK("SwBaseTypeUuid", autosarSwBaseType.Uuid);
                }

                IArPackage arPackage = autosarSwBaseType.ParentElement.ParentElement as IArPackage;
                // As in the other variant, the file name is written only when SaveFileNames is
                // set, and the package path is stored with its slashes trimmed.
                string artifactName = ARServer.GetServer().GetFileNameForAutosarPackage(arPackage);

                if (Options.GetOptions().SaveFileNames)
                {
                    typedef.WriteString2DDK("SwBaseTypeFileName", artifactName);
                }

                if (arPackage != null)
                {
                    typedef.WriteString2DDK("SwBaseTypePackage", arPackage.ElementPath.Trim('/'));
                }
            }
            // The mapping is added whether or not the origin properties were written.
            DemandedDDObjects.Add(autosarSwBaseType, typedef);
            return true;
        }

        /// <summary>
        /// Maps a std C++ implementation data type to the typedef demanded for its base type enum.
        /// Value is read from the nullable result without a HasValue check.
        /// </summary>
        internal bool RegisterStdCppPlatformBasetype(IStdCppImplementationDataType autosarStdCppType)
        {
            BaseTypeEnum? baseTypeEnumNullable = GetBaseTypeEnum(autosarStdCppType);
            Typedef typedef = DemandBaseType(baseTypeEnumNullable.Value);
            if (typedef == null)
            {
                new ImportInvalidSwBaseTypeErrorMessage(autosarStdCppType.ShortName).Submit();
                return false;
            }
            bool registerForLocalModel = false;
            // A type with base type AR_P_SINT16 and a short name other than "int16_t" is not added
            // to DemandedDDObjects. The method still returns true for it.
            if ((baseTypeEnumNullable == BaseTypeEnum.AR_P_SINT16) && (autosarStdCppType.ShortName != "int16_t"))
            {
                registerForLocalModel = true;
            }
            else
            {
                // Every other resolved type is added here.
                DemandedDDObjects.Add(autosarStdCppType, typedef);
            }
            return true;
        }
    
        /// <summary>
        /// Delegates to the string overload using the data type's short name.
        /// </summary>
        internal bool ImplementationDataTypeNameIsPlatformDataTypeName(IImplementationDataType autosarImplementationDataType)
        {
            return ImplementationDataTypeNameIsPlatformDataTypeName(autosarImplementationDataType.ShortName);
        }

        /// <summary>
        /// True only when the short name is a key in the classic platform name table.
        /// </summary>
        internal bool ImplementationDataTypeNameIsPlatformDataTypeName(string shortName)
        {
            return this.dictionaryPlatformTypeName2BaseTypeEnum.ContainsKey(shortName);
        }

        /// <summary>
        /// True only when the short name is a key in the std C++ platform name table.
        /// </summary>
        internal bool StdCppImplementationDataTypeNameIsPlatformDataTypeName(string shortName)
        {
            return this.dictionaryStdCppPlatformTypeName2BaseTypeEnum.ContainsKey(shortName);
        }

        /// <summary>
        /// Looks up the classic table first and then the std C++ table, so a name present in both
        /// resolves to the classic entry. Returns null if the name is in neither table.
        /// </summary>
        internal BaseTypeEnum? GetBaseTypeEnum(string shortName)
        {
            BaseTypeEnum baseTypeEnum;
            if (dictionaryPlatformTypeName2BaseTypeEnum.TryGetValue(shortName, out baseTypeEnum))
            {
                return baseTypeEnum;
            }

            if (dictionaryStdCppPlatformTypeName2BaseTypeEnum.TryGetValue(shortName, out baseTypeEnum))
            {
                return baseTypeEnum;
            }

            return null;
        }

        /// <summary>
        /// Passes null for the with-variant width setter, so the seven-argument overload receives
        /// only setWidthDelegate as its width setter.
        /// </summary>
        public bool TryTransformTrefAsAdt(IAutosarDataType autosarDataTypeTarget, string targetPath, bool dataTypeTargetIsMandatory, DDObject destObj, SetApplicationDataTypeRefDelegate setApplicationDataTypeRefDelegate, SetWidthDelegate setWidthDelegate)
        {
            return this.TryTransformTrefAsAdt(autosarDataTypeTarget, targetPath, dataTypeTargetIsMandatory, destObj, setApplicationDataTypeRefDelegate, setWidthDelegate, null);
        }

        /// <summary>
        /// Passes null for the plain width setter, so the seven-argument overload receives only
        /// setWidthWithVariantDelegate as its width setter.
        /// </summary>
        public bool TryTransformTrefAsAdt(IAutosarDataType autosarDataTypeTarget, string targetPath, bool dataTypeTargetIsMandatory, DDObject destObj, SetApplicationDataTypeRefDelegate setApplicationDataTypeRefDelegate, SetWidthWithVariantDelegate setWidthWithVariantDelegate)
        {
            return this.TryTransformTrefAsAdt(autosarDataTypeTarget, targetPath, dataTypeTargetIsMandatory, destObj, setApplicationDataTypeRefDelegate, null, setWidthWithVariantDelegate);
        }

        #endregion Members
    }
}
