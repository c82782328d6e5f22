/*
 * Maps AUTOSAR call points, wait points, mode switch points, composite network representations,
 * activation reasons and fields onto data dictionary objects, one per source element, under a
 * given parent handle. Each Create method derives a child name and builds the child's path from
 * the parent's path. It then tries to connect a typed wrapper to that path and, based on
 * ImportStrategy and the connect result code, keeps the existing object, deletes and recreates it,
 * creates it fresh, or reports a mismatch. Successful results are stored in DemandedDDObjects
 * keyed by the source object, and the matching Get method reads them back from that shared map, so
 * a Get call only finds what an earlier Create call registered. A failed Create returns null and
 * adds nothing to the map.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using AsynchronousServerCallPoint = torneTec.TargetLink.DDAPI.AsynchronousServerCallPoint;
using AsynchronousServerCallResultPoint = torneTec.TargetLink.DDAPI.AsynchronousServerCallResultPoint;
using ModeSwitchPoint = torneTec.TargetLink.DDAPI.ModeSwitchPoint;
using SynchronousServerCallPoint = torneTec.TargetLink.DDAPI.SynchronousServerCallPoint;
using WaitPoint = torneTec.TargetLink.DDAPI.WaitPoint;
using System;
using System.Text;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportDemandingServer
    {
        #region Internal methods

        #region DDapi classes

        /// <summary>
        /// Returns the dictionary object for srcObj under parentHandle, or null when connecting,
        /// deleting and recreating, or creating fails. On success the result is also registered in
        /// DemandedDDObjects so GetModeSwitchPoint can find it later.
        /// </summary>
        internal ModeSwitchPoint CreateModeSwitchPoint(IModeSwitchPoint srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            ModeSwitchPoint modeSwitchPoint = null;
            string ddObjectName = String.Empty;

            // A source with no short name, or one that is not a referrable object at all (null
            // included), gets a generated name so the path never ends in an empty segment. The
            // pattern match also binds referrableObj for the else branch.
            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                // The GUID's dashes become underscores, for example
                // 1b4e28ba-2fa1-11d2-883f-0016d3cca427 turns into
                // 1b4e28ba_2fa1_11d2_883f_0016d3cca427. That value is formatted into the default
                // short-name template together with the element kind. Each call yields a new name,
                // so two unnamed sources never resolve to the same path.
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("ModeSwitchPoint"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            // The child's absolute path is the parent's path, a slash and the name; parent path
            // /Pool/Comp with name MSP1 gives /Pool/Comp/MSP1. The path is only used by the
            // probing connects, while creation takes the parent handle and name directly.
            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            modeSwitchPoint = new ModeSwitchPoint();
            // Probes for an existing object at the path, and the code selects the branch below. 0
            // means the typed wrapper is now attached to an existing object,
            // _DD_ERROR_OBJECT_NOT_FOUND means the path is free, and
            // _DD_ERROR_OBJECT_IDS_DIFFERENT means the typed connect rejected what sits there. Any
            // other code reaches the final check unchanged and yields null without a message.
            resultCode = modeSwitchPoint.ConnectToDDObject(path.ToString(), true);

            if (resultCode == 0)
            {
                // Without Overwrite the connected object is kept and registered with its current
                // contents; with Overwrite it is deleted and built again, so its previous contents
                // are discarded.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // The delete result is discarded; only the code the constructor writes into
                    // resultCode decides success.
                    _ = modeSwitchPoint.Delete();
                    modeSwitchPoint = new ModeSwitchPoint(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // The constructor reports its outcome through the ref parameter, and that value is
                // what the final check tests.
                modeSwitchPoint = new ModeSwitchPoint(ddObjectName, parentHandle, ref resultCode, true);
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // A plain DDObject is used because the typed wrapper could not attach to this
                    // path. The occupant is deleted and replaced only after this generic connect
                    // succeeds; otherwise its nonzero code makes the method return null.
                    DDObject tmp = new DDObject();

                    resultCode = tmp.ConnectToDDObject(path.ToString(), true);

                    if (resultCode == 0)
                    {
                        _ = tmp.Delete();
                        modeSwitchPoint = new ModeSwitchPoint(ddObjectName, parentHandle, ref resultCode, true);
                    }
                }
                else
                {
                    // Without Overwrite the foreign object stays in place, and the generic connect
                    // only supplies the object that the error message names. resultCode still
                    // holds _DD_ERROR_OBJECT_IDS_DIFFERENT, so the method returns null after the
                    // message is submitted.
                    DDObject tmp = new DDObject();

                    _ = tmp.ConnectToDDObject(path.ToString(), true);
                    _ = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmp, srcObj.ShortName).Submit();
                }
            }

            // A nonzero code discards any wrapper, even one connected or created earlier in this
            // call, and only a zero code records srcObj in DemandedDDObjects.
            if (resultCode != 0)
            {
                modeSwitchPoint = null;
            }
            else
            {
                // This registration is what the Get methods read; the key is the source object
                // itself, not its name.
                this.DemandedDDObjects.Add(srcObj, modeSwitchPoint);
            }

            return modeSwitchPoint;
        }

        /// <summary>
        /// Looks up a point created earlier by CreateModeSwitchPoint. Returns null for a null
        /// source, for a source never registered, and for a registered entry that is not a
        /// ModeSwitchPoint, because the as cast yields null on a type mismatch.
        /// </summary>
        internal ModeSwitchPoint GetModeSwitchPoint(IModeSwitchPoint srcObj)
        {
            ModeSwitchPoint retVal = null;

            // TryGetValue is reached only for a non-null source, so no lookup is made with a null
            // key.
            if (srcObj != null && this.DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as ModeSwitchPoint;
            }

            return retVal;
        }

        /// <summary>
        /// Same create-or-reuse flow as CreateModeSwitchPoint, with WaitPoint as the wrapper type
        /// and as the kind in a generated name.
        /// </summary>
        internal WaitPoint CreateWaitPoint(IWaitPoint srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            WaitPoint waitPoint = null;
            string ddObjectName = String.Empty;

            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("WaitPoint"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            waitPoint = new WaitPoint();
            resultCode = waitPoint.ConnectToDDObject(path.ToString(), true);

            if (resultCode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    _ = waitPoint.Delete();
                    waitPoint = new WaitPoint(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                waitPoint = new WaitPoint(ddObjectName, parentHandle, ref resultCode, true);
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                // Trace with Overwrite: the typed connect returns _DD_ERROR_OBJECT_IDS_DIFFERENT
                // and a generic connect to the same path returns 0. The occupant is then deleted
                // and a WaitPoint is created under parentHandle; if that constructor sets
                // resultCode to 0, the new point is registered and returned.
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tmp = new DDObject();

                    resultCode = tmp.ConnectToDDObject(path.ToString(), true);

                    if (resultCode == 0)
                    {
                        _ = tmp.Delete();
                        waitPoint = new WaitPoint(ddObjectName, parentHandle, ref resultCode, true);
                    }
                }
                else
                {
                    DDObject tmp = new DDObject();

                    _ = tmp.ConnectToDDObject(path.ToString(), true);
                    _ = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmp, srcObj.ShortName).Submit();
                }
            }

            if (resultCode != 0)
            {
                waitPoint = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, waitPoint);
            }

            return waitPoint;
        }

        /// <summary>
        /// Reads the map filled by CreateWaitPoint; yields null when nothing of type WaitPoint was
        /// registered for srcObj.
        /// </summary>
        internal WaitPoint GetWaitPoint(IWaitPoint srcObj)
        {
            WaitPoint retVal = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as WaitPoint;
            }

            return retVal;
        }

        /// <summary>
        /// Same create-or-reuse flow for asynchronous server call result points; a generated name
        /// uses AsynchronousServerCallResultPoint as the kind.
        /// </summary>
        internal AsynchronousServerCallResultPoint CreateAsynchronousServerCallResultPoint(IAsynchronousServerCallResultPoint srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            AsynchronousServerCallResultPoint asynchronousServerCallResultPoint = null;
            string ddObjectName = String.Empty;

            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("AsynchronousServerCallResultPoint"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            asynchronousServerCallResultPoint = new AsynchronousServerCallResultPoint();
            resultCode = asynchronousServerCallResultPoint.ConnectToDDObject(path.ToString(), true);

            // Trace without Overwrite: the connect returns 0 and no branch changes resultCode, so
            // the object found at the path is registered and returned unchanged.
            if (resultCode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    _ = asynchronousServerCallResultPoint.Delete();
                    asynchronousServerCallResultPoint = new AsynchronousServerCallResultPoint(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                asynchronousServerCallResultPoint = new AsynchronousServerCallResultPoint(ddObjectName, parentHandle, ref resultCode, true);
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tmp = new DDObject();

                    resultCode = tmp.ConnectToDDObject(path.ToString(), true);

                    if (resultCode == 0)
                    {
                        _ = tmp.Delete();
                        asynchronousServerCallResultPoint = new AsynchronousServerCallResultPoint(ddObjectName, parentHandle, ref resultCode, true);
                    }
                }
                else
                {
                    DDObject tmp = new DDObject();

                    _ = tmp.ConnectToDDObject(path.ToString(), true);
                    _ = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmp, srcObj.ShortName).Submit();
                }
            }

            if (resultCode != 0)
            {
                asynchronousServerCallResultPoint = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, asynchronousServerCallResultPoint);
            }

            return asynchronousServerCallResultPoint;
        }

        /// <summary>
        /// Returns the result point stored by CreateAsynchronousServerCallResultPoint, or null when
        /// srcObj is null, unknown, or mapped to another type.
        /// </summary>
        internal AsynchronousServerCallResultPoint GetAsynchronousServerCallResultPoint(IAsynchronousServerCallResultPoint srcObj)
        {
            AsynchronousServerCallResultPoint retVal = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as AsynchronousServerCallResultPoint;
            }

            return retVal;
        }

        /// <summary>
        /// Same create-or-reuse flow for synchronous server call points.
        /// </summary>
        internal SynchronousServerCallPoint CreateSynchronousServerCallPoint(ISynchronousServerCallPoint srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            SynchronousServerCallPoint synchronousServerCallPoint = null;
            string ddObjectName = String.Empty;

            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("SynchronousServerCallPoint"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            synchronousServerCallPoint = new SynchronousServerCallPoint();
            resultCode = synchronousServerCallPoint.ConnectToDDObject(path.ToString(), true);

            if (resultCode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    _ = synchronousServerCallPoint.Delete();
                    synchronousServerCallPoint = new SynchronousServerCallPoint(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                // Trace: the connect reports _DD_ERROR_OBJECT_NOT_FOUND and the point is created
                // under parentHandle. The constructor's code, stored in resultCode, decides
                // whether the final check registers the point or returns null.
                synchronousServerCallPoint = new SynchronousServerCallPoint(ddObjectName, parentHandle, ref resultCode, true);
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tmp = new DDObject();

                    resultCode = tmp.ConnectToDDObject(path.ToString(), true);

                    if (resultCode == 0)
                    {
                        _ = tmp.Delete();
                        synchronousServerCallPoint = new SynchronousServerCallPoint(ddObjectName, parentHandle, ref resultCode, true);
                    }
                }
                else
                {
                    DDObject tmp = new DDObject();

                    _ = tmp.ConnectToDDObject(path.ToString(), true);
                    _ = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmp, srcObj.ShortName).Submit();
                }
            }

            if (resultCode != 0)
            {
                synchronousServerCallPoint = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, synchronousServerCallPoint);
            }

            return synchronousServerCallPoint;
        }

        /// <summary>
        /// Reads back what CreateSynchronousServerCallPoint registered; the as cast guards against
        /// an entry of another type under the same key.
        /// </summary>
        internal SynchronousServerCallPoint GetSynchronousServerCallPoint(ISynchronousServerCallPoint srcObj)
        {
            SynchronousServerCallPoint retVal = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as SynchronousServerCallPoint;
            }

            return retVal;
        }

        /// <summary>
        /// Same create-or-reuse flow for asynchronous server call points, with
        /// AsynchronousServerCallPoint as wrapper and kind.
        /// </summary>
        internal AsynchronousServerCallPoint CreateAsynchronousServerCallPoint(IAsynchronousServerCallPoint srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            AsynchronousServerCallPoint asynchronousServerCallPoint = null;
            string ddObjectName = String.Empty;

            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("AsynchronousServerCallPoint"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            asynchronousServerCallPoint = new AsynchronousServerCallPoint();
            resultCode = asynchronousServerCallPoint.ConnectToDDObject(path.ToString(), true);

            if (resultCode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    _ = asynchronousServerCallPoint.Delete();
                    asynchronousServerCallPoint = new AsynchronousServerCallPoint(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                asynchronousServerCallPoint = new AsynchronousServerCallPoint(ddObjectName, parentHandle, ref resultCode, true);
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tmp = new DDObject();

                    resultCode = tmp.ConnectToDDObject(path.ToString(), true);

                    if (resultCode == 0)
                    {
                        _ = tmp.Delete();
                        asynchronousServerCallPoint = new AsynchronousServerCallPoint(ddObjectName, parentHandle, ref resultCode, true);
                    }
                }
                else
                {
                    DDObject tmp = new DDObject();

                    _ = tmp.ConnectToDDObject(path.ToString(), true);
                    _ = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmp, srcObj.ShortName).Submit();
                }
            }

            if (resultCode != 0)
            {
                asynchronousServerCallPoint = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, asynchronousServerCallPoint);
            }

            return asynchronousServerCallPoint;
        }

        /// <summary>
        /// Returns the call point stored by CreateAsynchronousServerCallPoint, or null for a null,
        /// unregistered or differently typed entry.
        /// </summary>
        internal AsynchronousServerCallPoint GetAsynchronousServerCallPoint(IAsynchronousServerCallPoint srcObj)
        {
            AsynchronousServerCallPoint retVal = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as AsynchronousServerCallPoint;
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same name, path and connect steps but has branches only for success and for
        /// _DD_ERROR_OBJECT_NOT_FOUND. A _DD_ERROR_OBJECT_IDS_DIFFERENT result reaches the final
        /// check nonzero, so the method returns null without deleting anything or submitting a
        /// mismatch message, whatever ImportStrategy is.
        /// </summary>
        internal NetworkRepresentation CreateNetworkRepresentation(ICompositeNetworkRepresentation srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            NetworkRepresentation networkRepresentation = null;
            string ddObjectName = String.Empty;

            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                // The generated name uses CompositeNetworkRepresentation as the kind, matching the
                // source interface rather than the NetworkRepresentation wrapper.
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("CompositeNetworkRepresentation"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            networkRepresentation = new NetworkRepresentation();
            resultCode = networkRepresentation.ConnectToDDObject(path.ToString(), true);

            if (resultCode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    _ = networkRepresentation.Delete();
                    // As elsewhere, Overwrite replaces an existing representation; without it the
                    // existing one is registered unchanged.
                    networkRepresentation = new NetworkRepresentation(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                networkRepresentation = new NetworkRepresentation(ddObjectName, parentHandle, ref resultCode, true);
            }

            if (resultCode != 0)
            {
                networkRepresentation = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, networkRepresentation);
            }

            return networkRepresentation;
        }

        /// <summary>
        /// Returns the representation stored by CreateNetworkRepresentation, or null when none of
        /// that type is registered for srcObj.
        /// </summary>
        internal NetworkRepresentation GetNetworkRepresentation(ICompositeNetworkRepresentation srcObj)
        {
            NetworkRepresentation retVal = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as NetworkRepresentation;
            }

            return retVal;
        }

        /// <summary>
        /// Same create-or-reuse flow for executable entity activation reasons, stored as
        /// ActivationReason objects.
        /// </summary>
        internal ActivationReason CreateActivationReason(IExecutableEntityActivationReason srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            ActivationReason activationReason = null;
            string ddObjectName = String.Empty;

            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                // The generated name uses ExecutableEntityActivationReason as the kind, after the
                // source interface rather than the wrapper type.
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("ExecutableEntityActivationReason"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            activationReason = new ActivationReason();
            resultCode = activationReason.ConnectToDDObject(path.ToString(), true);

            if (resultCode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    _ = activationReason.Delete();
                    activationReason = new ActivationReason(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                activationReason = new ActivationReason(ddObjectName, parentHandle, ref resultCode, true);
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tmp = new DDObject();

                    // If this generic connect also fails, resultCode takes that failure code,
                    // nothing is deleted, and the method returns null with no message.
                    resultCode = tmp.ConnectToDDObject(path.ToString(), true);

                    if (resultCode == 0)
                    {
                        _ = tmp.Delete();
                        activationReason = new ActivationReason(ddObjectName, parentHandle, ref resultCode, true);
                    }
                }
                else
                {
                    DDObject tmp = new DDObject();

                    _ = tmp.ConnectToDDObject(path.ToString(), true);
                    _ = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmp, srcObj.ShortName).Submit();
                }
            }

            if (resultCode != 0)
            {
                activationReason = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, activationReason);
            }

            return activationReason;
        }

        /// <summary>
        /// Returns the activation reason stored by CreateActivationReason, or null for a null,
        /// unregistered or differently typed entry.
        /// </summary>
        internal ActivationReason GetActivationReason(IExecutableEntityActivationReason srcObj)
        {
            ActivationReason retVal = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as ActivationReason;
            }

            return retVal;
        }

        /// <summary>
        /// Same create-or-reuse flow for AUTOSAR fields, stored as ArField objects; a generated
        /// name uses Field as the kind.
        /// </summary>
        internal ArField CreateArField(IField srcObj, uint parentHandle)
        {
            UInt16 resultCode = 0;
            ArField arField = null;
            string ddObjectName = String.Empty;

            if (srcObj is not IAutosarReferrableObject referrableObj || String.IsNullOrEmpty(referrableObj.ShortName))
            {
                ddObjectName = String.Format(DefaultValueServer.GetServer().NameTemplateDefaultShortName, ("Field"), Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                ddObjectName = referrableObj.ShortName;
            }

            DDObject parentDDObj = new DDObject(parentHandle);
            StringBuilder path = new StringBuilder();
            path.Append(parentDDObj.Path);
            path.Append("/");
            path.Append(ddObjectName);

            arField = new ArField();
            resultCode = arField.ConnectToDDObject(path.ToString(), true);

            if (resultCode == 0)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    _ = arField.Delete();
                    arField = new ArField(ddObjectName, parentHandle, ref resultCode, true);
                }
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
            {
                arField = new ArField(ddObjectName, parentHandle, ref resultCode, true);
            }
            else if (resultCode == ErrorCodes._DD_ERROR_OBJECT_IDS_DIFFERENT)
            {
                if (ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    DDObject tmp = new DDObject();

                    resultCode = tmp.ConnectToDDObject(path.ToString(), true);

                    if (resultCode == 0)
                    {
                        _ = tmp.Delete();
                        arField = new ArField(ddObjectName, parentHandle, ref resultCode, true);
                    }
                }
                else
                {
                    DDObject tmp = new DDObject();

                    _ = tmp.ConnectToDDObject(path.ToString(), true);
                    // The message gets the source's own ShortName, not ddObjectName. For a source
                    // with an empty short name, the reported name is that empty value even though
                    // the path used the generated name.
                    _ = new ImportARObjectAndDDObjectDoNotMatchErrorMessage(tmp, srcObj.ShortName).Submit();
                }
            }

            if (resultCode != 0)
            {
                arField = null;
            }
            else
            {
                DemandedDDObjects.Add(srcObj, arField);
            }

            return arField;
        }

        /// <summary>
        /// Returns the field stored by CreateArField, or null when srcObj is null, unknown, or
        /// mapped to an object that is not an ArField.
        /// </summary>
        internal ArField GetArField(IField srcObj)
        {
            ArField retVal = null;

            if (srcObj != null && DemandedDDObjects.TryGetValue(srcObj, out DDObject candidate))
            {
                retVal = candidate as ArField;
            }

            return retVal;
        }

        #endregion

        #endregion
    }
}
