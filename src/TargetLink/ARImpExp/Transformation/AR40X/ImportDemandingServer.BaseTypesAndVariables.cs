/*
 * Part of the import server that finds or creates TargetLink data dictionary objects for imported
 * AUTOSAR elements, and maps AUTOSAR base types to TargetLink base types. The creating methods
 * share one pattern: build the path "<parent path>/<name>" and try to connect to an object there.
 * Depending on the result code and ImportStrategy, they then reuse the object, delete and recreate
 * it, create it fresh, or give up and return null. Objects that succeed are recorded in
 * DemandedDDObjects against their AUTOSAR source, so later lookups such as
 * GetPerInstanceCalPrmVariableAccess and DemandSwcImplementation only work after the matching
 * demand call has run. Base type mapping falls back to defaultBaseType, which SetDefaultBaseType
 * sets, and resolved typedefs are cached in createdBaseTypes.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// With the ImportDemandingServer TargetLink objects can be demanded. Furthermore it maps autosar objects to appropriated TargetLink objects. 
    /// </summary>
    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Demands a per instance parameter variable access.
        /// </summary>
        /// <param name="srcObj">The AUTOSAR ParameterAccess obj.</param>
        /// <param name="parentHandle">The handlo to the parent object.</param>
        /// <returns>The per instance parameter variable access.</returns>
        internal PerInstanceCalPrmVariableAccess CreatePerInstanceCalPrmVariableAccess(
              IParameterAccess srcObj
            , uint parentHandle)
        {
            // Holds the data dictionary result code; 0 means success, and any nonzero value left
            // at the end makes the method return null.
            ushort returnValue = 0;
            PerInstanceCalPrmVariableAccess perInstanceCalPrmVariableAccess = null;
            var tlObjName = string.Empty;
            // A null source or an empty ShortName still yields an object, under a generated name,
            // but such an object is not registered in DemandedDDObjects further down.
            if (srcObj is null
                || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // The generated name fills the default short name template with "ParameterAccess"
                // and a fresh GUID whose dashes are turned into underscores, so the GUID part
                // contains only letters, digits and underscores.
                tlObjName = string.Format(
                      DefaultValueServer.GetServer().NameTemplateDefaultShortName
                    , "ParameterAccess"
                    , Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                tlObjName = srcObj.ShortName;
            }

            // Only the parent's Path is used; the new object sits directly below the parent.
            DDObject ddObj = new DDObject(parentHandle);

            StringBuilder sb = new StringBuilder();
            sb.Append(ddObj.Path);
            sb.Append("/");
            sb.Append(tlObjName);

            perInstanceCalPrmVariableAccess = new PerInstanceCalPrmVariableAccess();
            // Probes the target path with a typed connect. The result code chooses the branch
            // below: 0 means an object is already there, NOT_FOUND means the path is free, and
            // IDS_DIFFERENT means something occupies the path that this typed wrapper did not
            // accept.
            returnValue = perInstanceCalPrmVariableAccess.ConnectToDDObject(sb.ToString(), true);

            // Existing object: with Overwrite it is deleted and rebuilt from scratch; with any
            // other strategy the connected object is kept and registered as it is.
            if (returnValue == 0)
            {
                // namespace exists
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The delete must come before the constructor, because the new object takes
                    // the same name under the same parent.
                    perInstanceCalPrmVariableAccess.Delete();
                    perInstanceCalPrmVariableAccess = new PerInstanceCalPrmVariableAccess(
                          tlObjName
                        , parentHandle
                        , out returnValue);
                }
                else
                {
                    // do nothing
                }
            }
            else if (returnValue == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Free path: create the object under the parent handle; the constructor's out
                // value becomes the final result code.
                perInstanceCalPrmVariableAccess = new PerInstanceCalPrmVariableAccess(
                      tlObjName
                    , parentHandle
                    , out returnValue);
            }
            else if (returnValue == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The path holds an object the typed connect did not accept; only Overwrite may
                // remove it.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject ddObjInvalid = new DDObject();
                    // Reconnects through a plain DDObject, which is not tied to a specific object
                    // kind, so the occupying object can be deleted. If this connect also fails,
                    // returnValue stays nonzero and the method returns null.
                    returnValue = ddObjInvalid.ConnectToDDObject(sb.ToString(), true);

                    if (returnValue == 0)
                    {
                        ddObjInvalid.Delete();
                        perInstanceCalPrmVariableAccess = new PerInstanceCalPrmVariableAccess(
                              tlObjName
                            , parentHandle
                            , out returnValue);
                    }
                }
                else
                {
                    // Without Overwrite the conflicting object is kept. A plain DDObject is
                    // connected only so the error message can name it, and returnValue keeps the
                    // IDS_DIFFERENT code, so the method returns null.
                    DDObject ddObjInvalid = new DDObject();
                    ddObjInvalid.ConnectToDDObject(sb.ToString(), true); // internal fallback mechanism
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(ddObjInvalid, srcObj?.ShortName).Submit();
                }
            }

            // Any branch that ends with a nonzero code discards the wrapper, so callers never
            // receive a half-connected object.
            if (returnValue != 0)
            {
                perInstanceCalPrmVariableAccess = null;
            }
            else if (srcObj is not null)
            {
                // Registers the mapping from the AUTOSAR access to the TargetLink object, which
                // GetPerInstanceCalPrmVariableAccess reads later.
                this.DemandedDDObjects.Add(srcObj, perInstanceCalPrmVariableAccess);
            }

            return perInstanceCalPrmVariableAccess;
        }

        /// <summary>
        /// Gets an instance of a PerInstanceCalPrmVariableAccess that is associated with the specified ParameterAccess.
        /// </summary>
        /// <param name="srcObj">The AUTOSAR ParameterAccess.</param>
        /// <returns>The corresponding TargetLink PerInstanceCalPrmVariableAccess or null if no TL object was created before.</returns>
        internal PerInstanceCalPrmVariableAccess GetPerInstanceCalPrmVariableAccess(IParameterAccess srcObj)
        {
            // Returns null both when the source was never demanded and when it was mapped to a
            // DDObject of another type, because the as-cast below yields null.
            PerInstanceCalPrmVariableAccess perInstanceCalPrmVariableAccess = null;

            if (srcObj is not null
                && this.DemandedDDObjects.TryGetValue(srcObj, out DDObject demandedDDObject))
            {
                perInstanceCalPrmVariableAccess = demandedDDObject as PerInstanceCalPrmVariableAccess;
            }

            return perInstanceCalPrmVariableAccess;
        }

        /// <summary>
        /// Gets the TargetLink BaseType for the specified ISwBaseType.
        /// </summary>
        /// <param name="autosarSwBaseType">The AUTOSAR ISwBaseType.</param>
        /// <returns>The TargetLink BaseType enumeration if found, otherwise the default base type.</returns>
        internal BaseTypeEnum GetBaseTypeEnum(ISwBaseType autosarSwBaseType)
        {
            // autosarSwBaseType must not be null, since its properties are read without a check.
            // Only an empty, FIXED_LENGTH or VOID category is mapped; every other category falls
            // to the error branch at the end.
            if (string.IsNullOrEmpty(autosarSwBaseType.Category)
                || autosarSwBaseType.Category == "FIXED_LENGTH"
                || autosarSwBaseType.Category == "VOID")
            {
                // Encoding plus size is tried first. If the size is empty for an encoding that
                // needs one, the switch breaks out and the NativeDeclaration lookup below is tried
                // instead.
                if (!string.IsNullOrEmpty(autosarSwBaseType.BaseTypeEncoding))
                {
                    switch (autosarSwBaseType.BaseTypeEncoding)
                    {
                        // The three signed encodings map to signed integers by bit size, e.g.
                        // encoding "1C" with size "32" gives _RL_BT_INT32. A size such as "24"
                        // reports an error and returns defaultBaseType.
                        case "2C":
                        case "1C":
                        case "SM":
                            if (!string.IsNullOrEmpty(autosarSwBaseType.BaseTypeSize))
                            {
                                switch (autosarSwBaseType.BaseTypeSize)
                                {
                                    case "8": return BaseTypeEnum._RL_BT_INT8;
                                    case "16": return BaseTypeEnum._RL_BT_INT16;
                                    case "32": return BaseTypeEnum._RL_BT_INT32;
                                    case "64": return BaseTypeEnum._RL_BT_INT64;
                                    default:
                                        new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarSwBaseType.ShortName, $"Unsupport size {autosarSwBaseType.BaseTypeSize} versus 8,16,32 for encoding 2C/1C/SM").Submit();
                                        return this.defaultBaseType;
                                }
                            }

                            // Reached only when the size is empty; control goes on to the
                            // NativeDeclaration check below.
                            break;

                        // Encoding NONE maps to unsigned integers by bit size, e.g. size "8" gives
                        // _RL_BT_UINT8.
                        case "NONE":
                            if (autosarSwBaseType.BaseTypeSize != null && !string.IsNullOrEmpty(autosarSwBaseType.BaseTypeSize))
                            {
                                switch (autosarSwBaseType.BaseTypeSize)
                                {
                                    case "8": return BaseTypeEnum._RL_BT_UINT8;
                                    case "16": return BaseTypeEnum._RL_BT_UINT16;
                                    case "32": return BaseTypeEnum._RL_BT_UINT32;
                                    case "64": return BaseTypeEnum._RL_BT_UINT64;
                                    default:
                                        new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarSwBaseType.ShortName, $"Unsupport size {autosarSwBaseType.BaseTypeSize} versus 8,16,32 for encoding NONE").Submit();
                                        return this.defaultBaseType;
                                }
                            }

                            break;

                        // BOOLEAN ignores the size entirely.
                        case "BOOLEAN":
                            return BaseTypeEnum._RL_BT_BOOLEAN;

                        // IEEE754 accepts only 32 (single) and 64 (double); any other non-empty
                        // size reports an error and returns defaultBaseType.
                        case "IEEE754":
                            if (!string.IsNullOrEmpty(autosarSwBaseType.BaseTypeSize))
                            {
                                switch (autosarSwBaseType.BaseTypeSize)
                                {
                                    case "32": return BaseTypeEnum._RL_BT_SINGLE;
                                    case "64": return BaseTypeEnum._RL_BT_DOUBLE;
                                    default:
                                        new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarSwBaseType.ShortName, $"Unsupport size {autosarSwBaseType.BaseTypeSize} versus 32,64 for encoding IEEE754").Submit();
                                        return this.defaultBaseType;
                                }
                            }

                            break;

                        case "VOID":
                            return BaseTypeEnum._RL_BT_VOID;

                        // An unknown encoding returns at once, and NativeDeclaration is not
                        // consulted.
                        default:
                            new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarSwBaseType.ShortName, $"Unsupported encoding {autosarSwBaseType.BaseTypeEncoding}").Submit();
                            return this.defaultBaseType;
                    }
                }

                // Fallback for an empty encoding, or for an encoding whose size was empty: the
                // trimmed native declaration is compared with each known CodedType.
                if (!string.IsNullOrEmpty(autosarSwBaseType.NativeDeclaration))
                {
                    foreach (DefaultValueServer.BaseTypeInfo baseTypeInfo in this.DefaultValueServer.BaseTypeProperties.Values)
                    {
                        // string.CompareTo is a culture-sensitive comparison that returns 0 on
                        // equality. The first matching entry, in the order the Values collection
                        // enumerates, decides the result.
                        if (autosarSwBaseType.NativeDeclaration.Trim().CompareTo(baseTypeInfo.CodedType) == 0)
                        {
                            return baseTypeInfo.DDBaseType;
                        }
                    }

                    // No CodedType matched, so the type is reported and the default is used.
                    new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarSwBaseType.ShortName, $"Unsupported NativeDeclaration {autosarSwBaseType.NativeDeclaration} found").Submit();
                    return this.defaultBaseType;
                }
                else
                {
                    // Neither size plus encoding nor a native declaration could be used.
                    new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarSwBaseType.ShortName, $"No NativeDeclaration or BitSize and Encoding found").Submit();
                    return this.defaultBaseType;
                }
            }
            else
            {
                // Every failing path submits an error message and returns defaultBaseType instead
                // of throwing, so the import goes on with the default type.
                new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarSwBaseType.ShortName, $"type.Category != ['', 'FIXED_LENGTH']").Submit();
                return this.defaultBaseType;
            }
        }

        /// <summary>
        /// Gets the TargetLink BaseType for the specified IStdCppImplementationDataType.
        /// </summary>
        /// <param name="autosarStdCppImplementationDataType">The AUTOSAR IStdCppImplementationDataType.</param>
        /// <returns>The TargetLink BaseType enumeration if found, otherwise the default base type.</returns>
        internal BaseTypeEnum GetBaseTypeEnum(IStdCppImplementationDataType autosarStdCppImplementationDataType)
        {
            // Only category VALUE is mapped, and the mapping looks at the ShortName alone. For
            // example, a type named "uint16_t" gives _RL_BT_UINT16, and any name outside the
            // listed C fixed-width names, bool, float and double falls to defaultBaseType with an
            // error.
            if (autosarStdCppImplementationDataType.Category == "VALUE")
            {
                switch (autosarStdCppImplementationDataType.ShortName)
                {
                    case "bool": return BaseTypeEnum._RL_BT_BOOLEAN;
                    case "float": return BaseTypeEnum._RL_BT_SINGLE;
                    case "double": return BaseTypeEnum._RL_BT_DOUBLE;
                    case "int8_t": return BaseTypeEnum._RL_BT_INT8;
                    case "int16_t": return BaseTypeEnum._RL_BT_INT16;
                    case "int32_t": return BaseTypeEnum._RL_BT_INT32;
                    case "int64_t": return BaseTypeEnum._RL_BT_INT64;
                    case "uint8_t": return BaseTypeEnum._RL_BT_UINT8;
                    case "uint16_t": return BaseTypeEnum._RL_BT_UINT16;
                    case "uint32_t": return BaseTypeEnum._RL_BT_UINT32;
                    case "uint64_t": return BaseTypeEnum._RL_BT_UINT64;

                    default:
                        new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarStdCppImplementationDataType.ShortName, $"Unsupport type {autosarStdCppImplementationDataType.ShortName}").Submit();
                        return this.defaultBaseType;
                }
            }
            else
            {
                // A non-VALUE category is reported and mapped to the default type, like an unknown
                // name.
                new ImportDataTypeBaseTypeNotIdentifiedErrorMessage(autosarStdCppImplementationDataType.ShortName, $"type.Category != ['VALUE']").Submit();
                return this.defaultBaseType;
            }
        }

        /// <summary>
        /// Sets the fallback that every GetBaseTypeEnum error path returns, so it has to be called
        /// before those mappings run for the fallback to apply. A null typedef leaves the previous
        /// default unchanged.
        /// </summary>
        internal void SetDefaultBaseType(Typedef typeDef)
        {
            if (typeDef is not null)
            {
                // The local is seeded with VOID before being passed by ref into GetBaseType, whose
                // result then becomes the new default.
                var defaultBaseType = BaseTypeEnum._RL_BT_VOID;
                typeDef.GetBaseType(ref defaultBaseType);
                this.defaultBaseType = defaultBaseType;
            }
        }

        /// <summary>
        /// Gets the TargetLink base type name for the specified ISwBaseType.
        /// </summary>
        /// <param name="autosarSwBaseType">The AUTOSAR ISwBaseType.</param>
        /// <returns>The TargetLink base type name.</returns>
        internal string GetTargetLinkBaseTypeName(ISwBaseType autosarSwBaseType)
        {
            // GetBaseTypeEnum returns defaultBaseType on failure, so an unresolved type yields the
            // default type's name, not an empty string.
            BaseTypeEnum? baseTypeEnum = GetBaseTypeEnum(autosarSwBaseType);

            if (!baseTypeEnum.HasValue)
            {
                return string.Empty;
            }

            // Delegates to the enum overload, which performs the name lookup.
            return GetTargetLinkBaseTypeName(baseTypeEnum.Value);
        }

        /// <summary>
        /// Gets the TargetLink base type name for the specified BaseTypeEnum.
        /// </summary>
        /// <param name="baseTypeEnum">The BaseTypeEnum.</param>
        /// <returns>The TargetLink base type name or an empty string if none was found.</returns>
        internal string GetTargetLinkBaseTypeName(BaseTypeEnum baseTypeEnum)
        {
            // Looks the enum up in the enum-to-name table; enums missing from it give an empty
            // string, which DemandBaseType treats as "no TargetLink type".
            if (dictionaryBaseTypeEnum2TargetLinkBaseTypeName.TryGetValue(baseTypeEnum, out string? baseTypeName))
            {
                return baseTypeName;
            }

            return string.Empty;
        }

        /// <summary>
        /// Demands only type definitions which are used as native TargetLink base types.
        /// </summary>
        /// <param name="baseTypeEnum">The BaseTypeEnum.</param>
        /// <returns>The corresponding TargetLink data type in case of success, otherwise null.</returns>
        internal Typedef DemandBaseType(BaseTypeEnum baseTypeEnum)
        {
            // ddError is filled by the Typedef constructor through ref; nonzero means connecting
            // to the typedef failed.
            ushort ddError = 0;
            string tlObjPathAbs = string.Empty;

            // Lookup existing
            if (this.createdBaseTypes.TryGetValue(baseTypeEnum, out Typedef? tlTypedef))
            {
                // Cached typedefs are returned directly, so each base type is resolved at most
                // once per server instance after a success.
                return tlTypedef;
            }

            // Generate new
            string tlObjPath = GetTargetLinkBaseTypeName(baseTypeEnum);

            // Empty name: the enum has no TargetLink counterpart, so null is returned and nothing
            // is cached.
            if (string.IsNullOrEmpty(tlObjPath))
            {
                // No appropriate TargetLink data type found
                return null;
            }
            else
            {
                // The table holds relative names; the DD server converts them to absolute paths in
                // the typedef area before the connect.
                tlObjPathAbs = DDServer.GetServer().ConvertRelative2AbsoluteDDPath(tlObjPath, ObjectKindEnum._RL_KIND_TYPEDEF);
                tlTypedef = new Typedef(tlObjPathAbs, ref ddError);
                
                // Failures are not cached, so a later call for the same enum tries the lookup
                // again.
                if (ddError != 0)
                {
                    // Object not created
                    return null;
                }
                else
                {
                    // Resolve reference
                    bool exitLoop = false;
                    do
                    {
                        Typedef obj = tlTypedef;

                        if (ddError != 0
                            || obj is null)
                        {
                            exitLoop = true;
                        }
                        else if (obj.Handle == tlTypedef.Handle)
                        {
                            exitLoop = true;
                        }
                        else
                        {
                            tlTypedef = obj;
                        }
                    } while (!exitLoop);

                    // Stores the result so later demands for this base type hit the lookup at the
                    // top.
                    this.createdBaseTypes.Add(baseTypeEnum, tlTypedef);
                    return tlTypedef;
                }
            }
        }

        /// <summary>
        /// Creates a variable.
        /// </summary>
        /// <param name="cloneVariableParent">The clone variable.</param>
        /// <param name="clonesNumber">The clone number.</param>
        /// <param name="constantDefinitionForComSpec">The data definition for the corresponding IComSpec.</param>
        /// <returns>The created variable.</returns>
        internal Variable CreateVariable(
              Variable cloneVariableParent
            , int clonesNumber
            , ConstantServer.AdtConstantDefinitionForComSpec constantDefinitionForComSpec)
        {
            // Result of connecting to or creating the clone variable; nonzero at the end makes the
            // method return null.
            ushort returnValue = 0;
            // The first candidate name is the parent's name plus the ComSpec definition index,
            // e.g. parent "Sig" with Index 2 gives "Sig_2" next to the parent.
            var tlObjName = cloneVariableParent.Name + "_" + constantDefinitionForComSpec.Index.ToString();
            DDObject parentDDObj = new DDObject(cloneVariableParent.Parent.Handle);

            StringBuilder sb = new StringBuilder();
            sb.Append(parentDDObj.Path);
            sb.Append("/");
            sb.Append(tlObjName);

            // This Variable constructor connects to an existing object at the full path;
            // returnValue tells whether one is there.
            Variable variable = new Variable(sb.ToString(), out returnValue);

            // An existing variable is deleted and recreated under Overwrite, checked for reuse
            // under Merge, and kept unchanged under any other strategy.
            if (returnValue == 0)
            {
                // namespace exists
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    variable.Delete();
                    // The recreation is asked to throw on a nonzero result, so a failed recreation
                    // throws rather than reaching the null check at the end.
                    variable = new Variable(tlObjName, cloneVariableParent.Parent.Handle, out returnValue, throwExceptionOnReturnValueNonZero: true);
                }
                else if	(ImportStrategy == ImportStrategyOption.Merge)
                {
                    // Check if TL variable seems to be already used for other messages of the same type
                    // (e.g. demanding messages of the same type on the EVE side)
                    FindRefStruct findRefStruct = new FindRefStruct();
                    // Searches for objects whose InitValueRef property points at the existing
                    // variable, i.e. objects already using it as their init value.
                    findRefStruct.PropertyName = "InitValueRef";
                    findRefStruct.Target = variable.Handle;

                    List<uint> foundHandleList = DDServer.GetServer().Pool.FindRefs(findRefStruct);

                    // If nothing references the variable, the existing one is reused as it is.
                    if (findRefStruct.NumOfFoundObjects > 0
                        && foundHandleList is not null
                        && foundHandleList.Count > 0)
                    {
                        // Stays true until one of the referencing objects appears as a destination
                        // among this definition's ComSpec usages; such a match means the variable
                        // already serves this message type and is reused.
                        bool createTlObject = true;
                        for (int i = 0; i < foundHandleList.Count; i++)
                        {
                            DDObject obj = new DDObject(foundHandleList[i]);

                            if (obj is not null)
                            {
                                // check if alread in packge and if in same message type
                                foreach (ConstantServer.AdtComSpecUsage ddObjComSpecUsage in constantDefinitionForComSpec.AdtComSpecUsages)
                                {
                                    // Compares with == between the usage's DsddObjectDestination
                                    // and the DDObject built from the found handle.
                                    if (ddObjComSpecUsage.DsddObjectDestination == obj)
                                    {
                                        createTlObject = false;
                                        break;
                                    }
                                }
                            }

                            if (createTlObject == false)
                            {
                                break;
                            }
                        }

                        // The variable is in use by objects outside this definition, so a new
                        // variable with a free name is created instead.
                        if (createTlObject)
                        {
                            int suffixIndex = 1;
                            ushort rv = 0;
                            var newTlVariableName = string.Empty;

                            // Probes names until a connect fails, i.e. until the path is free. The
                            // suffix counts up from clonesNumber + 1, e.g. parent "Sig" with
                            // clonesNumber 3 tries "Sig_4", "Sig_5" and so on.
                            while (rv == 0)
                            {
                                StringBuilder sbUniqueVariableName = new StringBuilder();
                                newTlVariableName = $"{cloneVariableParent.Name}_{(clonesNumber + suffixIndex)}"; ;
                                sbUniqueVariableName.Append(parentDDObj.Path);
                                sbUniqueVariableName.Append("/");
                                sbUniqueVariableName.Append(newTlVariableName);
                                rv = new DDObject().ConnectToDDObject(sbUniqueVariableName.ToString(), true);
                                suffixIndex++;
                            }

                            // Creates the variable under the first free name found; it replaces
                            // the reused one as the return value.
                            variable = new Variable(newTlVariableName, cloneVariableParent.Parent.Handle, out returnValue, throwExceptionOnReturnValueNonZero: true);
                        }
                    }
                }
            }
            else if (returnValue == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Free path: create the variable under the index-based name. Result codes other
                // than 0 and NOT_FOUND skip both branches and lead to null.
                variable = new Variable(tlObjName, cloneVariableParent.Parent.Handle, out returnValue, throwExceptionOnReturnValueNonZero: true);
            }

            // Unlike the other demand methods, neither CreateVariable overload registers the
            // result in DemandedDDObjects.
            if (returnValue != 0)
            {
                variable = null;
            }

            return variable;
        }

        /// <summary>
        /// Creates a variable.
        /// </summary>
        /// <param name="cloneVariableParent">The clone variable.</param>
        /// <param name="clonesNumber">The clone number.</param>
        /// <param name="constantDefinitionForComSpec">The data definition for the corresponding IComSpec.</param>
        /// <returns>The created variable.</returns>
        internal Variable CreateVariable(Variable cloneVariableParent
            , int clonesNumber
            , ConstantServer.IdtConstantDefinitionForComSpec constantDefinitionForComSpec)
        {
            // Same flow as the overload above, but reuse is matched against the IdtComSpecUsages
            // of an implementation-type ComSpec definition.
            ushort returnValue = 0;
            // Candidate name is the parent's name plus "_" plus the definition index.
            var tlObjName = cloneVariableParent.Name + "_" + constantDefinitionForComSpec.Index.ToString();
            DDObject parentDDObj = new DDObject(cloneVariableParent.Parent.Handle);

            StringBuilder sb = new StringBuilder();
            sb.Append(parentDDObj.Path);
            sb.Append("/");
            sb.Append(tlObjName);

            // Connects to any variable already present at the candidate path.
            Variable variable = new Variable(sb.ToString(), out returnValue);

            // Existing variable: recreated under Overwrite, checked for reuse under Merge, and
            // kept under any other strategy.
            if (returnValue == 0)
            {
                // namespace exists
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Deletes the old variable first, so the recreated one can take the same name
                    // under the same parent.
                    variable.Delete();
                    variable = new Variable(tlObjName, cloneVariableParent.Parent.Handle, out returnValue, throwExceptionOnReturnValueNonZero: true);
                }
                else if (ImportStrategy == ImportStrategyOption.Merge)
                {
                    // Check if TL variable seems to be already used for other messages of the same type
                    // (e.g. demanding messages of the same type on the EVE side)
                    FindRefStruct findRefStruct = new FindRefStruct();
                    // Finds objects whose InitValueRef points at the existing variable.
                    findRefStruct.PropertyName = "InitValueRef";
                    findRefStruct.Target = variable.Handle;

                    List<uint> foundHandleList = DDServer.GetServer().Pool.FindRefs(findRefStruct);

                    // If no references are found, the existing variable is kept.
                    if (findRefStruct.NumOfFoundObjects > 0
                        && foundHandleList != null
                        && foundHandleList.Count > 0)
                    {
                        // Becomes false once a referencing object is found among this definition's
                        // IdtComSpecUsages destinations, which means the variable already belongs
                        // to this message type.
                        bool createTlObject = true;
                        for (int i = 0; i < foundHandleList.Count; i++)
                        {
                            DDObject obj = new DDObject(foundHandleList[i]);

                            if (obj is not null)
                            {
                                // check if alread in packge and if in same message type
                                foreach (ConstantServer.IdtComSpecUsage ddObjComSpecUsage in constantDefinitionForComSpec.IdtComSpecUsages)
                                {
                                    if (ddObjComSpecUsage.DsddObjectDestination == obj)
                                    {
                                        createTlObject = false;
                                        break;
                                    }
                                }
                            }

                            if (createTlObject == false)
                            {
                                break;
                            }
                        }

                        // References exist but none belong to this definition, so a new uniquely
                        // named variable is made.
                        if (createTlObject)
                        {
                            int suffixIndex = 1;
                            ushort rv = 0;
                            var newTlVariableName = string.Empty;

                            // Counts the suffix up from clonesNumber + 1 until connecting to
                            // "<parent name>_<n>" fails, which marks the name as free.
                            while (rv == 0)
                            {
                                StringBuilder sbUniqueVariableName = new StringBuilder();
                                newTlVariableName = $"{cloneVariableParent.Name}_{(clonesNumber + suffixIndex)}"; ;
                                sbUniqueVariableName.Append(parentDDObj.Path);
                                sbUniqueVariableName.Append("/");
                                sbUniqueVariableName.Append(newTlVariableName);
                                rv = new DDObject().ConnectToDDObject(sbUniqueVariableName.ToString(), true);
                                suffixIndex++;
                            }

                            // Creates the variable under the free name, with the throwing option
                            // set.
                            variable = new Variable(newTlVariableName, cloneVariableParent.Parent.Handle, out returnValue, throwExceptionOnReturnValueNonZero: true);
                        }
                    }
                }
            }
            else if (returnValue == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Nothing at the candidate path yet: create it directly.
                variable = new Variable(tlObjName, cloneVariableParent.Parent.Handle, out returnValue, throwExceptionOnReturnValueNonZero: true);
            }

            // Any leftover nonzero code discards the variable and the method returns null.
            if (returnValue != 0)
            {
                variable = null;
            }

            return variable;
        }

        /// <summary>
        /// Creates a variable for an AUTOSAR invalid value.
        /// </summary>
        /// <param name="srcObj">The IValueSpecification.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <param name="implementationDataType">The AUTOSAR IImplementationDataType name.</param>
        /// <returns>The created variable.</returns>
        internal Variable CreateVariableInvalidValue(
              IValueSpecification srcObj
            , uint parentHandle
            , string implementationDataType)
        {
            // Result of connecting to or creating the invalid-value variable.
            ushort returnValue = 0;
            var tlObjName = string.Empty;

            // The name is built only from the invalid-value template, its prefix and the
            // implementation data type name, so all invalid values of one implementation data type
            // under one parent share a single variable path.
            tlObjName = string.Format(
                  DefaultValueServer.GetServer().NameTemplateInvalidValues
                , DefaultValueServer.GetServer().InvalidValuePrefix
                , implementationDataType);

            DDObject parentDDObj = new DDObject(parentHandle);

            StringBuilder sb = new StringBuilder();
            sb.Append(parentDDObj.Path);
            sb.Append("/");
            sb.Append(tlObjName);

            // Connects to an existing variable at that path, if there is one.
            Variable variable = new Variable(sb.ToString(), out returnValue);

            // With Overwrite the existing variable is recreated; otherwise it is reused unchanged,
            // which lets several sources share it.
            if (returnValue == 0)
            {
                // namespace exists
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    variable.Delete();
                    variable = new Variable(tlObjName, parentHandle, out returnValue, throwExceptionOnReturnValueNonZero: true); ;
                }
                else
                {
                    // do nothing
                }
            }
            else if (returnValue == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Free path: create the invalid-value variable under the parent handle.
                variable = new Variable(tlObjName, parentHandle, out returnValue, throwExceptionOnReturnValueNonZero: true);
            }

            // On success the value specification is registered against the variable, even when an
            // existing variable was reused.
            if (returnValue != 0)
            {
                variable = null;
            }
            else
            {
                // srcObj is used as the registry key without a null check here.
                this.DemandedDDObjects.Add(srcObj, variable);
            }

            return variable;
        }

        /// <summary>
        /// Resolves the implementation's behavior reference, walks up two parent levels to the
        /// atomic component type, and returns a new SoftwareComponent connected to the object
        /// already demanded for that type, or null at any failed step.
        /// </summary>
        internal SoftwareComponent DemandSwcImplementation(ISwcImplementation autosarSwcImplementation)
        {
            // Reports an error if the behavior target is missing, using a fresh SoftwareComponent
            // and the given property text as context, and returns null.
            if (!autosarSwcImplementation.BehaviorRef.TryGetTarget(out ISwcInternalBehavior autosarSwcInternalBehavior, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, new SoftwareComponent(), "ImplementationName' and 'ImplementationUuid"))
            {
                return null;
            }

            // The component type is expected to be the behavior's grandparent; a missing level is
            // an internal error.
            if (autosarSwcInternalBehavior.ParentElement is null
                || autosarSwcInternalBehavior.ParentElement.ParentElement is null)
            {
                new InternalErrorOccuredErrorMessage("IE0093", "autosarSwcInternalBehavior.ParentElement").Submit();
                return null;
            }

            IAtomicSwComponentType autosarAtomicSwComponentType = autosarSwcInternalBehavior.ParentElement.ParentElement as IAtomicSwComponentType;
            // The component type must already have been demanded, so the component import has to
            // run before implementations are demanded.
            if ((autosarAtomicSwComponentType is null)
                || (!DemandedDDObjects.ContainsKey(autosarAtomicSwComponentType)))
            {
                // NvBlock component types return null without an error message; every other
                // missing or undemanded type is reported as an internal error.
                if (!(autosarAtomicSwComponentType is INvBlockSwComponentType))
                {
                    new InternalErrorOccuredErrorMessage("IE0094", "autosarAtomicSwComponentType is NULL or was not demanded").Submit();
                }
                return null;
            }

            SoftwareComponent tlSoftwareComponent = new SoftwareComponent();
            // Connects the new wrapper to the handle of the registered object rather than
            // returning the registered object itself.
            tlSoftwareComponent.ConnectToDDObject(DemandedDDObjects[autosarAtomicSwComponentType].Handle, true);
            return tlSoftwareComponent;
        }

        /// <summary>
        /// Overload for plain type and width setters: the core receives null for both variant-aware
        /// delegates.
        /// </summary>
        public bool TryTransformTrefAsIdt(IAutosarDataType autosarDataTypeTarget, bool dataTypeTargetIsMandatory, DDObject destObj, SetTypeDelegate setTypeDelegate, SetWidthDelegate setWidthDelegate)
        {
            return TryTransformTrefAsIdt(autosarDataTypeTarget, dataTypeTargetIsMandatory, destObj, setTypeDelegate, null, setWidthDelegate, null);
        }

        /// <summary>
        /// Overload for variant-aware setters: the core receives null for both plain delegates.
        /// </summary>
        public bool TryTransformTrefAsIdt(IAutosarDataType autosarDataTypeTarget, bool dataTypeTargetIsMandatory, DDObject destObj, SetTypeWithVariantDelegate setTypeWithVariantDelegate, SetWidthWithVariantDelegate setWidthWithVariantDelegate)
        {
            return TryTransformTrefAsIdt(autosarDataTypeTarget, dataTypeTargetIsMandatory, destObj, null, setTypeWithVariantDelegate, null, setWidthWithVariantDelegate);
        }

        /// <summary>
        /// Overload for objects that take a type but no width: the widths of the type are not
        /// written.
        /// </summary>
        public bool TryTransformTrefAsIdt(IAutosarDataType autosarDataTypeTarget, bool dataTypeTargetIsMandatory, DDObject destObj, SetTypeDelegate setTypeDelegate)
        {
            // Supplies a width delegate that ignores its argument and always returns 0, then
            // forwards to the plain-delegate overload.
            return TryTransformTrefAsIdt(autosarDataTypeTarget, dataTypeTargetIsMandatory, destObj, setTypeDelegate, widths => 0);
        }
    }
}
