/*
 * Creates or reuses data dictionary objects for imported AUTOSAR port and data prototypes, and
 * records which DD object each source object was mapped to. Each Create method derives a name from
 * the source object's short name, or generates one. It builds a path under the parent handle and
 * tries to connect to an existing object there. Then it keeps, replaces or creates the object
 * depending on the connect status and ImportStrategy. On success the pair is stored in the shared
 * DemandedDDObjects mapping, which the matching Get method reads later, so a Get returns null
 * until the corresponding Create has succeeded for that source object.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using System.Text;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.TargetLink.DDAPI;

    /// <summary>
    /// Class to centralize all importer DD object creation
    /// </summary>
    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Creates an instance of the <see cref="ServiceRequirePort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal ServiceRequirePort CreateServiceRequirePort(IRPortPrototype srcObj, uint parentHandle)
        {
            // Holds the latest DD status code, where 0 means success; its value after all branches
            // decides whether ret is returned and registered or discarded.
            ushort result = 0;
            ServiceRequirePort ret = null;
            string cpn = string.Empty;
            // A source object that is not referrable, or whose short name is null or empty, falls
            // through to the generated name below.
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                // The generated name fills the default short-name template with a type label and a
                // new GUID text whose four hyphens are turned into underscores; each call draws a
                // fresh GUID.
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "RPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            // This DDObject is built from the parent handle only to read the parent's path for the
            // requested child path.
            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            // With a parent path of "/Pool/Comp" and a name of "PortA", the requested path becomes
            // "/Pool/Comp/PortA".
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            // An empty typed instance is connected first, so the status code tells whether a
            // matching object already exists at that path; refCountInc is requested on the
            // connect.
            ret = new ServiceRequirePort();
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            // Status 0 means an object of this type is already at the path. Under Overwrite it is
            // deleted and rebuilt fresh. Under any other strategy the connected object is kept
            // unchanged and returned.
            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    ret.Delete();
                    // The constructor creates the object under parentHandle with the derived name
                    // and writes its own status into result, which the final check then reads.
                    ret = new ServiceRequirePort(cpn, parentHandle, ref result, true);
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                ret = new ServiceRequirePort(cpn, parentHandle, ref result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // If this connect fails, its error code stays in result, nothing is created,
                    // and the method returns null.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        // The occupying object is removed before creating, since the new object
                        // takes the same name under the same parent.
                        tempDD.Delete();
                        ret = new ServiceRequirePort(cpn, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    // The connect status is ignored here; the connection only lets the error
                    // message refer to the existing object.
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // result keeps the differing-ids code on this branch, so the method reports
                    // the mismatch and then returns null without registering anything.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            // Any other nonzero code from the first connect also ends here, and the unconnected
            // instance is dropped instead of being returned.
            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // Registration keyed by the source object is what later lets GetServiceRequirePort
                // find this DD object; it only happens on success.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="ServiceRequirePort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal ServiceRequirePort GetServiceRequirePort(IRPortPrototype srcObj)
        {
            ServiceRequirePort ret = null;
            DDObject tdd;
            // A null source returns null without touching the mapping.
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    // The as cast yields null if the mapping holds a different DD type for this
                    // source, for example when the same port prototype was created as a
                    // PersistencyRequirePort.
                    ret = tdd as ServiceRequirePort;
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates an instance of the <see cref="PersistencyRequirePort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal PersistencyRequirePort CreatePersistencyRequirePort(IRPortPrototype srcObj, uint parentHandle)
        {
            // Follows the same steps as CreateServiceRequirePort, with PersistencyRequirePort as
            // the DD type.
            ushort result = 0;
            PersistencyRequirePort ret = null;
            string cpn = string.Empty;
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                // Uses the same "RPortPrototype" label as the service require port, so generated
                // names differ only in their GUID part.
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "RPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            ret = new PersistencyRequirePort();
            // Connect status 0, object not found, and differing ids each select one branch below;
            // any other code leads to a null return.
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            if (result == 0)
            {
                // Only Overwrite replaces an existing matching object; otherwise the connected
                // object is reused with its current content.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    ret.Delete();
                    ret = new PersistencyRequirePort(cpn, parentHandle, ref result, true);
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // A missing object is always created, and the constructor's status in result
                // decides success.
                ret = new PersistencyRequirePort(cpn, parentHandle, ref result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // The untyped connect reaches the occupying object so it can be deleted; a
                    // failing connect leaves its code in result.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        tempDD.Delete();
                        ret = new PersistencyRequirePort(cpn, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // Without Overwrite a type mismatch is reported and the method returns null,
                    // because result still holds the differing-ids code.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // Only successful results are registered, so GetPersistencyRequirePort returns
                // null for a failed or mismatched source.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="PersistencyRequirePort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal PersistencyRequirePort GetPersistencyRequirePort(IRPortPrototype srcObj)
        {
            PersistencyRequirePort ret = null;
            DDObject tdd;
            if (srcObj != null)
            {
                // The lookup uses the source object as the key, so the same instance that was
                // passed to CreatePersistencyRequirePort must be passed here.
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    // A different DD type stored for this source gives null here rather than an
                    // exception.
                    ret = tdd as PersistencyRequirePort;
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates an instance of the <see cref="NvSenderReceiverPort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal NvSenderReceiverPort CreateNvSenderReceiverPort(IPrPortPrototype srcObj, uint parentHandle)
        {
            // Handles provide-require port prototypes with the same connect, replace or create
            // flow as the require port methods.
            ushort result = 0;
            NvSenderReceiverPort ret = null;
            string cpn = string.Empty;
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                // The "PrPortPrototype" label distinguishes generated names of provide-require
                // ports from those of require ports.
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PrPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            ret = new NvSenderReceiverPort();
            // The typed connect checks whether an NvSenderReceiverPort already exists at the
            // requested path.
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Deleting before constructing means that under Overwrite the returned object
                    // never carries over data from the earlier object.
                    ret.Delete();
                    ret = new NvSenderReceiverPort(cpn, parentHandle, ref result, true);
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                ret = new NvSenderReceiverPort(cpn, parentHandle, ref result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // A failed connect to the occupying object leaves that code in result, so the
                    // later check returns null.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        tempDD.Delete();
                        ret = new NvSenderReceiverPort(cpn, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // The mismatch message receives the existing DD object and the source short
                    // name; no object is created on this branch.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // The mapping receives the new or reused port, so GetNvSenderReceiverPort can
                // return it later.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="NvSenderReceiverPort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal NvSenderReceiverPort GetNvSenderReceiverPort(IPrPortPrototype srcObj)
        {
            NvSenderReceiverPort ret = null;
            DDObject tdd;
            if (srcObj != null)
            {
                // TryGetValue leaves tdd unset when the source was never registered, and ret then
                // stays null.
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    ret = tdd as NvSenderReceiverPort;
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates an instance of the <see cref="SenderReceiverPort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal SenderReceiverPort CreateSenderReceiverPort(IPrPortPrototype srcObj, uint parentHandle)
        {
            // Same flow as the other port creators; only the DD type differs.
            ushort result = 0;
            SenderReceiverPort ret = null;
            string cpn = string.Empty;
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                // The generated name is used when the source has no usable short name, with the
                // same label as the other provide-require ports.
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PrPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            ret = new SenderReceiverPort();
            // A zero status means an existing SenderReceiverPort at this path can be reused or
            // replaced.
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Under Overwrite the existing port is removed and a new one is created under
                    // parentHandle.
                    ret.Delete();
                    ret = new SenderReceiverPort(cpn, parentHandle, ref result, true);
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // When nothing exists yet, creation happens under any strategy.
                ret = new SenderReceiverPort(cpn, parentHandle, ref result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // The untyped connect result drives the next step: 0 allows deletion and
                    // creation, and anything else ends in a null return.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        tempDD.Delete();
                        ret = new SenderReceiverPort(cpn, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // Reports that the DD object at the path does not match the AUTOSAR object;
                    // result still signals failure afterwards.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // Successful ports, whether created or reused, are registered under their source
                // object.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="SenderReceiverPort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal SenderReceiverPort GetSenderReceiverPort(IPrPortPrototype srcObj)
        {
            SenderReceiverPort ret = null;
            DDObject tdd;
            if (srcObj != null)
            {
                // Sources that failed in CreateSenderReceiverPort were never added, so they return
                // null here.
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    ret = tdd as SenderReceiverPort;
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates an instance of the <see cref="PersistencyProvideRequirePort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal PersistencyProvideRequirePort CreatePersistencyProvideRequirePort(IPrPortPrototype srcObj, uint parentHandle)
        {
            // Same pattern as the other provide-require port creators, producing a
            // PersistencyProvideRequirePort.
            ushort result = 0;
            PersistencyProvideRequirePort ret = null;
            string cpn = string.Empty;
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "PrPortPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            ret = new PersistencyProvideRequirePort();
            // The connect status chooses between reusing, replacing or creating the object, or
            // giving up.
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Overwrite deletes and then rebuilds the object; the rebuild's status
                    // determines success.
                    ret.Delete();
                    ret = new PersistencyProvideRequirePort(cpn, parentHandle, ref result, true);
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                ret = new PersistencyProvideRequirePort(cpn, parentHandle, ref result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // A failure to connect to the occupying object leaves that error in result,
                    // and the method returns null.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        tempDD.Delete();
                        ret = new PersistencyProvideRequirePort(cpn, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // Reports the mismatch but neither deletes nor creates anything.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // Only reached when result is 0, so the registered object is usable.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="PersistencyProvideRequirePort" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal PersistencyProvideRequirePort GetPersistencyProvideRequirePort(IPrPortPrototype srcObj)
        {
            PersistencyProvideRequirePort ret = null;
            DDObject tdd;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    // The cast filters out DD objects of other types that may be stored for the
                    // same source.
                    ret = tdd as PersistencyProvideRequirePort;
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates an instance of the <see cref="DataElement" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal DataElement CreateDataElement(IVariableDataPrototype srcObj, uint parentHandle)
        {
            // Creates the DD object for a variable data prototype with the same flow as the port
            // creators.
            ushort result = 0;
            DataElement ret = null;
            string cpn = string.Empty;
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                // Data prototypes without a usable short name get names built with the
                // "VariableDataPrototype" label.
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableDataPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            ret = new DataElement();
            // Connecting first lets an existing DataElement at the path be reused or replaced
            // instead of duplicated.
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // Under Overwrite the existing element is deleted and a fresh one is created
                    // in its place.
                    ret.Delete();
                    ret = new DataElement(cpn, parentHandle, ref result, true);
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // A missing element is created under parentHandle.
                ret = new DataElement(cpn, parentHandle, ref result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // Reaches the object of a different type at the path so that it can be deleted
                    // under Overwrite.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        tempDD.Delete();
                        ret = new DataElement(cpn, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // Without Overwrite the mismatch is reported and null is returned.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // Registered under the data prototype so GetDataElement can return it.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="DataElement" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal DataElement GetDataElement(IVariableDataPrototype srcObj)
        {
            DataElement ret = null;
            DDObject tdd;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    // Returns null if the prototype was registered as an NvDataElement or a
                    // Variable instead.
                    ret = tdd as DataElement;
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates an instance of the <see cref="NvDataElement" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal NvDataElement CreateNvDataElement(IVariableDataPrototype srcObj, uint parentHandle)
        {
            // Same flow as CreateDataElement, with NvDataElement as the DD type.
            ushort result = 0;
            NvDataElement ret = null;
            string cpn = string.Empty;
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableDataPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            ret = new NvDataElement();
            // A zero status means a matching NvDataElement already exists at the path.
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The existing element is deleted before the replacement is built.
                    ret.Delete();
                    ret = new NvDataElement(cpn, parentHandle, ref result, true);
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Created under any strategy when the path is free.
                ret = new NvDataElement(cpn, parentHandle, ref result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // A failure to connect to the conflicting object leaves its code in result and
                    // leads to a null return.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        tempDD.Delete();
                        ret = new NvDataElement(cpn, parentHandle, ref result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // The mismatch error is submitted and nothing is created or registered.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // A successful element is stored in the mapping.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="NvDataElement" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal NvDataElement GetNvDataElement(IVariableDataPrototype srcObj)
        {
            NvDataElement ret = null;
            DDObject tdd;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    // Gives null for a source stored under another DD type or not stored at all.
                    ret = tdd as NvDataElement;
                }
            }

            return ret;
        }

        /// <summary>
        /// Creates an instance of the <see cref="Variable" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <param name="parentHandle">The parent handle.</param>
        /// <returns>The created DD object.</returns>
        internal Variable CreateVariable(IVariableDataPrototype srcObj, uint parentHandle)
        {
            // Follows the same flow as the other creators, but its constructor reports status
            // through out, and a reused variable's path is recorded when Overwrite is off.
            ushort result = 0;
            Variable ret = null;
            string cpn = string.Empty;
            IAutosarReferrableObject o = srcObj as IAutosarReferrableObject;
            if (o == null || string.IsNullOrEmpty(o.ShortName))
            {
                cpn = string.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, "VariableDataPrototype", Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                cpn = o.ShortName;
            }

            DDObject temp = new DDObject(parentHandle);
            StringBuilder requestedDDObjectPath = new StringBuilder();
            requestedDDObjectPath.Append(temp.Path);
            requestedDDObjectPath.Append("/");
            requestedDDObjectPath.Append(cpn);

            ret = new Variable();
            // A zero status means a Variable already exists at the path.
            result = ret.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
            if (result == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    ret.Delete();
                    // The Variable constructor writes its status through an out parameter rather
                    // than ref.
                    ret = new Variable(cpn, parentHandle, out result, true);
                }
                else
                {
                    // collect object, connected with overwrite = false for cleanup mechanism, except if tree was not deleted because of equal path (as belows)
                    if (!variablesNotToBeDeletedAfterImport.Contains(ret.NormalizedPath))
                    {
                        // The Contains check keeps each normalized path in the list once, even if
                        // the same existing variable is reused by several imports; replaced or
                        // newly created variables are not added.
                        variablesNotToBeDeletedAfterImport.Add(ret.NormalizedPath);
                    }
                }
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // A missing variable is created and is not added to the list.
                ret = new Variable(cpn, parentHandle, out result, true);
            }
            else if (result == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tempDD = new DDObject();
                    // Under Overwrite the conflicting object at the path is reached with an
                    // untyped connect and deleted if that succeeds.
                    result = tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    if (result == 0)
                    {
                        tempDD.Delete();
                        ret = new Variable(cpn, parentHandle, out result, true);
                    }
                }
                else
                {
                    DDObject tempDD = new DDObject();
                    tempDD.ConnectToDDObject(requestedDDObjectPath.ToString(), refCountInc: true);
                    // Without Overwrite the mismatch is reported, and the differing-ids code left
                    // in result makes the method return null.
                    new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tempDD, srcObj.ShortName).Submit();
                }
            }

            if (result != 0)
            {
                ret = null;
            }
            else
            {
                // Only successful variables are registered for GetVariable.
                this.DemandedDDObjects.Add(srcObj, ret);
            }

            // here we should be done with ressources and everything should be fine
            return ret;
        }

        /// <summary>
        /// Gets an instance of the <see cref="Variable" /> class.
        /// </summary>
        /// <param name="srcObj">The source autosar object.</param>
        /// <returns>The dd import object.</returns>
        internal Variable GetVariable(IVariableDataPrototype srcObj)
        {
            Variable ret = null;
            DDObject tdd;
            if (srcObj != null)
            {
                if (this.DemandedDDObjects.TryGetValue(srcObj, out tdd))
                {
                    // The cast yields null when the source prototype was mapped to a DataElement
                    // or an NvDataElement rather than a Variable.
                    ret = tdd as Variable;
                }
            }

            return ret;
        }
    }
}
