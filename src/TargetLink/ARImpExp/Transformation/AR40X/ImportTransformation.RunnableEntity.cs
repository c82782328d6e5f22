/*
 * Maps one AUTOSAR runnable entity from the V403 source model onto a DDAPI Runnable. It fills the
 * destination's own attributes first, then one child container per kind of variable access, mode
 * point, call point, triggering point and activation reason, then its references. Each container
 * is fetched, created when the fetch leaves a nonzero startIndex, and populated by
 * ImportDemandingServer factories whose results are finished by the matching AR2DD_ helper. The
 * four variable-access lists are each walked twice, once for the plain kind and once for the NV
 * kind. Bad references are reported through submitted messages rather than by stopping the import.
 */
using System.Collections.Generic;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using AsynchronousServerCallPoint = torneTec.TargetLink.DDAPI.AsynchronousServerCallPoint;
using InternalTriggeringPoint = torneTec.TargetLink.DDAPI.InternalTriggeringPoint;
using ModeAccessPoint = torneTec.TargetLink.DDAPI.ModeAccessPoint;
using ModeSwitchPoint = torneTec.TargetLink.DDAPI.ModeSwitchPoint;
using SynchronousServerCallPoint = torneTec.TargetLink.DDAPI.SynchronousServerCallPoint;
using torneTec.TargetLink.ARImpExp;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation
    {
        /// <summary>
        /// Writes into destObj in place and returns nothing. Only the mode access point container
        /// is emptied before new children are added; the other containers are not cleared here.
        /// Every step is guarded by a count or presence check on the source, so an entity with no
        /// accesses, points or references only gets its scalar attributes, the MIP_ translations
        /// and admin data.
        /// </summary>
        internal void AR2DD_RunnableEntity(IRunnableEntity srcObj, Runnable destObj)
        {
            // Translates the identifiable part shared by all AUTOSAR objects before any
            // runnable-specific step, so everything below, including the messages that pass
            // ((DDObject)destObj).Name, runs against a destination that already went through this
            // step.
            TranslateIdentifiable(srcObj, destObj);
            bool canBeInvokedConcurrently;
            double minimumStartInterval;
            // CanBeInvokedConcurrently arrives as text. A null or empty string skips the parse
            // entirely, and text that BooleanTryParse rejects also leaves the destination
            // untouched, because the setter runs only when both conditions hold. The destination
            // and attribute name are handed to the parser along with the text.
            if (!string.IsNullOrEmpty(srcObj.CanBeInvokedConcurrently) && BooleanTryParse(destObj, "CanBeInvokedConcurrently", "CanBeInvokedConcurrently", srcObj.CanBeInvokedConcurrently, out canBeInvokedConcurrently, false))
                destObj.SetCanBeInvokedConcurrently(canBeInvokedConcurrently);
            // The presence flag and the value are read through the IExecutableEntity view of the
            // source. As with the boolean, the setter runs only when the source marks the interval
            // as present and DoubleTryParse succeeds; otherwise the destination keeps whatever
            // interval it already had.
            if (((IExecutableEntity)srcObj).HasMinimumStartInterval && DoubleTryParse(destObj, "MinimumStartInterval", "MinimumStartInterval", ((IExecutableEntity)srcObj).MinimumStartInterval, out minimumStartInterval, false))
                destObj.SetMinimumStartInterval(minimumStartInterval);
            // Port data read accesses. The block runs only when the source has at least one read
            // access and HasRequiredReadAccessType answers true for the plain DATA_READ_ACCESS
            // kind. The same DataReadAccesss list is walked again further down for the NV kind, so
            // one source list feeds two separate destination containers.
            if (((IExecutableEntity)srcObj).DataReadAccesss.Count > 0 && HasRequiredReadAccessType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_DATA_READ_ACCESS))
            {
                // startIndex starts at 0 and is passed by reference; the getter may change it, and
                // the code reads it afterwards to decide whether the container still has to be
                // made.
                ushort startIndex = 0;
                DDObject dataReadAccesses = destObj.GetDataReadAccesses(ref startIndex);
                // A nonzero startIndex after the lookup is treated as the container being absent:
                // CreateDataReadAccesses returns a new index, and the lookup is repeated with it
                // so that dataReadAccesses refers to the created container before any child is
                // attached to its Handle.
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateDataReadAccesses();
                    dataReadAccesses = destObj.GetDataReadAccesses(ref startIndex);
                }
                // Counts existing DATA_READ_ACCESS children, reusing startIndex as the search
                // position. Both branches create one new child per accepted source item and fill
                // it with AR2DD_VariableAccess; this branch also counts successful creations in
                // index.
                if (dataReadAccesses.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_DATA_READ_ACCESS, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess dataReadAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReadAccesss)
                    {
                        // An item is kept only if GetAccessTypeByObjectKind accepts it for the
                        // plain data read kind; items rejected here can still be picked up by the
                        // NV pass over the same list later in this method.
                        if (GetAccessTypeByObjectKind(dataReadAccess, ObjectKindEnum._DDOBJECT_KIND_DATA_READ_ACCESS))
                        {
                            DataReadAccess destObject = (DataReadAccess)null;
                            // The factory creates the child under the container identified by
                            // dataReadAccesses.Handle. A null result means nothing was created,
                            // and the item is skipped without any message from this method.
                            destObject = ImportDemandingServer.CreateDataReadAccess(dataReadAccess, dataReadAccesses.Handle);
                            if (destObject != null)
                            {
                                // Runs only after creation succeeded, so the helper never receives
                                // a null destination; it copies the variable access details from
                                // the source item into the new child.
                                AR2DD_VariableAccess(dataReadAccess, destObject);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    // Same creation path as the branch above, taken when the container held no
                    // DATA_READ_ACCESS child at the time of the count.
                    foreach (IVariableAccess dataReadAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReadAccesss)
                    {
                        if (GetAccessTypeByObjectKind(dataReadAccess, ObjectKindEnum._DDOBJECT_KIND_DATA_READ_ACCESS))
                        {
                            DataReadAccess destObject = ImportDemandingServer.CreateDataReadAccess(dataReadAccess, dataReadAccesses.Handle);
                            if (destObject != null)
                                AR2DD_VariableAccess(dataReadAccess, destObject);
                        }
                    }
                }
            }
            // Data receive points follow the read-access pattern, fed from
            // DataReceivePointByArguments and gated by HasRequiredDataReceivePointType for the
            // plain receive-point kind. The NV receive-point pass later reuses this list.
            if (((IExecutableEntity)srcObj).DataReceivePointByArguments.Count > 0 && HasRequiredDataReceivePointType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_DATA_RECEIVE_POINT))
            {
                ushort startIndex = 0;
                DDObject receivePoints = destObj.GetDataReceivePoints(ref startIndex);
                // Same rule as for read accesses: a nonzero index after GetDataReceivePoints leads
                // to CreateDataReceivePoints and a second lookup with the returned index.
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateDataReceivePoints();
                    receivePoints = destObj.GetDataReceivePoints(ref startIndex);
                }
                if (receivePoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_DATA_RECEIVE_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess receivePointByArgument in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReceivePointByArguments)
                    {
                        // Filters each receive point by the plain receive-point kind; the NV kind
                        // is handled by its own pass.
                        if (GetAccessTypeByObjectKind(receivePointByArgument, ObjectKindEnum._DDOBJECT_KIND_DATA_RECEIVE_POINT))
                        {
                            DataReceivePoint receivePoint = (DataReceivePoint)null;
                            // Created under receivePoints.Handle; a null return skips the item,
                            // and AR2DD_VariableAccess fills only children that were actually
                            // created.
                            receivePoint = ImportDemandingServer.CreateDataReceivePoint(receivePointByArgument, receivePoints.Handle);
                            if (receivePoint != null)
                            {
                                AR2DD_VariableAccess(receivePointByArgument, receivePoint);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess receivePointByArgument in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReceivePointByArguments)
                    {
                        if (GetAccessTypeByObjectKind(receivePointByArgument, ObjectKindEnum._DDOBJECT_KIND_DATA_RECEIVE_POINT))
                        {
                            DataReceivePoint receivePoint = ImportDemandingServer.CreateDataReceivePoint(receivePointByArgument, receivePoints.Handle);
                            if (receivePoint != null)
                                AR2DD_VariableAccess(receivePointByArgument, receivePoint);
                        }
                    }
                }
            }
            // Data send points, gated by HasRequiredDataSendPointType for the plain send-point
            // kind. The DataSendPoints list is walked again later for NV send points.
            if (((IExecutableEntity)srcObj).DataSendPoints.Count > 0 && HasRequiredDataSendPointType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_DATA_SEND_POINT))
            {
                ushort startIndex = 0;
                DDObject sendPoints = destObj.GetDataSendPoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateDataSendPoints();
                    sendPoints = destObj.GetDataSendPoints(ref startIndex);
                }
                if (sendPoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_DATA_SEND_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess dataSendPoint in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataSendPoints)
                    {
                        // Only send points accepted for the plain kind are created here; the rest
                        // are left for the NV send-point pass.
                        if (GetAccessTypeByObjectKind(dataSendPoint, ObjectKindEnum._DDOBJECT_KIND_DATA_SEND_POINT))
                        {
                            DataSendPoint destObject = (DataSendPoint)null;
                            destObject = ImportDemandingServer.CreateDataSendPoint(dataSendPoint, sendPoints.Handle);
                            if (destObject != null)
                            {
                                AR2DD_VariableAccess(dataSendPoint, destObject);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess dataSendPoint in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataSendPoints)
                    {
                        if (GetAccessTypeByObjectKind(dataSendPoint, ObjectKindEnum._DDOBJECT_KIND_DATA_SEND_POINT))
                        {
                            DataSendPoint destObject = ImportDemandingServer.CreateDataSendPoint(dataSendPoint, sendPoints.Handle);
                            if (destObject != null)
                                AR2DD_VariableAccess(dataSendPoint, destObject);
                        }
                    }
                }
            }
            // Port data write accesses, gated on a nonempty DataWriteAccesss and
            // HasRequiredWriteAccessType for the plain write kind. The NV write pass further down
            // reads the same list.
            if (((IExecutableEntity)srcObj).DataWriteAccesss.Count > 0 && HasRequiredWriteAccessType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_DATA_WRITE_ACCESS))
            {
                ushort startIndex = 0;
                DDObject dataWriteAccesses = destObj.GetDataWriteAccesses(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateDataWriteAccesses();
                    dataWriteAccesses = destObj.GetDataWriteAccesses(ref startIndex);
                }
                if (dataWriteAccesses.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_DATA_WRITE_ACCESS, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess dataWriteAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataWriteAccesss)
                    {
                        // Keeps only write accesses that GetAccessTypeByObjectKind accepts for the
                        // plain write kind.
                        if (GetAccessTypeByObjectKind(dataWriteAccess, ObjectKindEnum._DDOBJECT_KIND_DATA_WRITE_ACCESS))
                        {
                            DataWriteAccess destObject = (DataWriteAccess)null;
                            destObject = ImportDemandingServer.CreateDataWriteAccess(dataWriteAccess, dataWriteAccesses.Handle);
                            if (destObject != null)
                            {
                                AR2DD_VariableAccess(dataWriteAccess, destObject);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess dataWriteAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataWriteAccesss)
                    {
                        if (GetAccessTypeByObjectKind(dataWriteAccess, ObjectKindEnum._DDOBJECT_KIND_DATA_WRITE_ACCESS))
                        {
                            DataWriteAccess destObject = ImportDemandingServer.CreateDataWriteAccess(dataWriteAccess, dataWriteAccesses.Handle);
                            if (destObject != null)
                                AR2DD_VariableAccess(dataWriteAccess, destObject);
                        }
                    }
                }
            }
            // Mode access points have no Has... guard and no per-item kind filter: any nonempty
            // ModeAccessPoints list opens this block, and every item is offered to the factory.
            if (((IExecutableEntity)srcObj).ModeAccessPoints.Count > 0)
            {
                ushort startIndex = 0;
                DDObject modeAccessPoints = destObj.GetModeAccessPoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateModeAccessPoints();
                    modeAccessPoints = destObj.GetModeAccessPoints(ref startIndex);
                }
                // Unlike every other container in this method, this one is emptied first, so the
                // mode access points created below replace what it held instead of being added
                // next to it.
                modeAccessPoints.DeleteAllSubItems();
                // Runs after the clearing, so the count reflects the container as it is after
                // DeleteAllSubItems; both branches still create one child per source item.
                if (modeAccessPoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_MODE_ACCESS_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IModeAccessPoint modeAccessPoint in (IEnumerable<IModeAccessPoint>)((IExecutableEntity)srcObj).ModeAccessPoints)
                    {
                        ModeAccessPoint destObject = (ModeAccessPoint)null;
                        // A null result from the factory skips that mode access point;
                        // AR2DD_ModeAccessPoint then fills each child that was created.
                        destObject = ImportDemandingServer.CreateModeAccessPoint(modeAccessPoint, modeAccessPoints.Handle);
                        if (destObject != null)
                        {
                            AR2DD_ModeAccessPoint(modeAccessPoint, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (IModeAccessPoint modeAccessPoint in (IEnumerable<IModeAccessPoint>)((IExecutableEntity)srcObj).ModeAccessPoints)
                    {
                        ModeAccessPoint destObject = ImportDemandingServer.CreateModeAccessPoint(modeAccessPoint, modeAccessPoints.Handle);
                        if (destObject != null)
                            AR2DD_ModeAccessPoint(modeAccessPoint, destObject);
                    }
                }
            }
            // Mode switch points: any nonempty list opens the block, with no kind filter, and
            // unlike mode access points the container is not cleared first.
            if (((IExecutableEntity)srcObj).ModeSwitchPoints.Count > 0)
            {
                ushort startIndex = 0;
                DDObject modeSwitchPoints = destObj.GetModeSwitchPoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateModeSwitchPoints();
                    modeSwitchPoints = destObj.GetModeSwitchPoints(ref startIndex);
                }
                if (modeSwitchPoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_MODE_SWITCH_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IModeSwitchPoint modeSwitchPoint in (IEnumerable<IModeSwitchPoint>)((IExecutableEntity)srcObj).ModeSwitchPoints)
                    {
                        ModeSwitchPoint destObject = (ModeSwitchPoint)null;
                        // Each created mode switch point is filled by AR2DD_ModeSwitchPoint; a
                        // null result from the factory skips the item.
                        destObject = ImportDemandingServer.CreateModeSwitchPoint(modeSwitchPoint, modeSwitchPoints.Handle);
                        if (destObject != null)
                        {
                            AR2DD_ModeSwitchPoint(modeSwitchPoint, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (IModeSwitchPoint modeSwitchPoint in (IEnumerable<IModeSwitchPoint>)((IExecutableEntity)srcObj).ModeSwitchPoints)
                    {
                        ModeSwitchPoint destObject = ImportDemandingServer.CreateModeSwitchPoint(modeSwitchPoint, modeSwitchPoints.Handle);
                        if (destObject != null)
                            AR2DD_ModeSwitchPoint(modeSwitchPoint, destObject);
                    }
                }
            }
            // Inter-runnable variable reads come from ReadLocalVariables on the runnable itself
            // rather than through the IExecutableEntity view, and every item is imported with no
            // kind filter.
            if (srcObj.ReadLocalVariables.Count > 0)
            {
                ushort startIndex = 0;
                DDObject runnableVariableReadAccesses = destObj.GetInterRunnableVariableReadAccesses(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateInterRunnableVariableReadAccesses();
                    runnableVariableReadAccesses = destObj.GetInterRunnableVariableReadAccesses(ref startIndex);
                }
                if (runnableVariableReadAccesses.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_INTER_RUNNABLE_VARIABLE_READ_ACCESS, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess readLocalVariable in (IEnumerable<IVariableAccess>)srcObj.ReadLocalVariables)
                    {
                        InterRunnableVariableReadAccess destObject = (InterRunnableVariableReadAccess)null;
                        // Created under the inter-runnable read container's Handle and filled by
                        // the same AR2DD_VariableAccess used for port data accesses.
                        destObject = ImportDemandingServer.CreateInterRunnableVariableReadAccess(readLocalVariable, runnableVariableReadAccesses.Handle);
                        if (destObject != null)
                        {
                            AR2DD_VariableAccess(readLocalVariable, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess readLocalVariable in (IEnumerable<IVariableAccess>)srcObj.ReadLocalVariables)
                    {
                        InterRunnableVariableReadAccess destObject = ImportDemandingServer.CreateInterRunnableVariableReadAccess(readLocalVariable, runnableVariableReadAccesses.Handle);
                        if (destObject != null)
                            AR2DD_VariableAccess(readLocalVariable, destObject);
                    }
                }
            }
            // Inter-runnable variable writes, taken from WrittenLocalVariables without a kind
            // filter, using the same fetch-or-create rule for their container.
            if (srcObj.WrittenLocalVariables.Count > 0)
            {
                ushort startIndex = 0;
                DDObject runnableVariableWriteAccesses = destObj.GetInterRunnableVariableWriteAccesses(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateInterRunnableVariableWriteAccesses();
                    runnableVariableWriteAccesses = destObj.GetInterRunnableVariableWriteAccesses(ref startIndex);
                }
                if (runnableVariableWriteAccesses.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_INTER_RUNNABLE_VARIABLE_WRITE_ACCESS, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess writtenLocalVariable in (IEnumerable<IVariableAccess>)srcObj.WrittenLocalVariables)
                    {
                        InterRunnableVariableWriteAccess destObject = (InterRunnableVariableWriteAccess)null;
                        // A null result skips the written variable; created children are filled by
                        // AR2DD_VariableAccess.
                        destObject = ImportDemandingServer.CreateInterRunnableVariableWriteAccess(writtenLocalVariable, runnableVariableWriteAccesses.Handle);
                        if (destObject != null)
                        {
                            AR2DD_VariableAccess(writtenLocalVariable, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess writtenLocalVariable in (IEnumerable<IVariableAccess>)srcObj.WrittenLocalVariables)
                    {
                        InterRunnableVariableWriteAccess destObject = ImportDemandingServer.CreateInterRunnableVariableWriteAccess(writtenLocalVariable, runnableVariableWriteAccesses.Handle);
                        if (destObject != null)
                            AR2DD_VariableAccess(writtenLocalVariable, destObject);
                    }
                }
            }
            // The block is opened by counting the ISynchronousServerCallPoint subset of
            // ServerCallPoints, while both loops below walk srcObj.SynchronousServerCallPoints.
            if (srcObj.ServerCallPoints.GetSubcollection<ISynchronousServerCallPoint>().Count > (ushort)0)
            {
                ushort startIndex = 0;
                DDObject callPoints = destObj.GetSynchronousServerCallPoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateSynchronousServerCallPoints();
                    callPoints = destObj.GetSynchronousServerCallPoints(ref startIndex);
                }
                if (callPoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_SYNCHRONOUS_SERVER_CALL_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (ISynchronousServerCallPoint serverCallPoint in srcObj.SynchronousServerCallPoints)
                    {
                        SynchronousServerCallPoint destObject = (SynchronousServerCallPoint)null;
                        // Each created synchronous call point is filled by
                        // AR2DD_SynchronousServerCallPoint under the container found or made
                        // above.
                        destObject = ImportDemandingServer.CreateSynchronousServerCallPoint(serverCallPoint, callPoints.Handle);
                        if (destObject != null)
                        {
                            AR2DD_SynchronousServerCallPoint(serverCallPoint, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (ISynchronousServerCallPoint serverCallPoint in srcObj.SynchronousServerCallPoints)
                    {
                        SynchronousServerCallPoint destObject = ImportDemandingServer.CreateSynchronousServerCallPoint(serverCallPoint, callPoints.Handle);
                        if (destObject != null)
                            AR2DD_SynchronousServerCallPoint(serverCallPoint, destObject);
                    }
                }
            }
            // Asynchronous server call points use the same guard, taking the
            // IAsynchronousServerCallPoint subset of ServerCallPoints, and go into their own
            // container.
            if (srcObj.ServerCallPoints.GetSubcollection<IAsynchronousServerCallPoint>().Count > (ushort)0)
            {
                ushort startIndex = 0;
                DDObject callPoints = destObj.GetAsynchronousServerCallPoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateAsynchronousServerCallPoints();
                    callPoints = destObj.GetAsynchronousServerCallPoints(ref startIndex);
                }
                if (callPoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_ASYNCHRONOUS_SERVER_CALL_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IAsynchronousServerCallPoint serverCallPoint in srcObj.AsynchronousServerCallPoints)
                    {
                        AsynchronousServerCallPoint destObject = (AsynchronousServerCallPoint)null;
                        // A null result skips the call point; AR2DD_AsynchronousServerCallPoint
                        // fills each created child.
                        destObject = ImportDemandingServer.CreateAsynchronousServerCallPoint(serverCallPoint, callPoints.Handle);
                        if (destObject != null)
                        {
                            AR2DD_AsynchronousServerCallPoint(serverCallPoint, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (IAsynchronousServerCallPoint serverCallPoint in srcObj.AsynchronousServerCallPoints)
                    {
                        AsynchronousServerCallPoint destObject = ImportDemandingServer.CreateAsynchronousServerCallPoint(serverCallPoint, callPoints.Handle);
                        if (destObject != null)
                            AR2DD_AsynchronousServerCallPoint(serverCallPoint, destObject);
                    }
                }
            }
            // Internal triggering points: any nonempty list opens the block, and every item is
            // offered to the factory without a kind filter.
            if (srcObj.InternalTriggeringPoints.Count > 0)
            {
                ushort startIndex = 0;
                DDObject internalTriggeringPoints = destObj.GetInternalTriggeringPoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateInternalTriggeringPoints();
                    internalTriggeringPoints = destObj.GetInternalTriggeringPoints(ref startIndex);
                }
                if (internalTriggeringPoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_INTERNAL_TRIGGERING_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IInternalTriggeringPoint internalTriggeringPoint in (IEnumerable<IInternalTriggeringPoint>)srcObj.InternalTriggeringPoints)
                    {
                        InternalTriggeringPoint destObject = (InternalTriggeringPoint)null;
                        // Created under the container's Handle and filled by
                        // AR2DD_InternalTriggeringPoint only when the factory returned an object.
                        destObject = ImportDemandingServer.CreateInternalTriggeringPoint(internalTriggeringPoint, internalTriggeringPoints.Handle);
                        if (destObject != null)
                        {
                            AR2DD_InternalTriggeringPoint(internalTriggeringPoint, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (IInternalTriggeringPoint internalTriggeringPoint in (IEnumerable<IInternalTriggeringPoint>)srcObj.InternalTriggeringPoints)
                    {
                        InternalTriggeringPoint destObject = ImportDemandingServer.CreateInternalTriggeringPoint(internalTriggeringPoint, internalTriggeringPoints.Handle);
                        if (destObject != null)
                            AR2DD_InternalTriggeringPoint(internalTriggeringPoint, destObject);
                    }
                }
            }
            // Second pass over DataReadAccesss, this time for the NV data read kind.
            // HasRequiredReadAccessType is asked about the NV kind, and accepted items go into the
            // separate NvDataReadAccesses container, not the port read container filled earlier.
            if (((IExecutableEntity)srcObj).DataReadAccesss.Count > 0 && HasRequiredReadAccessType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_READ_ACCESS))
            {
                ushort startIndex = 0;
                DDObject nvDataReadAccesses = destObj.GetNvDataReadAccesses(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateNvDataReadAccesses();
                    nvDataReadAccesses = destObj.GetNvDataReadAccesses(ref startIndex);
                }
                if (nvDataReadAccesses.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_NV_DATA_READ_ACCESS, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess dataReadAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReadAccesss)
                    {
                        // Only items accepted for the NV read kind are created here; they are
                        // filled by the same AR2DD_VariableAccess as the plain read accesses.
                        if (GetAccessTypeByObjectKind(dataReadAccess, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_READ_ACCESS))
                        {
                            NvDataReadAccess destObject = (NvDataReadAccess)null;
                            destObject = ImportDemandingServer.CreateNvDataReadAccess(dataReadAccess, nvDataReadAccesses.Handle);
                            if (destObject != null)
                            {
                                AR2DD_VariableAccess(dataReadAccess, destObject);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess dataReadAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReadAccesss)
                    {
                        if (GetAccessTypeByObjectKind(dataReadAccess, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_READ_ACCESS))
                        {
                            NvDataReadAccess destObject = ImportDemandingServer.CreateNvDataReadAccess(dataReadAccess, nvDataReadAccesses.Handle);
                            if (destObject != null)
                                AR2DD_VariableAccess(dataReadAccess, destObject);
                        }
                    }
                }
            }
            // NV data write accesses: second pass over DataWriteAccesss, gated by
            // HasRequiredWriteAccessType for the NV write kind, writing into NvDataWriteAccesses.
            if (((IExecutableEntity)srcObj).DataWriteAccesss.Count > 0 && HasRequiredWriteAccessType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_WRITE_ACCESS))
            {
                ushort startIndex = 0;
                DDObject nvDataWriteAccesses = destObj.GetNvDataWriteAccesses(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateNvDataWriteAccesses();
                    nvDataWriteAccesses = destObj.GetNvDataWriteAccesses(ref startIndex);
                }
                if (nvDataWriteAccesses.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_NV_DATA_WRITE_ACCESS, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess dataWriteAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataWriteAccesss)
                    {
                        // Keeps only write accesses accepted for the NV write kind.
                        if (GetAccessTypeByObjectKind(dataWriteAccess, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_WRITE_ACCESS))
                        {
                            NvDataWriteAccess destObject = (NvDataWriteAccess)null;
                            destObject = ImportDemandingServer.CreateNvDataWriteAccess(dataWriteAccess, nvDataWriteAccesses.Handle);
                            if (destObject != null)
                            {
                                AR2DD_VariableAccess(dataWriteAccess, destObject);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess dataWriteAccess in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataWriteAccesss)
                    {
                        if (GetAccessTypeByObjectKind(dataWriteAccess, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_WRITE_ACCESS))
                        {
                            NvDataWriteAccess destObject = ImportDemandingServer.CreateNvDataWriteAccess(dataWriteAccess, nvDataWriteAccesses.Handle);
                            if (destObject != null)
                                AR2DD_VariableAccess(dataWriteAccess, destObject);
                        }
                    }
                }
            }
            // NV data receive points: second pass over DataReceivePointByArguments, gated for the
            // NV receive-point kind and stored in the NV receive container.
            if (((IExecutableEntity)srcObj).DataReceivePointByArguments.Count > 0 && HasRequiredDataReceivePointType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_RECEIVE_POINT))
            {
                ushort startIndex = 0;
                DDObject receivePoints = destObj.GetNvDataReceivePoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateNvDataReceivePoints();
                    receivePoints = destObj.GetNvDataReceivePoints(ref startIndex);
                }
                if (receivePoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_NV_DATA_RECEIVE_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess receivePointByArgument in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReceivePointByArguments)
                    {
                        // Keeps only receive points accepted for the NV receive-point kind.
                        if (GetAccessTypeByObjectKind(receivePointByArgument, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_RECEIVE_POINT))
                        {
                            NvDataReceivePoint destObject = (NvDataReceivePoint)null;
                            destObject = ImportDemandingServer.CreateNvDataReceivePoint(receivePointByArgument, receivePoints.Handle);
                            if (destObject != null)
                            {
                                AR2DD_VariableAccess(receivePointByArgument, destObject);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess receivePointByArgument in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataReceivePointByArguments)
                    {
                        if (GetAccessTypeByObjectKind(receivePointByArgument, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_RECEIVE_POINT))
                        {
                            NvDataReceivePoint destObject = ImportDemandingServer.CreateNvDataReceivePoint(receivePointByArgument, receivePoints.Handle);
                            if (destObject != null)
                                AR2DD_VariableAccess(receivePointByArgument, destObject);
                        }
                    }
                }
            }
            // NV data send points: second pass over DataSendPoints, gated for the NV send-point
            // kind and stored in the NV send container.
            if (((IExecutableEntity)srcObj).DataSendPoints.Count > 0 && HasRequiredDataSendPointType((IVariableAccessActivationReasonSource)srcObj, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_SEND_POINT))
            {
                ushort startIndex = 0;
                DDObject sendPoints = destObj.GetNvDataSendPoints(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateNvDataSendPoints();
                    sendPoints = destObj.GetNvDataSendPoints(ref startIndex);
                }
                if (sendPoints.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_NV_DATA_SEND_POINT, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IVariableAccess dataSendPoint in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataSendPoints)
                    {
                        // Keeps only send points accepted for the NV send-point kind.
                        if (GetAccessTypeByObjectKind(dataSendPoint, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_SEND_POINT))
                        {
                            NvDataSendPoint destObject = (NvDataSendPoint)null;
                            destObject = ImportDemandingServer.CreateNvDataSendPoint(dataSendPoint, sendPoints.Handle);
                            if (destObject != null)
                            {
                                AR2DD_VariableAccess(dataSendPoint, destObject);
                                ++index;
                            }
                        }
                    }
                }
                else
                {
                    foreach (IVariableAccess dataSendPoint in (IEnumerable<IVariableAccess>)((IExecutableEntity)srcObj).DataSendPoints)
                    {
                        if (GetAccessTypeByObjectKind(dataSendPoint, ObjectKindEnum._DDOBJECT_KIND_NV_DATA_SEND_POINT))
                        {
                            NvDataSendPoint destObject = ImportDemandingServer.CreateNvDataSendPoint(dataSendPoint, sendPoints.Handle);
                            if (destObject != null)
                                AR2DD_VariableAccess(dataSendPoint, destObject);
                        }
                    }
                }
            }
            // Activation reasons: any nonempty list opens the block, and each reason is offered to
            // the factory with no filter.
            if (((IExecutableEntity)srcObj).ActivationReasons.Count > 0)
            {
                ushort startIndex = 0;
                DDObject activationReasons = destObj.GetActivationReasons(ref startIndex);
                if (startIndex != (ushort)0)
                {
                    startIndex = destObj.CreateActivationReasons();
                    activationReasons = destObj.GetActivationReasons(ref startIndex);
                }
                if (activationReasons.GetChildrenByObjectKind(ObjectKindEnum._DDOBJECT_KIND_ACTIVATION_REASON, ref startIndex).Count > 0)
                {
                    ushort index = 0;
                    foreach (IExecutableEntityActivationReason activationReason in (IEnumerable<IExecutableEntityActivationReason>)((IExecutableEntity)srcObj).ActivationReasons)
                    {
                        ActivationReason destObject = (ActivationReason)null;
                        // A null result skips the reason; AR2DD_ExecutableEntityActivationReason
                        // fills each created child.
                        destObject = ImportDemandingServer.CreateActivationReason(activationReason, activationReasons.Handle);
                        if (destObject != null)
                        {
                            AR2DD_ExecutableEntityActivationReason(activationReason, destObject);
                            ++index;
                        }
                    }
                }
                else
                {
                    foreach (IExecutableEntityActivationReason activationReason in (IEnumerable<IExecutableEntityActivationReason>)((IExecutableEntity)srcObj).ActivationReasons)
                    {
                        ActivationReason destObject = ImportDemandingServer.CreateActivationReason(activationReason, activationReasons.Handle);
                        if (destObject != null)
                            AR2DD_ExecutableEntityActivationReason(activationReason, destObject);
                    }
                }
            }
            // Exclusive area nesting orders are not created as children. Each reference is
            // resolved to an existing DDAPI object and its NormalizedPath is written into an
            // indexed reference slot on the Runnable.
            if (((IExecutableEntity)srcObj).ExclusiveAreaNestingOrderRefs.Count > 0)
            {
                // refIndex is one more than the number of references written so far and advances
                // only on success, so a failed reference leaves no gap. For example, A resolved, B
                // unresolved and C resolved puts A in slot 0 and C in slot 1.
                int refIndex = 1;
                foreach (IExclusiveAreaNestingOrderObjectRef areaNestingOrderRef in (IEnumerable<IExclusiveAreaNestingOrderObjectRef>)((IExecutableEntity)srcObj).ExclusiveAreaNestingOrderRefs)
                {
                    IExclusiveAreaNestingOrder target = areaNestingOrderRef.Target;
                    // A null Target means the reference could not be followed in the source model;
                    // the else branch submits ImportInvalidReferenceErrorMessage with the
                    // reference's TargetPath, and no slot is used.
                    if (target != null)
                    {
                        // Looks up the DDAPI counterpart of the resolved target. A null lookup
                        // also submits ImportInvalidReferenceErrorMessage and consumes no slot.
                        torneTec.TargetLink.DDAPI.ExclusiveAreaNestingOrder nestingOrder = ImportDemandingServer.GetExclusiveAreaNestingOrder(target);
                        if (nestingOrder != null)
                        {
                            // The first resolved reference is written to slot 0. Later ones use
                            // the running counter less one, so with three resolved references the
                            // slots are 0, 1 and 2.
                            if (refIndex == 1)
                                destObj.SetExclusiveAreaNestingOrderRef(0, ((DDObject)nestingOrder).NormalizedPath);
                            else
                                destObj.SetExclusiveAreaNestingOrderRef(refIndex - 1, ((DDObject)nestingOrder).NormalizedPath);
                            // The path is written even when it lies outside the destination's
                            // context; in that case a warning naming the destination, the path,
                            // the attribute and the destination's name is submitted after the
                            // write.
                            if (((DDObject)destObj).CheckIfRefIsOutsideContext("ExclusiveAreaNestingOrderRef", ((DDObject)nestingOrder).NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                                new torneTec.TargetLink.ARImpExp.Messages.ImportReferenceOutsideContextWarningMessage((DDObject)destObj, ((DDObject)nestingOrder).NormalizedPath, "ExclusiveAreaNestingOrderRef", ((DDObject)destObj).Name).Submit();
                            // Advanced only after a successful write, so the next resolved
                            // reference takes the following slot.
                            ++refIndex;
                        }
                        else
                            new torneTec.TargetLink.ARImpExp.Messages.ImportInvalidReferenceErrorMessage((DDObject)destObj, "ExclusiveAreaNestingOrderRefs", ((IAutosarObjectRef)areaNestingOrderRef).TargetPath, "ExclusiveAreaNestingOrder", "ExclusiveAreaNestingOrderRef").Submit();
                    }
                    else
                        new torneTec.TargetLink.ARImpExp.Messages.ImportInvalidReferenceErrorMessage((DDObject)destObj, "ExclusiveAreaNestingOrderRefs", ((IAutosarObjectRef)areaNestingOrderRef).TargetPath, "ExclusiveAreaNestingOrder", "ExclusiveAreaNestingOrderRef").Submit();
                }
            }
            ISwAddrMethod swAddrMethodTarget;
            // SwAddrMethodRef is resolved in two stages. TryGetTarget follows the AUTOSAR
            // reference, with WhenReferenceInvalid and destObj plus the attribute name passed for
            // its messages. This method submits nothing itself when TryGetTarget returns false.
            if (AutosarObjectExtensionMethods.TryGetTarget<ISwAddrMethod>((IAutosarObjectRef)((IExecutableEntity)srcObj).SwAddrMethodRef, out swAddrMethodTarget, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, (DDObject)destObj, "SwAddrMethodRef", "SwAddrMethodRef"))
            {
                // Second stage: the AUTOSAR SwAddrMethod is mapped to its DDAPI counterpart, whose
                // NormalizedPath is what gets stored; a missing counterpart is reported here with
                // the reference's TargetPath.
                torneTec.TargetLink.DDAPI.SwAddrMethod swAddrMethod = ImportDemandingServer.GetSwAddrMethod(swAddrMethodTarget);
                if (swAddrMethod != null)
                    destObj.SetSwAddrMethodRef(((DDObject)swAddrMethod).NormalizedPath);
                else
                    new torneTec.TargetLink.ARImpExp.Messages.ImportInvalidReferenceErrorMessage((DDObject)destObj, "SwAddrMethodRef", ((IAutosarObjectRef)((IExecutableEntity)srcObj).SwAddrMethodRef).TargetPath, "SwAddrMethod", "SwAddrMethodRef").Submit();
            }
            // The MIP_ translators run only after all child containers and references above are in
            // place, each taking the same source and destination pair.
            MIP_TranslateRunnableSymbol(srcObj, destObj);
            MIP_TranslateParameterAccessPoint(srcObj, destObj);
            MIP_TranslateSoftwareComponentModule(srcObj, destObj);
            MIP_TranslateRunnableOperationArgumentName(srcObj, destObj);
            MIP_TranslateRunnableCanEnter(srcObj, destObj);
            MIP_TranslateRunnableRunsInside(srcObj, destObj);
            MIP_TranslateRunnableNotSupportedElement(srcObj, destObj);
            // Admin data is translated last, through the IIdentifiable view of the source and the
            // DDObject view of the destination.
            TranslateAdminData((IIdentifiable)srcObj, (DDObject)destObj);
        }
    }
}
