/*
 * Builds TargetLink Data Dictionary objects for the V403 AUTOSAR port interface kinds during
 * import, and remembers which DD object belongs to each source AUTOSAR object. Each Create method
 * picks a name from the source short name or a GUID-based default and appends it to the parent's
 * DD path. It then tries to connect to an object already at that path, and keeps, replaces or
 * creates one according to the import strategy captured at construction. A successful result goes
 * into the shared demanded-objects map, which the matching Get method reads, so a Get only finds
 * an object after its Create succeeded or Register was called for it. The class also holds tables
 * that translate AUTOSAR and C++ standard platform type names into base types, and base types into
 * TargetLink type names.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using System.Collections.Generic;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.TargetLink.DDAPI;

    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Maps each source AUTOSAR object to the DD object created or adopted for it. Register and
        /// every successful Create call fill it, and the Get methods read it. A second Add for a
        /// key that is already present throws, so each source object can be stored only once.
        /// </summary>
        private readonly Dictionary<IAutosarObject, DDObject> demandedDDObjects;
        /// <summary>
        /// Stored at construction and exposed only through the ImportTransformation property.
        /// </summary>
        private readonly ImportTransformation localImportTransformation;
        /// <summary>
        /// Stored at construction and exposed through the DefaultValueServer property.
        /// </summary>
        private readonly DefaultValueServer localDefaultValueServer;
        /// <summary>
        /// Import strategy taken from the options when this instance is built. In the methods
        /// shown, only the Overwrite value changes how an existing DD object at the target path is
        /// handled.
        /// </summary>
        private ImportStrategyOption localImportStrategyoption;
        /// <summary>
        /// Starts empty in the constructor; holds variable names as plain strings.
        /// </summary>
        private readonly List<string> variablesNotToBeDeletedAfterImport;

        // this dictionary maps e.g. "UInt16" to its BaseTypeEnum (eg. "Unsigned 16"). 
        readonly Dictionary<string, BaseTypeEnum> dictionaryPlatformTypeName2BaseTypeEnum = new Dictionary<string, BaseTypeEnum>() {
            {"boolean", BaseTypeEnum.Bool},
            {"uint8", BaseTypeEnum.Unsigned_8},
            {"uint16", BaseTypeEnum.Unsigned_16},
            {"uint32", BaseTypeEnum.Unsigned_32},
            {"uint64", BaseTypeEnum.Unsigned_64},
            {"sint8", BaseTypeEnum.Signed_8},
            {"sint16", BaseTypeEnum.Signed_16},
            {"sint32", BaseTypeEnum.Signed_32},
            {"sint64", BaseTypeEnum.Signed_64},
            {"float32", BaseTypeEnum.Float_32},
            {"float64", BaseTypeEnum.Float_64},
            {"void", BaseTypeEnum.Void},
            {"sint8_least", BaseTypeEnum.Signed_8},
            {"sint16_least", BaseTypeEnum.Signed_16},
            {"sint32_least", BaseTypeEnum.Signed_32},
            {"uint8_least", BaseTypeEnum.Unsigned_8},
            {"uint16_least", BaseTypeEnum.Unsigned_16},
            {"uint32_least", BaseTypeEnum.Unsigned_32}
        };

        // this dictionary maps e.g. "uint16_t" to its BaseTypeEnum (eg. "Unsigned 16"). 
        readonly Dictionary<string, BaseTypeEnum> dictionaryStdCppPlatformTypeName2BaseTypeEnum = new Dictionary<string, BaseTypeEnum>() {
            {"bool", BaseTypeEnum.Bool},
            {"uint8_t", BaseTypeEnum.Unsigned_8},
            {"uint16_t", BaseTypeEnum.Unsigned_16},
            {"uint32_t", BaseTypeEnum.Unsigned_32},
            {"uint64_t", BaseTypeEnum.Unsigned_64},
            {"int8_t", BaseTypeEnum.Signed_8},
            {"int16_t", BaseTypeEnum.Signed_16},
            {"int32_t", BaseTypeEnum.Signed_32},
            {"int64_t", BaseTypeEnum.Signed_64},
            {"float", BaseTypeEnum.Float_32},
            {"double", BaseTypeEnum.Float_64},
        };

        // this dictionary maps e.g. "Unsigned 16" to the equivalent TargetLink data type name "UInt16".
        readonly Dictionary<BaseTypeEnum, string> dictionaryBaseTypeEnum2TargetLinkBaseTypeName = new Dictionary<BaseTypeEnum, string>() {
            {BaseTypeEnum.Bool, "Bool"},
            {BaseTypeEnum.Unsigned_8, "UInt8"},
            {BaseTypeEnum.Unsigned_16, "UInt16"},
            {BaseTypeEnum.Unsigned_32, "UInt32"},
            {BaseTypeEnum.Unsigned_64, "UInt64"},
            {BaseTypeEnum.Signed_8, "Int8"},
            {BaseTypeEnum.Signed_16, "Int16"},
            {BaseTypeEnum.Signed_32, "Int32"},
            {BaseTypeEnum.Signed_64, "Int64"},
            {BaseTypeEnum.Float_32, "Float32"},
            {BaseTypeEnum.Float_64, "Float64"},
            {BaseTypeEnum.Void, "Void"}
        };

        // automatically generated typedefs as data type in DD (does not have to be plattform types (eg. Signed_64))
        readonly Dictionary<BaseTypeEnum, Typedef> createdBaseTypes = new Dictionary<BaseTypeEnum, Typedef>();

        /// <summary>
        /// Initial base type for this instance. Through
        /// dictionaryBaseTypeEnum2TargetLinkBaseTypeName, Signed_16 becomes the TargetLink name
        /// "Int16".
        /// </summary>
        BaseTypeEnum defaultBaseType = BaseTypeEnum.Signed_16;

        /// <summary>
        /// Starts empty; holds constant specification names as plain strings.
        /// </summary>
        readonly List<string> constantSpecificationsNamesList = new List<string>();

        /// <summary>
        /// Typedefs keyed by an unsigned 32-bit value; starts empty.
        /// </summary>
        private Dictionary<UInt32, Typedef> associatedTypedefs = new Dictionary<uint, Typedef>();

        /// <summary>
        /// Wires in the transformation and default value server, creates an empty demanded-objects
        /// map and an empty variable list, and captures the import strategy.
        /// </summary>
        internal ImportDemandingServer(
            ImportTransformation iT,
            DefaultValueServer DVS)
        {
            this.localImportTransformation = iT;
            this.localDefaultValueServer = DVS;
            this.demandedDDObjects = new System.Collections.Generic.Dictionary<torneTec.DomainClasses.Autosar.Foundation.IAutosarObject, torneTec.TargetLink.DDAPI.DDObject>();
            // The strategy is read once here from Options.GetOptions(). Every Create call on this
            // instance therefore uses the value that was current when the instance was built.
            this.localImportStrategyoption = Options.GetOptions().ImportStrategy;
            this.variablesNotToBeDeletedAfterImport = new System.Collections.Generic.List<string>();
        }

        /// <summary>
        /// Read-only access to the server passed to the constructor.
        /// </summary>
        private DefaultValueServer DefaultValueServer
        {
            get
            {
                return this.localDefaultValueServer;
            }
        }

        /// <summary>
        /// Read-only access to the transformation passed to the constructor.
        /// </summary>
        private ImportTransformation ImportTransformation
        {
            get
            {
                return this.localImportTransformation;
            }
        }

        /// <summary>
        /// Exposes the map as IDictionary, so Register, the Create methods and the Get methods all
        /// use the same instance.
        /// </summary>
        private IDictionary<IAutosarObject, DDObject> DemandedDDObjects
        {
            get
            {
                return this.demandedDDObjects;
            }
        }

        /// <summary>
        /// Returns the strategy captured in the constructor, not the current option value.
        /// </summary>
        private ImportStrategyOption ImportStrategy
        {
            get
            {
                return this.localImportStrategyoption;
            }
        }

        /// <summary>
        /// Stores a DD object made elsewhere so the Get methods can find it. Dictionary.Add throws
        /// ArgumentNullException for a null srcObj. It throws ArgumentException if srcObj is
        /// already mapped, for example after a successful Create for the same object.
        /// </summary>
        internal void Register(IAutosarObject srcObj, DDObject destObj)
        {
            this.DemandedDDObjects.Add(srcObj, destObj);
        }

        /// <summary>
        /// Returns the DD sender-receiver interface for srcObj under the DD object with
        /// parentHandle, or null when the final error code is not OK. On success with a non-null
        /// srcObj, the result is also recorded for GetSenderReceiverInterface.
        /// </summary>
        internal SenderReceiverInterface CreateSenderReceiverInterface(torneTec.DomainClasses.Autosar.V403.ISenderReceiverInterface srcObj, uint parentHandle)
        {
            ushort localErrorCode = System.Convert.ToUInt16(0);
            SenderReceiverInterface newDDObj = null;
            string newName = string.Empty;

            // A null source and a source with a null or empty short name both fall back to a
            // generated name; otherwise the short name is used exactly as given.
            if ((object)srcObj == null || (String.IsNullOrEmpty(srcObj.ShortName)))
            {           
                // Fills the default-name template with the kind label and a new GUID whose hyphens
                // are replaced by underscores. Each call therefore produces a different name.
                newName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "SenderReceiverInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                newName = srcObj.ShortName;
            }        
           
            // determine the full path to the new DD object to be created                  
            DDObject targetParent = new DDObject(parentHandle);           
            // Joins the parent's DD path and the name with a slash. For example, parent path
            // "/Pool/Interfaces" and name "SpeedIf" give "/Pool/Interfaces/SpeedIf".
            System.Text.StringBuilder newObjPath = new System.Text.StringBuilder();
            newObjPath.Append(targetParent.Path);
            newObjPath.Append("/");
            newObjPath.Append(newName);           
            
            // try to load DD object
            newDDObj = new SenderReceiverInterface();
            // The typed connect decides the branch. OK means an object of this kind is already at
            // the path. _DD_ERROR_OBJECT_NOT_FOUND means nothing is there.
            // _DD_ERROR_OBJECT_IDS_DIFFERENT is handled by connecting a generic DDObject to the
            // same path. Any other code matches no branch and ends in null.
            localErrorCode = newDDObj.ConnectToDDObject(newObjPath.ToString(), true);
            // Without Overwrite, the connected existing object is kept as the result. The code
            // stays OK, so it is registered and returned unchanged.
            if (localErrorCode == ApiResult.OK)
            {
                // DD object exists - check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete DD object
                    newDDObj.Delete();
                    // and create a new one
                    newDDObj = new SenderReceiverInterface(
                        newName,
                        parentHandle,
                        ref localErrorCode, true);
                }
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // not found -> create the DD object
                newDDObj = new SenderReceiverInterface(
                    newName,
                    parentHandle,
                    ref localErrorCode, true);
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete it and create a new one
                    DDObject old = new DDObject();
                    // A generic DDObject is used because the typed connect did not succeed. If
                    // this connect also fails, its code is kept, nothing is deleted or created,
                    // and the method returns null.
                    localErrorCode = old.ConnectToDDObject(newObjPath.ToString(), true);
                    if (localErrorCode == ApiResult.OK)
                    {
                        old.Delete();
                        // The constructor reports its own outcome through localErrorCode, which
                        // the final check reads.
                        newDDObj = new SenderReceiverInterface(newName, parentHandle, ref localErrorCode, true);
                    }
                }
                else
                {
                    DDObject old = new DDObject();
                    old.ConnectToDDObject(newObjPath.ToString(), true);
                    // localErrorCode still holds the IDS_DIFFERENT code here, so after the
                    // mismatch message is submitted the method returns null and registers nothing.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(old, srcObj.ShortName).Submit();
                }
            }

            // Every creation path reports through the same ref error code, so this one check
            // covers them all. For example, NOT_FOUND followed by a constructor that sets OK
            // yields a registered object, while a constructor that sets an error yields null.
            if (localErrorCode != ApiResult.OK)
            {
                newDDObj = null;
            }
            else if (srcObj != null)
            {
                // An object made for a null source is returned but not stored, because there is no
                // key. A second successful Create for the same srcObj throws from Add.
                DemandedDDObjects.Add(srcObj, newDDObj);
            }

            return newDDObj;
        }

        /// <summary>
        /// Returns only what a Create or Register stored for this exact source object. A null or
        /// unknown srcObj gives null, and the as cast also gives null if the stored entry is a
        /// different DD kind.
        /// </summary>
        internal SenderReceiverInterface GetSenderReceiverInterface(torneTec.DomainClasses.Autosar.V403.ISenderReceiverInterface srcObj)
        {
            SenderReceiverInterface result = null;
            DDObject newObj;
            if ((srcObj != null) && (DemandedDDObjects.TryGetValue(srcObj, out newObj)))
            {   
                result = newObj as SenderReceiverInterface;
            }

            return result;
        }

        /// <summary>
        /// Same keep, replace or create decision as the sender-receiver version, applied to
        /// non-volatile data interfaces, with "NvDataInterface" as the label in a generated default
        /// name.
        /// </summary>
        internal NvDataInterface CreateNvDataInterface(torneTec.DomainClasses.Autosar.V403.INvDataInterface srcObj, uint parentHandle)
        {
            ushort localErrorCode = System.Convert.ToUInt16(0);
            NvDataInterface newDDObj = null;
            string newName = string.Empty;

            if ( (object)srcObj == null || (String.IsNullOrEmpty(srcObj.ShortName)))
            {
                // Only reached for a null source or an empty short name; the GUID part keeps
                // generated names from colliding between calls.
                newName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "NvDataInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                newName = srcObj.ShortName;
            }
           
            // determine the full path to the new DD object to be created                  
            DDObject targetParent = new DDObject(parentHandle);          
            // The new object's path is always the parent's path plus one segment, so newName must
            // not be empty; the fallback above guarantees that.
            System.Text.StringBuilder newObjPath = new System.Text.StringBuilder();
            newObjPath.Append(targetParent.Path);
            newObjPath.Append("/");
            newObjPath.Append(newName);
            
            // try to load DD object
            newDDObj = new NvDataInterface();
            // The result of this connect alone selects one of the three branches below; on OK,
            // newDDObj already refers to the existing object.
            localErrorCode = newDDObj.ConnectToDDObject(newObjPath.ToString(), true);
            if (localErrorCode == ApiResult.OK)
            {
                // DD object exists - check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete DD object
                    newDDObj.Delete();
                    // and create a new one
                    newDDObj = new NvDataInterface(
                        newName,
                        parentHandle,
                        ref localErrorCode, true);
                }
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // not found -> create the DD object
                newDDObj = new NvDataInterface(
                    newName,
                    parentHandle,
                    ref localErrorCode, true);
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete it and create a new one
                    DDObject old = new DDObject();
                    // If the generic connect returns anything but OK, that code becomes the final
                    // result and the method returns null.
                    localErrorCode = old.ConnectToDDObject(newObjPath.ToString(), true);
                    if (localErrorCode == ApiResult.OK)
                    {
                        old.Delete();
                        newDDObj = new NvDataInterface(newName, parentHandle, ref localErrorCode, true);
                    }
                }
                else
                {
                    // The generic object is connected only to pass it to the mismatch message; its
                    // connect result is not checked.
                    DDObject old = new DDObject();
                    old.ConnectToDDObject(newObjPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(old, srcObj.ShortName).Submit();
                }
            }

            // Any non-OK code from connect or constructor discards newDDObj, so callers never
            // receive a partly connected object.
            if (localErrorCode != ApiResult.OK)
            {
                newDDObj = null;
            }
            else if (srcObj != null)
            {
                // Registering here makes the interface visible to GetNvDataInterface for the rest
                // of the import.
                DemandedDDObjects.Add(srcObj, newDDObj);
            }

            return newDDObj;
        }

        /// <summary>
        /// Looks up the map filled by CreateNvDataInterface or Register; it never connects to or
        /// creates a DD object itself.
        /// </summary>
        internal NvDataInterface GetNvDataInterface(torneTec.DomainClasses.Autosar.V403.INvDataInterface srcObj)
        {
            NvDataInterface result = null;
            DDObject newObj;
            if ((srcObj != null) && (DemandedDDObjects.TryGetValue(srcObj, out newObj)))
            {
                result = newObj as NvDataInterface;
            }

            return result;
        }

        /// <summary>
        /// Creates or adopts the DD client-server interface for srcObj, following the same strategy
        /// rules. "ClientServerInterface" is the label in a generated default name.
        /// </summary>
        internal ClientServerInterface CreateClientServerInterface(torneTec.DomainClasses.Autosar.V403.IClientServerInterface srcObj, uint parentHandle)
        {
            ushort localErrorCode = System.Convert.ToUInt16(0);
            ClientServerInterface newDDObj = null;
            string newName = string.Empty;

            if ((object)srcObj == null || (String.IsNullOrEmpty(srcObj.ShortName)))
            {
                // A GUID-based name is used when there is no usable short name, so two unnamed
                // sources under one parent get separate objects.
                newName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ClientServerInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                newName = srcObj.ShortName;
            }

            // determine the full path to the new DD object to be created                  
            DDObject targetParent = new DDObject(parentHandle);           
            // The path is built from the parent's current Path property, so it follows wherever
            // that parent sits in the DD.
            System.Text.StringBuilder newObjPath = new System.Text.StringBuilder();
            newObjPath.Append(targetParent.Path);
            newObjPath.Append("/");
            newObjPath.Append(newName);
            
            // try to load DD object
            newDDObj = new ClientServerInterface();
            // A typed connect succeeding means an existing client-server interface can be reused
            // without any change when the strategy is not Overwrite.
            localErrorCode = newDDObj.ConnectToDDObject(newObjPath.ToString(), true);
            if (localErrorCode == ApiResult.OK)
            {
                // DD object exists - check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete DD object
                    newDDObj.Delete();
                    // and create a new one
                    newDDObj = new ClientServerInterface(
                        newName,
                        parentHandle,
                        ref localErrorCode, true);
                }
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // not found -> create the DD object
                newDDObj = new ClientServerInterface(
                    newName,
                    parentHandle,
                    ref localErrorCode, true);
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete it and create a new one
                    DDObject old = new DDObject();
                    // Overwrite with a mismatching object at the path deletes that object through
                    // a generic connection before recreating it with the same name.
                    localErrorCode = old.ConnectToDDObject(newObjPath.ToString(), true);
                    if (localErrorCode == ApiResult.OK)
                    {
                        old.Delete();
                        newDDObj = new ClientServerInterface(newName, parentHandle, ref localErrorCode, true);
                    }
                }
                else
                {
                    DDObject old = new DDObject();
                    old.ConnectToDDObject(newObjPath.ToString(), true);
                    // Reports that the AUTOSAR object and the DD object at this path do not match,
                    // passing the DD object that was found and the source short name.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(old, srcObj.ShortName).Submit();
                }
            }

            // Leaves newDDObj null on failure, so a caller cannot tell a connect failure from a
            // creation failure by the return value alone.
            if (localErrorCode != ApiResult.OK)
            {
                newDDObj = null;
            }
            else if (srcObj != null)
            {
                // Stores the mapping keyed by the source interface object itself, not by its name.
                DemandedDDObjects.Add(srcObj, newDDObj);
            }

            return newDDObj;
        }

        /// <summary>
        /// Returns the stored client-server interface for srcObj, or null if none was stored or the
        /// stored DD object has another type.
        /// </summary>
        internal ClientServerInterface GetClientServerInterface(torneTec.DomainClasses.Autosar.V403.IClientServerInterface srcObj)
        {
            // try to find 
            ClientServerInterface result = null;
            DDObject newObj;
            if ((srcObj != null) && (DemandedDDObjects.TryGetValue(srcObj, out newObj)))
            {
                result = newObj as ClientServerInterface;
            }

            return result;
        }

        /// <summary>
        /// Creates or adopts the DD mode-switch interface for srcObj under the given parent,
        /// following the import strategy. "ModeSwitchInterface" is the label in a generated default
        /// name.
        /// </summary>
        internal ModeSwitchInterface CreateModeSwitchInterface(torneTec.DomainClasses.Autosar.V403.IModeSwitchInterface srcObj, uint parentHandle)
        {
            ushort localErrorCode = System.Convert.ToUInt16(0);
            ModeSwitchInterface newDDObj = null;
            string newName = string.Empty;

            if ((object)srcObj == null || (String.IsNullOrEmpty(srcObj.ShortName)))
            {
                newName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ModeSwitchInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                newName = srcObj.ShortName;
            }
           
            // determine the full path to the new DD object to be created                  
            DDObject targetParent = new DDObject(parentHandle);           
            System.Text.StringBuilder newObjPath = new System.Text.StringBuilder();
            newObjPath.Append(targetParent.Path);
            newObjPath.Append("/");
            newObjPath.Append(newName);
            
            // try to load DD object
            newDDObj = new ModeSwitchInterface();
            // Outcome codes from this connect are compared with ApiResult.OK and two ErrorCodes
            // constants; they are not treated as flags.
            localErrorCode = newDDObj.ConnectToDDObject(newObjPath.ToString(), true);
            if (localErrorCode == ApiResult.OK)
            {
                // DD object exists - check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete DD object
                    newDDObj.Delete();
                    // and create a new one
                    newDDObj = new ModeSwitchInterface(
                        newName,
                        parentHandle,
                        ref localErrorCode, true);
                }
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // not found -> create the DD object
                newDDObj = new ModeSwitchInterface(
                    newName,
                    parentHandle,
                    ref localErrorCode, true);
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete it and create a new one
                    DDObject old = new DDObject();
                    // Only an OK from this generic connect leads to deletion and recreation;
                    // otherwise the object at the path stays untouched.
                    localErrorCode = old.ConnectToDDObject(newObjPath.ToString(), true);
                    if (localErrorCode == ApiResult.OK)
                    {
                        old.Delete();
                        newDDObj = new ModeSwitchInterface(newName, parentHandle, ref localErrorCode, true);
                    }
                }
                else
                {
                    DDObject old = new DDObject();
                    old.ConnectToDDObject(newObjPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(old, srcObj.ShortName).Submit();
                }
            }

            // At this point localErrorCode holds the last code set by a connect or a constructor
            // along the chosen branch.
            if (localErrorCode != ApiResult.OK)
            {
                newDDObj = null;
            }
            else if (srcObj != null)
            {
                // Success with a source object always ends in a map entry, whether the DD object
                // was reused, replaced or newly created.
                DemandedDDObjects.Add(srcObj, newDDObj);
            }

            return newDDObj;
        }

        /// <summary>
        /// Returns the mode-switch interface stored for srcObj, or null when srcObj is null, was
        /// never stored, or maps to another DD kind.
        /// </summary>
        internal ModeSwitchInterface GetModeSwitchInterface(torneTec.DomainClasses.Autosar.V403.IModeSwitchInterface srcObj)
        {
		    ModeSwitchInterface result = null;
            DDObject newObj;
           	if ((srcObj != null) && (DemandedDDObjects.TryGetValue(srcObj, out newObj)))
            {
				result = newObj as ModeSwitchInterface;
			}

			return result;
        }

        /// <summary>
        /// Maps an AUTOSAR parameter interface to a DD CalPrmInterface, following the same strategy
        /// rules. "ParameterInterface" is the label in a generated default name.
        /// </summary>
        internal CalPrmInterface CreateCalPrmInterface(torneTec.DomainClasses.Autosar.V403.IParameterInterface srcObj, uint parentHandle)
        {
            ushort localErrorCode = System.Convert.ToUInt16(0);
            CalPrmInterface newDDObj = null;
            string newName = string.Empty;

            if ((object)srcObj == null || (String.IsNullOrEmpty(srcObj.ShortName)))
            {                   
                // The label given to the template names the AUTOSAR kind, ParameterInterface, not
                // the DD class CalPrmInterface.
                newName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ParameterInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                newName = srcObj.ShortName;
            }
            
            // determine the full path to the new DD object to be created                  
            DDObject targetParent = new DDObject(parentHandle);           
            System.Text.StringBuilder newObjPath = new System.Text.StringBuilder();
            newObjPath.Append(targetParent.Path);
            newObjPath.Append("/");
            newObjPath.Append(newName);
            
            // try to load DD object
            newDDObj = new CalPrmInterface();
            // Connecting a typed CalPrmInterface checks both that an object exists at the path and
            // that it is of this kind.
            localErrorCode = newDDObj.ConnectToDDObject(newObjPath.ToString(), true);
            if (localErrorCode == ApiResult.OK)
            {
                // DD object exists - check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete DD object
                    newDDObj.Delete();
                    // and create a new one
                    newDDObj = new CalPrmInterface(
                        newName,
                        parentHandle,
                        ref localErrorCode, true);
                }
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // not found -> create the DD object
                newDDObj = new CalPrmInterface(
                    newName,
                    parentHandle,
                    ref localErrorCode, true);
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete it and create a new one
                    DDObject old = new DDObject();
                    localErrorCode = old.ConnectToDDObject(newObjPath.ToString(), true);
                    if (localErrorCode == ApiResult.OK)
                    {
                        old.Delete();
                        // The new object is created under parentHandle with the same name that the
                        // deleted object had.
                        newDDObj = new CalPrmInterface(newName, parentHandle, ref localErrorCode, true);
                    }
                }
                else
                {
                    DDObject old = new DDObject();
                    old.ConnectToDDObject(newObjPath.ToString(), true);
                    // Without Overwrite, the mismatching DD object is left in place and only
                    // reported.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(old, srcObj.ShortName).Submit();
                }
            }

            if (localErrorCode != ApiResult.OK)
            {
                newDDObj = null;
            }
            else if (srcObj != null)
            {
                // Keyed by the parameter interface, so GetCalPrmInterface must be called with the
                // same source object instance.
                DemandedDDObjects.Add(srcObj, newDDObj);
            }

            return newDDObj;
        }

        /// <summary>
        /// Returns the CalPrmInterface stored for this parameter interface, or null if nothing
        /// suitable was stored.
        /// </summary>
        internal CalPrmInterface GetCalPrmInterface(torneTec.DomainClasses.Autosar.V403.IParameterInterface srcObj)
        {
		    CalPrmInterface result = null;
            DDObject newObj;
           	if ((srcObj != null) && (DemandedDDObjects.TryGetValue(srcObj, out newObj)))
            {
				result = newObj as CalPrmInterface;
			}

			return result;
        }

        /// <summary>
        /// Creates or adopts the DD service interface for srcObj under the given parent, following
        /// the same strategy rules. "ServiceInterface" is the label in a generated default name.
        /// </summary>
        internal ServiceInterface CreateServiceInterface(torneTec.DomainClasses.Autosar.V403.IServiceInterface srcObj, uint parentHandle)
        {
            ushort localErrorCode = System.Convert.ToUInt16(0);
            ServiceInterface newDDObj = null;
            string newName = string.Empty;

             if ((object)srcObj == null || (String.IsNullOrEmpty(srcObj.ShortName)))
            {                   
                newName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ServiceInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                newName = srcObj.ShortName;
            }
           
            // determine the full path to the new DD object to be created                  
            DDObject targetParent = new DDObject(parentHandle);           
            System.Text.StringBuilder newObjPath = new System.Text.StringBuilder();
            newObjPath.Append(targetParent.Path);
            newObjPath.Append("/");
            newObjPath.Append(newName);
            
            // try to load DD object
            newDDObj = new ServiceInterface();
            // OK keeps or replaces the existing service interface, NOT_FOUND creates one,
            // IDS_DIFFERENT deletes and recreates or reports, and any other code leads to null.
            localErrorCode = newDDObj.ConnectToDDObject(newObjPath.ToString(), true);
            if (localErrorCode == ApiResult.OK)
            {
                // DD object exists - check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete DD object
                    newDDObj.Delete();
                    // and create a new one
                    newDDObj = new ServiceInterface(
                        newName,
                        parentHandle,
                        ref localErrorCode, true);
                }
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // not found -> create the DD object
                newDDObj = new ServiceInterface(
                    newName,
                    parentHandle,
                    ref localErrorCode, true);
            }
            else if (localErrorCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // check import strategy
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // delete it and create a new one
                    DDObject old = new DDObject();
                    localErrorCode = old.ConnectToDDObject(newObjPath.ToString(), true);
                    if (localErrorCode == ApiResult.OK)
                    {
                        old.Delete();
                        // Recreation after deleting the mismatching object; the constructor's code
                        // decides between registration and null below.
                        newDDObj = new ServiceInterface(newName, parentHandle, ref localErrorCode, true);
                    }
                }
                else
                {
                    DDObject old = new DDObject();
                    old.ConnectToDDObject(newObjPath.ToString(), true);
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(old, srcObj.ShortName).Submit();
                }
            }

            // Failure leaves the map untouched, so a later Create for the same srcObj can still
            // add an entry.
            if (localErrorCode != ApiResult.OK)
            {
                newDDObj = null;
            }
            else if (srcObj != null)
            {
                DemandedDDObjects.Add(srcObj, newDDObj);
            }

            return newDDObj;
        }

        /// <summary>
        /// Returns the service interface stored for srcObj, or null when there is none or the
        /// stored object is not a ServiceInterface.
        /// </summary>
        internal ServiceInterface GetServiceInterface(torneTec.DomainClasses.Autosar.V403.IServiceInterface srcObj)
        {
		    ServiceInterface result = null;
            DDObject newObj;
           	if ((srcObj != null) && (DemandedDDObjects.TryGetValue(srcObj, out newObj)))
            {
				result = newObj as ServiceInterface;
			}

			return result;
        }
    }
}
