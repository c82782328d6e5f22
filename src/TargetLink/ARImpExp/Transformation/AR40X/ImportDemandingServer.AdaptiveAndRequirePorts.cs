/*
 * Creates or reuses Data Dictionary port objects for AUTOSAR provide and require port prototypes
 * under a given parent. Each resulting object is stored in DemandedDDObjects, keyed by its source
 * prototype, so later import steps can fetch it. Every Create method builds the target path from
 * the parent's path and the prototype's short name and tries to connect to an object already
 * there. Depending on the connect result and ImportStrategy, it then reuses, replaces, creates or
 * rejects that object. Each Get method only reads the shared dictionary and casts to its port
 * type, so it finds something only after the matching Create succeeded for the same source object.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using System;
using System.Text;
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Create a TargetLink object which is required by another TargetLink object
    /// This class offers methods to create the demanded TargetLink object and provide a
    /// reference to it in a later import/import element
    /// The TargetLink object is stored in a dictionary to ensure uniqueness
    /// </summary>
    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Returns the reused or newly created port, or null when the status code is nonzero at the
        /// end. Only non-null results are recorded in DemandedDDObjects. The parent handle is
        /// wrapped in a DDObject whose Path becomes the prefix of the lookup path.
        /// </summary>
        internal ServiceProvidePort CreateServiceProvidePort(IPPortPrototype srcObj, uint parentHandle)
        {
            // ret carries the Data Dictionary status through every branch. The final check decides
            // success from ret alone, so each branch must leave it at 0 only when demandedDDObject
            // refers to a usable object.
            ushort ret = 0;
            ServiceProvidePort demandedDDObject = null;
            string objName = string.Empty;
            // When there is no short name, a unique fallback name is made from the default-name
            // template, the element kind "PPortPrototype" and a fresh GUID with hyphens turned
            // into underscores. For example, a GUID starting 1234abcd-5678 contributes
            // 1234abcd_5678, so each call yields a different name.
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            // The full path is the parent's path, a slash and the chosen name. For example, parent
            // path /Pool/Comp and short name PP_Speed give /Pool/Comp/PP_Speed.
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new ServiceProvidePort();
            // The typed connect decides the branch. 0 means a port of this type already exists at
            // the path; NOT_FOUND means nothing is there; IDS_DIFFERENT means an object is there
            // that the typed connect did not accept. Any other code matches no branch and ends in
            // null without an error message.
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            if (ret == 0)
            {
                // For an existing port, Overwrite deletes it and builds a fresh one with the same
                // name under the same parent. Any other strategy keeps the connected object
                // unchanged and returns it with ret still 0.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    // The creating constructor reports its status through ret, so a failed
                    // creation also ends in null.
                    demandedDDObject = new ServiceProvidePort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new ServiceProvidePort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The typed object could not connect, so an untyped DDObject is connected to the
                // same path to reach the object and delete it. If that connect fails, its code
                // stays in ret and the method returns null.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new ServiceProvidePort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    // Without Overwrite the conflicting object is left in place and an error
                    // message naming it and the source short name is submitted. The connect result
                    // is ignored here, and ret still holds IDS_DIFFERENT, so the method returns
                    // null.
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            // A nonzero ret discards whatever handle was built, so callers see only null or a port
            // whose connect or creation succeeded.
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                // The source prototype is the key, so the matching Get method can return this port
                // later without touching the Data Dictionary.
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// Returns null when srcObj is null, when no entry exists, or when the stored object has
        /// another type, because the as cast yields null. For example, a prototype stored by
        /// CreatePersistencyProvidePort gives null here.
        /// </summary>
        internal ServiceProvidePort GetServiceProvidePort(IPPortPrototype srcObj)
        {
            ServiceProvidePort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as ServiceProvidePort;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Follows the same connect, reuse, overwrite or create sequence as the service provide
        /// port, but uses the persistency port type. A prototype name that already exists as
        /// another port kind under this parent therefore takes the IDS_DIFFERENT branch.
        /// </summary>
        internal PersistencyProvidePort CreatePersistencyProvidePort(IPPortPrototype srcObj, uint parentHandle)
        {
            ushort ret = 0;
            PersistencyProvidePort demandedDDObject = null;
            string objName = string.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // The fallback name uses the same "PPortPrototype" kind text as the other provide
                // ports, so the GUID alone keeps it unique.
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new PersistencyProvidePort();
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            if (ret == 0)
            {
                // Under Overwrite, the existing persistency port is deleted before recreation, so
                // the returned object is a new one rather than the connected handle.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    demandedDDObject = new PersistencyProvidePort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new PersistencyProvidePort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The untyped reconnect is needed because the typed handle failed. Deletion and
                // recreation happen only when that reconnect returns 0.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new PersistencyProvidePort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    // The conflict is reported and nothing is changed in the Data Dictionary, so
                    // the import continues with a null result for this prototype.
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                // Only a zero status reaches this point, so the dictionary never receives a null
                // port from this method.
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// Reads only DemandedDDObjects; it never connects to or creates anything. It returns a
        /// port only if CreatePersistencyProvidePort stored one for this prototype.
        /// </summary>
        internal PersistencyProvidePort GetPersistencyProvidePort(IPPortPrototype srcObj)
        {
            PersistencyProvidePort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as PersistencyProvidePort;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Diagnostic variant of the same pattern. The result depends on the connect status and
        /// ImportStrategy exactly as in the other provide-port Create methods.
        /// </summary>
        internal DiagnosticProvidePort CreateDiagnosticProvidePort(IPPortPrototype srcObj, uint parentHandle)
        {
            ushort ret = 0;
            DiagnosticProvidePort demandedDDObject = null;
            string objName = string.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new DiagnosticProvidePort();
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            if (ret == 0)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Deleting and then constructing with the same name and parent handle relies
                    // on the name being free again after deletion. A constructor failure leaves
                    // ret nonzero and yields null.
                    demandedDDObject.Delete();
                    demandedDDObject = new DiagnosticProvidePort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new DiagnosticProvidePort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The typed connect saw an object it could not use; Overwrite replaces it through
                // an untyped handle, otherwise it is reported.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new DiagnosticProvidePort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                // The stored port is the one that will be handed out by GetDiagnosticProvidePort
                // for this prototype.
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// As with the other getters, a stored object of a different port class makes the cast
        /// return null.
        /// </summary>
        internal DiagnosticProvidePort GetDiagnosticProvidePort(IPPortPrototype srcObj)
        {
            DiagnosticProvidePort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as DiagnosticProvidePort;
                }
            }
            return retVal;
        }
        /// <summary>
        /// First of the require-port Create methods. It takes an IRPortPrototype and otherwise
        /// follows the provide-port sequence with the receiver port type.
        /// </summary>
        internal ReceiverPort CreateReceiverPort(IRPortPrototype srcObj, uint parentHandle)
        {
            ushort ret = 0;
            ReceiverPort demandedDDObject = null;
            string objName = string.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // Require ports use "RPortPrototype" as the kind text in the fallback name.
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "RPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new ReceiverPort();
            // The outcome depends on whether a receiver port already exists at parent path/name.
            // With path /Pool/Comp/RP_In and a receiver there, ret is 0 and the existing object is
            // reused unless Overwrite is set.
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            if (ret == 0)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    demandedDDObject = new ReceiverPort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new ReceiverPort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Overwrite removes whatever object occupies the path, whatever its kind, and
                // creates a receiver port in its place.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new ReceiverPort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                // The source prototype becomes the key for GetReceiverPort.
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// Returns null for a null prototype, a missing entry, or an entry that is not a
        /// ReceiverPort.
        /// </summary>
        internal ReceiverPort GetReceiverPort(IRPortPrototype srcObj)
        {
            ReceiverPort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as ReceiverPort;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Client-port variant for require prototypes, with the same status handling, strategy
        /// handling and dictionary update as the receiver port.
        /// </summary>
        internal ClientPort CreateClientPort(IRPortPrototype srcObj, uint parentHandle)
        {
            ushort ret = 0;
            ClientPort demandedDDObject = null;
            string objName = string.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "RPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new ClientPort();
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            // An existing client port is reused as is unless Overwrite is set, in which case it is
            // deleted and rebuilt empty under the same name.
            if (ret == 0)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    demandedDDObject = new ClientPort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new ClientPort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // When the typed connect reported IDS_DIFFERENT, the occupant is reached with an
                // untyped handle so it can be deleted under Overwrite.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new ClientPort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    // Outside Overwrite, the conflict is reported with the occupying object and
                    // the source short name, and the method returns null.
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// Looks up the client port stored for this prototype; a require prototype stored as
        /// another port kind gives null.
        /// </summary>
        internal ClientPort GetClientPort(IRPortPrototype srcObj)
        {
            ClientPort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as ClientPort;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Calibration-parameter require-port variant. It builds the same path and applies the same
        /// four-way handling of the connect status.
        /// </summary>
        internal RequireCalPrmPort CreateRequireCalPrmPort(IRPortPrototype srcObj, uint parentHandle)
        {
            ushort ret = 0;
            RequireCalPrmPort demandedDDObject = null;
            string objName = string.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "RPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new RequireCalPrmPort();
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            // A zero status means a RequireCalPrmPort is already at the path.
            if (ret == 0)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    demandedDDObject = new RequireCalPrmPort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new RequireCalPrmPort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Overwrite replaces a conflicting object only if the untyped reconnect succeeds;
                // otherwise that failure code makes the result null.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new RequireCalPrmPort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                // Successful results are recorded here, so a later GetRequireCalPrmPort for the
                // same prototype returns this object.
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// Returns a RequireCalPrmPort only when one was stored for this prototype.
        /// </summary>
        internal RequireCalPrmPort GetRequireCalPrmPort(IRPortPrototype srcObj)
        {
            RequireCalPrmPort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as RequireCalPrmPort;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Mode-receiver variant of the require-port pattern, with the same naming fallback and
        /// status-driven branches.
        /// </summary>
        internal ModeReceiverPort CreateModeReceiverPort(IRPortPrototype srcObj, uint parentHandle)
        {
            ushort ret = 0;
            ModeReceiverPort demandedDDObject = null;
            string objName = string.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "RPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new ModeReceiverPort();
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            // Reuse versus rebuild of an existing mode receiver port is decided solely by
            // ImportStrategy being Overwrite.
            if (ret == 0)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    demandedDDObject = new ModeReceiverPort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new ModeReceiverPort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The untyped DDObject reconnect reaches the object that blocked the typed connect
                // so it can be deleted.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new ModeReceiverPort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                // Recorded under the prototype key only after a zero status.
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// The as cast filters out entries that are not ModeReceiverPort objects, returning null
        /// instead of throwing.
        /// </summary>
        internal ModeReceiverPort GetModeReceiverPort(IRPortPrototype srcObj)
        {
            ModeReceiverPort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as ModeReceiverPort;
                }
            }
            return retVal;
        }
        /// <summary>
        /// Last require-port variant, for NvReceiverPort. It uses the same path building, strategy
        /// handling and dictionary recording as the others.
        /// </summary>
        internal NvReceiverPort CreateNvReceiverPort(IRPortPrototype srcObj, uint parentHandle)
        {
            ushort ret = 0;
            NvReceiverPort demandedDDObject = null;
            string objName = string.Empty;
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                objName = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "RPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                objName = srcObj.ShortName;
            }
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder builder = new StringBuilder();
            builder.Append(parentDDObj.Path);
            builder.Append("/");
            builder.Append(objName);
            demandedDDObject = new NvReceiverPort();
            ret = demandedDDObject.ConnectToDDObject(builder.ToString());
            // Status 0 means an NvReceiverPort exists at the path; it is kept or, under Overwrite,
            // deleted and recreated.
            if (ret == 0)
            {
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    demandedDDObject.Delete();
                    demandedDDObject = new NvReceiverPort(objName, parentHandle, ref ret);
                }
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                demandedDDObject = new NvReceiverPort(objName, parentHandle, ref ret);
            }
            else if (ret == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // The branch for an incompatible object at the path: Overwrite deletes it via an
                // untyped handle and creates the NV receiver port.
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject temp = new DDObject();
                    ret = temp.ConnectToDDObject(builder.ToString());
                    if (ret == 0)
                    {
                        temp.Delete();
                        demandedDDObject = new NvReceiverPort(objName, parentHandle, ref ret);
                    }
                }
                else
                {
                    // The connect status of the reporting handle is not checked; the message is
                    // submitted either way, and the method still returns null.
                    DDObject conflictDDObj = new DDObject();
                    conflictDDObj.ConnectToDDObject(builder.ToString());
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(conflictDDObj, srcObj.ShortName).Submit();
                }
            }
            if (ret != 0)
            {
                demandedDDObject = null;
            }
            else
            {
                // Only a port whose connect or creation succeeded is stored for GetNvReceiverPort.
                this.DemandedDDObjects.Add(srcObj, demandedDDObject);
            }
            return demandedDDObject;
        }
        /// <summary>
        /// Returns null unless CreateNvReceiverPort stored an NvReceiverPort for this prototype.
        /// </summary>
        internal NvReceiverPort GetNvReceiverPort(IRPortPrototype srcObj)
        {
            NvReceiverPort retVal = null;
            DDObject demandedObject;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out demandedObject))
                {
                    retVal = demandedObject as NvReceiverPort;
                }
            }
            return retVal;
        }
    }
}
