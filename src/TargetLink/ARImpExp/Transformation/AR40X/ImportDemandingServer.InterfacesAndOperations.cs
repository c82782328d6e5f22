/*
 * Maps imported source elements to DD objects under a given parent handle: persistency key-value
 * storage interfaces, diagnostic routine and data identifier interfaces, client-server operations,
 * application errors, argument data prototypes, port groups and implementation data type elements.
 * Each Create method derives a name and builds the child path from the parent's path. It then
 * probes that path and keeps, replaces, creates or rejects the object depending on the connect
 * status and ImportStrategy. A successful result is stored in the shared DemandedDDObjects map,
 * keyed by the source object, and the matching Get method reads that map back. A Get call
 * therefore returns null for any source object whose Create call has not run or did not succeed.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System.Collections.Generic;
    using System.Text;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.TargetLink.DDAPI;
    using ApplicationError = torneTec.TargetLink.DDAPI.ApplicationError;
    using PortGroup = torneTec.TargetLink.DDAPI.PortGroup;
    using DiagnosticDataIdentifierInterface = torneTec.TargetLink.DDAPI.DiagnosticDataIdentifierInterface;
    using DiagnosticRoutineInterface = torneTec.TargetLink.DDAPI.DiagnosticRoutineInterface;

    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Returns the DD object for srcObj under parentHandle, or null if the DD steps end with a
        /// nonzero status. The status itself is not returned, so callers can only test for null. If
        /// ImportStrategy is not Overwrite, an existing object with the same id is kept as it is
        /// and is not rebuilt.
        /// </summary>
        internal PersistencyKeyValueDatabaseInterface CreatePersistencyKeyValueDatabaseInterface(IPersistencyKeyValueStorageInterface srcObj,
            uint parentHandle)
        {
            // result carries the DD status through every branch. 0 means success, and its final
            // value alone decides whether dstObj is returned and registered.
            ushort result = 0;
            PersistencyKeyValueDatabaseInterface dstObj = null;
            string name = string.Empty;
            // A null source object or an empty ShortName falls back to a generated name, so the DD
            // object still gets a name.
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // The template receives the element kind and a fresh GUID whose hyphens become
                // underscores. Because the GUID is new on every call, a re-import of an unnamed
                // element will not find the object generated by an earlier import.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PersistencyKeyValueStorageInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            // Only the parent's path is used. The child path is that path, a slash and the name: a
            // parent path "/Pool/A" and a ShortName "Kv" give "/Pool/A/Kv".
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new PersistencyKeyValueDatabaseInterface();
            // The typed object is connected first to probe the path. The returned status selects
            // the branch below, and on 0 dstObj already refers to the existing object.
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The existing object is deleted before the constructor runs, so the
                    // replacement is created at the same path, and the constructor writes its own
                    // status into result. Without Overwrite this block is skipped, and the
                    // connected existing object is returned and registered unchanged.
                    dstObj.Delete();
                    dstObj = new PersistencyKeyValueDatabaseInterface(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // The constructor creates the object under parentHandle with the derived name. Any
                // nonzero status it reports makes the method return null.
                dstObj = new PersistencyKeyValueDatabaseInterface(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Only Overwrite may remove an object whose id differs. Any other strategy leaves
                // the DD untouched and reports the clash instead.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // A plain DDObject connects to whatever sits at the path so that it can be
                    // deleted. If this connect fails, result keeps that code and nothing is
                    // created.
                    DDObject oldObj = new DDObject();
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        oldObj.Delete();
                        dstObj = new PersistencyKeyValueDatabaseInterface(name, parentHandle, ref result);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    // In this branch result stays _DD_ERROR_OBJECT_IDS_DIFFERENT, so after the
                    // message is submitted the method still returns null and registers nothing.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            // Any status other than 0 discards dstObj, including codes that no branch above
            // handles. At that point dstObj may still hold a typed object that failed to connect
            // or to be created.
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                // This entry, keyed by srcObj, is what the matching Get method reads. Only
                // successful results are stored.
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// Looks up the object registered by CreatePersistencyKeyValueDatabaseInterface. Three
        /// cases give null: a null srcObj, an unregistered one, and an entry of another DD type,
        /// the last through the as cast.
        /// </summary>
        internal PersistencyKeyValueDatabaseInterface GetPersistencyKeyValueDatabaseInterface(IPersistencyKeyValueStorageInterface srcObj)
        {
            PersistencyKeyValueDatabaseInterface dstObj = null;
            // TryGetValue runs only for a non-null key. Its out value is typed as the base
            // DDObject, which is why the cast below is needed.
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as PersistencyKeyValueDatabaseInterface;
            }
            return dstObj;
        }

        /// <summary>
        /// Uses the same probe, keep, replace or create flow as
        /// CreatePersistencyKeyValueDatabaseInterface, here for a diagnostic routine interface.
        /// DiagnosticRoutineInterface is the DDAPI type bound by the alias at the top of the file.
        /// </summary>
        internal DiagnosticRoutineInterface CreateDiagnosticRoutineInterface(IDiagnosticRoutineInterface srcObj,
            uint parentHandle)
        {
            ushort result = 0;
            DiagnosticRoutineInterface dstObj = null;
            string name = string.Empty;
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Each method passes its own kind label to the template. The GUID alone already
                // makes every generated name new.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "DiagnosticRoutineInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new DiagnosticRoutineInterface();
            // This status picks the branch. For example, _DD_ERROR_OBJECT_NOT_FOUND leads straight
            // to construction, while 0 without Overwrite keeps the existing routine interface as
            // dstObj.
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    dstObj.Delete();
                    dstObj = new DiagnosticRoutineInterface(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                dstObj = new DiagnosticRoutineInterface(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject oldObj = new DDObject();
                    // If this generic connect fails, the old object stays in place and its status
                    // becomes the method's failure status.
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        oldObj.Delete();
                        dstObj = new DiagnosticRoutineInterface(name, parentHandle, ref result);
                    }
                }
                else
                {
                    // The object at the path is connected only so that the message can refer to
                    // it. The status of this connect is not checked.
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            // For example, a nonzero code left by the constructor arrives here and turns into a
            // null return.
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                // From here on, the new or kept object is visible to
                // GetDiagnosticRoutineInterface.
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// Returns null until CreateDiagnosticRoutineInterface has succeeded for the same srcObj
        /// key.
        /// </summary>
        internal DiagnosticRoutineInterface GetDiagnosticRoutineInterface(IDiagnosticRoutineInterface srcObj)
        {
            DiagnosticRoutineInterface dstObj = null;
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as DiagnosticRoutineInterface;
            }
            return dstObj;
        }

        /// <summary>
        /// Creates or reuses the DD object for a diagnostic data identifier interface under
        /// parentHandle. The outcome rules are the same: a DD object on status 0, otherwise null
        /// and no registration.
        /// </summary>
        internal DiagnosticDataIdentifierInterface CreateDiagnosticDataIdentifierInterface(IDiagnosticDataIdentifierInterface srcObj,
            uint parentHandle)
        {
            ushort result = 0;
            DiagnosticDataIdentifierInterface dstObj = null;
            string name = string.Empty;
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "DiagnosticDataIdentifierInterface", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new DiagnosticDataIdentifierInterface();
            // On status 0 dstObj already wraps the existing object, and that is what the method
            // returns when ImportStrategy is not Overwrite.
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Deletion goes through the typed object connected above, since its id
                    // matched. Only the id-mismatch branch needs a separate plain DDObject.
                    dstObj.Delete();
                    dstObj = new DiagnosticDataIdentifierInterface(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // The constructor's status replaces the NOT_FOUND code, so 0 here means the new
                // object exists.
                dstObj = new DiagnosticDataIdentifierInterface(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject oldObj = new DDObject();
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        oldObj.Delete();
                        dstObj = new DiagnosticDataIdentifierInterface(name, parentHandle, ref result);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                // Registration happens once per successful call, keyed by the source element.
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// The as cast turns an entry of a different DD type under this key into null rather than
        /// an exception.
        /// </summary>
        internal DiagnosticDataIdentifierInterface GetDiagnosticDataIdentifierInterface(IDiagnosticDataIdentifierInterface srcObj)
        {
            DiagnosticDataIdentifierInterface dstObj = null;
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as DiagnosticDataIdentifierInterface;
            }
            return dstObj;
        }

        /// <summary>
        /// Maps a client-server operation to a DD Operation object under the given parent handle.
        /// The name, path and status handling match the other Create methods.
        /// </summary>
        internal Operation CreateOperation(IClientServerOperation srcObj,
            uint parentHandle)
        {
            ushort result = 0;
            Operation dstObj = null;
            string name = string.Empty;
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Unnamed operations get the label "ClientServerOperation" in the template, not
                // "Operation", because the label follows the source element kind.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ClientServerOperation", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new Operation();
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    dstObj.Delete();
                    dstObj = new Operation(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                dstObj = new Operation(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The mismatched object is replaced only under Overwrite. Otherwise the operation
                // is not imported and null is returned.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject oldObj = new DDObject();
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        oldObj.Delete();
                        dstObj = new Operation(name, parentHandle, ref result);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// Returns the Operation registered for this client-server operation, or null.
        /// </summary>
        internal Operation GetOperation(IClientServerOperation srcObj)
        {
            Operation dstObj = null;
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as Operation;
            }
            return dstObj;
        }

        /// <summary>
        /// ApplicationError here is the DDAPI type bound by the alias at the top, while srcObj is
        /// the source-model error. The flow matches the other Create methods.
        /// </summary>
        internal ApplicationError CreateApplicationError(IApplicationError srcObj,
            uint parentHandle)
        {
            ushort result = 0;
            ApplicationError dstObj = null;
            string name = string.Empty;
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ApplicationError", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new ApplicationError();
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    dstObj.Delete();
                    dstObj = new ApplicationError(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                dstObj = new ApplicationError(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject oldObj = new DDObject();
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        // The old object is deleted before the constructor runs. A nonzero
                        // constructor status therefore leads to a null return even though the old
                        // object is already gone.
                        oldObj.Delete();
                        dstObj = new ApplicationError(name, parentHandle, ref result);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// Returns the registered ApplicationError, or null for an unknown or null source error.
        /// </summary>
        internal ApplicationError GetApplicationError(IApplicationError srcObj)
        {
            ApplicationError dstObj = null;
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as ApplicationError;
            }
            return dstObj;
        }

        /// <summary>
        /// Maps an argument data prototype to an OperationArgument under parentHandle, following
        /// the same probe, keep, replace or create steps.
        /// </summary>
        internal OperationArgument CreateOperationArgument(IArgumentDataPrototype srcObj,
            uint parentHandle)
        {
            ushort result = 0;
            OperationArgument dstObj = null;
            string name = string.Empty;
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // The label "ArgumentDataPrototype" names the source kind in generated names.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ArgumentDataPrototype", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new OperationArgument();
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    dstObj.Delete();
                    dstObj = new OperationArgument(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                dstObj = new OperationArgument(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject oldObj = new DDObject();
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        oldObj.Delete();
                        dstObj = new OperationArgument(name, parentHandle, ref result);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    // The submitted message names srcObj.ShortName and the connected DD object. No
                    // OperationArgument is created for this element.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// Returns the OperationArgument registered for this argument prototype, or null.
        /// </summary>
        internal OperationArgument GetOperationArgument(IArgumentDataPrototype srcObj)
        {
            OperationArgument dstObj = null;
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as OperationArgument;
            }
            return dstObj;
        }

        /// <summary>
        /// Maps a source port group to the DDAPI PortGroup type bound by the alias, with the same
        /// steps as the other Create methods.
        /// </summary>
        internal PortGroup CreatePortGroup(IPortGroup srcObj,
            uint parentHandle)
        {
            ushort result = 0;
            PortGroup dstObj = null;
            string name = string.Empty;
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PortGroup", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new PortGroup();
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // In the same-id case the connected PortGroup itself is deleted, and a new one
                    // is then constructed with the same name.
                    dstObj.Delete();
                    dstObj = new PortGroup(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                dstObj = new PortGroup(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject oldObj = new DDObject();
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        oldObj.Delete();
                        dstObj = new PortGroup(name, parentHandle, ref result);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            // Only a zero status reaches the else branch, and the returned object is then also in
            // DemandedDDObjects.
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// Returns the PortGroup registered for this source port group, or null.
        /// </summary>
        internal PortGroup GetPortGroup(IPortGroup srcObj)
        {
            PortGroup dstObj = null;
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as PortGroup;
            }
            return dstObj;
        }

        /// <summary>
        /// Maps an implementation data type element to a DD Typedef under parentHandle. The name,
        /// path and status rules are the same as in the methods above.
        /// </summary>
        internal Typedef CreateTypedef(IImplementationDataTypeElement srcObj,
            uint parentHandle)
        {
            ushort result = 0;
            Typedef dstObj = null;
            string name = string.Empty;
            if (srcObj is null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Unnamed elements get the label "ImplementationDataTypeElement" plus a fresh
                // GUID.
                name = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "ImplementationDataTypeElement", System.Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                name = srcObj.ShortName;
            }
            DDObject parentObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentObj.Path);
            path.Append("/");
            path.Append(name);
            dstObj = new Typedef();
            result = dstObj.ConnectToDDObject(path.ToString());
            // The DD object of the TargetLink Data Dictionary does already exist and has the same id.
            if (result == 0)
            {
                // Replace the existing TargetLink DD Object with the demanded one from the import file.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    dstObj.Delete();
                    dstObj = new Typedef(name, parentHandle, ref result);
                }
            }
            // The demanded object does not yet exist in the TargetLink Data Dictionary.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                dstObj = new Typedef(name, parentHandle, ref result);
            }
            // The DD object of the TargetLink Data Dictionary does already exist, but has another id.
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject oldObj = new DDObject();
                    result = oldObj.ConnectToDDObject(path.ToString());
                    if (result == 0)
                    {
                        oldObj.Delete();
                        dstObj = new Typedef(name, parentHandle, ref result);
                    }
                }
                else
                {
                    DDObject obj = new DDObject();
                    obj.ConnectToDDObject(path.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(obj, srcObj.ShortName).Submit();
                }
            }
            // As in every Create method here, a failed step yields null and leaves
            // DemandedDDObjects without an entry for srcObj.
            if (result != 0)
            {
                dstObj = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, dstObj);
            }
            return dstObj;
        }

        /// <summary>
        /// Returns the Typedef registered for the element, or null when none was registered or the
        /// entry is not a Typedef.
        /// </summary>
        internal Typedef GetTypedef(IImplementationDataTypeElement srcObj)
        {
            Typedef dstObj = null;
            if (srcObj is not null && DemandedDDObjects.TryGetValue(srcObj, out DDObject obj))
            {
                dstObj = obj as Typedef;
            }
            return dstObj;
        }

    }
}
