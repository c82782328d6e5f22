/*
 * Converts three kinds of imported RTE events (data received, data receive error, and asynchronous
 * server call returns) from the source model into data dictionary RteEvent objects. Each method
 * first copies identity and sets the event kind. It then fills the mode disabling dependencies,
 * reusing existing child objects in order and adding new ones when the source has more entries.
 * Next it resolves each source reference through ImportDemandingServer and stores the found
 * object's NormalizedPath, submitting an ImportInvalidReferenceErrorMessage when a lookup returns
 * null. The first two methods run the same steps, including port and data element references, and
 * end with MIP_CheckRteEventReferences; the third resolves an asynchronous server call result
 * point and skips that check, and all three translate admin data last.
 */
using System;
using System.Linq;

using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;
using Messages = torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation
    {
        /// <summary>
        /// Fills destObj from a data received event: identity and kind first, then mode disabling
        /// dependencies, then the runnable, activation reason, port and data element references,
        /// then the reference check and admin data.
        /// </summary>
        internal void AR2DD_DataReceivedEvent(IDataReceivedEvent srcObj, DD.RteEvent destObj)
        {
            // Call template methods to transform all referenced Ids of the source object
            TranslateIdentifiable(srcObj, destObj);
            // Runs right after TranslateIdentifiable so the event kind is set on destObj before
            // any dependencies or references are attached to it.
            MIP_SetEventKind(srcObj, destObj);
            // Transform the properties of <selected> non-referenced objects in identifier class IDataReceivedEvent
            // DisablingModeIrefs declared in RTEEvent 
            if (srcObj.DisabledModeIrefs.Count > 0)
            {
                // Starts at 0 so that after the getter call any nonzero value is read as a missing
                // dependency container.
                ushort destErrorCode = 0;
                // Only reached when the source has at least one disabled mode; with none, the
                // destination container and any children it already has are left as they are.
                DD.DDObject modeDisablingDependency = destObj.GetModeDisablingDependencies(ref destErrorCode);
                if (destErrorCode != 0)
                {
                    // The create call's return code overwrites destErrorCode, and the following
                    // getter is passed the same variable, so the code that remains reflects the
                    // second lookup.
                    destErrorCode = destObj.CreateModeDisablingDependencies();
                    modeDisablingDependency = destObj.GetModeDisablingDependencies(ref destErrorCode);
                }
                // Collects any dependency children already present so they can be overwritten in
                // place rather than duplicated.
                var modeDisablingDependencyChildren = modeDisablingDependency.GetChildrenByObjectKind(DD.ObjectKindEnum.ModeDisablingDependency, ref destErrorCode);
                if (modeDisablingDependencyChildren.Count > 0)
                {
                    // Position in the existing children list; it advances once per source entry,
                    // in the same order as DisabledModeIrefs.
                    ushort i = 0;
                    foreach (var current in srcObj.DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency newModeDisablingDependency = null;
                        // Example: 3 source irefs and 2 existing children give i = 0 and 1
                        // wrapping children 0 and 1, and i = 2 adding a new dependency. With 1
                        // source iref and 3 children, only child 0 is rewritten and children 1 and
                        // 2 are kept unchanged.
                        if (i < modeDisablingDependencyChildren.Count)
                        {
                            newModeDisablingDependency = new DD.ModeDisablingDependency(modeDisablingDependencyChildren[i]);
                        }
                        else
                        {
                            newModeDisablingDependency = destObj.AddModeDisablingDependency(ref destErrorCode);
                        }
                        // Writes the mode instance reference into the reused or newly added
                        // dependency, so both paths end in the same state for that entry.
                        AR2DD_RModeInAtomicSwcInstanceRef(current, newModeDisablingDependency);
                        i++;
                    }
                }
                else
                {
                    // No existing children, so one new dependency is added for each source entry
                    // in order.
                    foreach (var current in srcObj.DisabledModeIrefs)
                    {
                        var newModeDisablingDependency = destObj.AddModeDisablingDependency(ref destErrorCode);
                        AR2DD_RModeInAtomicSwcInstanceRef(current, newModeDisablingDependency);
                    }
                }
            }
            {
                // The trailing strings pass the destination and source property names to
                // TryGetTarget for its error reporting; when it returns false, nothing is set and
                // no message is submitted here.
                if (srcObj.StartOnEventRef.TryGetTarget(out IRunnableEntity startOnEventRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
                {
                    // Maps the source runnable to its imported data dictionary object; the
                    // reference is stored as a path string, not as an object.
                    var ddRunnable = ImportDemandingServer.GetRunnable(startOnEventRef);
                    if (ddRunnable != null)
                    {
                        destObj.SetRunnableRef(ddRunnable.NormalizedPath);
                    }
                    else
                    {
                        // A target that resolves in the source model but has no imported
                        // counterpart is reported against destObj with the source TargetPath, and
                        // RunnableRef stays unset.
                        new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef", srcObj.StartOnEventRef.TargetPath, "RunnableEntity", "RunnableRef").Submit();
                    }
                }
            }
            {
                // Resolved like the runnable reference; the activation reason is set only when
                // both the source target and its imported counterpart exist.
                if (srcObj.ActivationReasonRepresentationRef.TryGetTarget(out IExecutableEntityActivationReason activationReasonRepresentationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
                {
                    var ddActivationReason = ImportDemandingServer.GetActivationReason(activationReasonRepresentationRef);
                    if (ddActivationReason != null)
                    {
                        destObj.SetActivationReasonRef(ddActivationReason.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef", srcObj.ActivationReasonRepresentationRef.TargetPath, "ExecutableEntityActivationReason", "ActivationReasonRef").Submit();
                    }
                }
            }
            // Dest tells which port subtype ContextRPortRef points to, and this block and the next
            // test different values, so at most one of ReceiverPortRef or SenderReceiverPortRef is
            // set. A null DataIref skips both blocks.
            if (((srcObj.DataIref != null) && (srcObj.DataIref.ContextRPortRef.Dest == RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)))
            {
                if (srcObj.DataIref.ContextRPortRef.TryGetTarget(out IRPortPrototype receiverPortRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ReceiverPortRef", "ContextRPortRef"))
                {
                    var ddReceiverPort = ImportDemandingServer.GetReceiverPort(receiverPortRef);
                    if (ddReceiverPort != null)
                    {
                        destObj.SetReceiverPortRef(ddReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "DataIref.ContextRPortRef", srcObj.DataIref.ContextRPortRef.TargetPath, "RPortPrototype", "ReceiverPortRef").Submit();
                    }
                }
            }
            // Same pattern for a port that both provides and requires, stored as
            // SenderReceiverPortRef through GetSenderReceiverPort.
            if (((srcObj.DataIref != null) && (srcObj.DataIref.ContextRPortRef.Dest == RPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)))
            {
                if (srcObj.DataIref.ContextRPortRef.TryGetTarget(out IPrPortPrototype senderReceiverPortRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SenderReceiverPortRef", "ContextRPortRef"))
                {
                    var ddSenderReceiverPort = ImportDemandingServer.GetSenderReceiverPort(senderReceiverPortRef);
                    if (ddSenderReceiverPort != null)
                    {
                        destObj.SetSenderReceiverPortRef(ddSenderReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "DataIref.ContextRPortRef", srcObj.DataIref.ContextRPortRef.TargetPath, "PrPortPrototype", "SenderReceiverPortRef").Submit();
                    }
                }
            }
            // The data element is resolved whatever the port subtype is, including subtypes that
            // neither port block handles.
            if (srcObj.DataIref != null)
            {
                // The reference is typed as IVariableDataPrototype, and its lookup result is
                // stored as DataElementRef.
                if (srcObj.DataIref.TargetDataElementRef.TryGetTarget(out IVariableDataPrototype dataElementRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "DataElementRef", "TargetDataElementRef"))
                {
                    var ddDataElement = ImportDemandingServer.GetDataElement(dataElementRef);
                    if (ddDataElement != null)
                    {
                        destObj.SetDataElementRef(ddDataElement.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "DataIref.TargetDataElementRef", srcObj.DataIref.TargetDataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                    }
                }
            }
            // Called only after every reference above has been set, so it sees the final reference
            // state of destObj.
            MIP_CheckRteEventReferences(srcObj, destObj);
            // Admin data is copied last, after all structural content is in place.
            this.TranslateAdminData(srcObj, destObj);
        }
        /// <summary>
        /// Same steps, in the same order, as AR2DD_DataReceivedEvent, applied to a data receive
        /// error event. A change to one of the two usually needs the same change in the other.
        /// </summary>
        internal void AR2DD_DataReceiveErrorEvent(IDataReceiveErrorEvent srcObj, DD.RteEvent destObj)
        {
            // Call template methods to transform all referenced Ids of the source object
            TranslateIdentifiable(srcObj, destObj);
            MIP_SetEventKind(srcObj, destObj);
            // Transform the properties of <selected> non-referenced objects in identifier class IDataReceiveErrorEvent
            // DisablingModeIrefs declared in RTEEvent 
            if (srcObj.DisabledModeIrefs.Count > 0)
            {
                ushort destErrorCode = 0;
                DD.DDObject modeDisablingDependency = destObj.GetModeDisablingDependencies(ref destErrorCode);
                // A nonzero code means no dependency container was found, so one is created and
                // looked up again.
                if (destErrorCode != 0)
                {
                    destErrorCode = destObj.CreateModeDisablingDependencies();
                    modeDisablingDependency = destObj.GetModeDisablingDependencies(ref destErrorCode);
                }
                var modeDisablingDependencyChildren = modeDisablingDependency.GetChildrenByObjectKind(DD.ObjectKindEnum.ModeDisablingDependency, ref destErrorCode);
                // Existing dependency children are reused in order, and new ones are added once
                // the source list runs past them.
                if (modeDisablingDependencyChildren.Count > 0)
                {
                    ushort i = 0;
                    foreach (var current in srcObj.DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency newModeDisablingDependency = null;
                        // Example: 2 source irefs and no spare children would not reach here; with
                        // 1 existing child, the first iref reuses it and the second is added.
                        if (i < modeDisablingDependencyChildren.Count)
                        {
                            newModeDisablingDependency = new DD.ModeDisablingDependency(modeDisablingDependencyChildren[i]);
                        }
                        else
                        {
                            newModeDisablingDependency = destObj.AddModeDisablingDependency(ref destErrorCode);
                        }
                        AR2DD_RModeInAtomicSwcInstanceRef(current, newModeDisablingDependency);
                        i++;
                    }
                }
                else
                {
                    // With no existing children, every source entry gets a newly added dependency.
                    foreach (var current in srcObj.DisabledModeIrefs)
                    {
                        var newModeDisablingDependency = destObj.AddModeDisablingDependency(ref destErrorCode);
                        AR2DD_RModeInAtomicSwcInstanceRef(current, newModeDisablingDependency);
                    }
                }
            }
            {
                // The runnable reference is written only when the source target resolves and has
                // an imported counterpart; otherwise an error is submitted or nothing happens.
                if (srcObj.StartOnEventRef.TryGetTarget(out IRunnableEntity startOnEventRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
                {
                    var ddRunnable = ImportDemandingServer.GetRunnable(startOnEventRef);
                    if (ddRunnable != null)
                    {
                        destObj.SetRunnableRef(ddRunnable.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef", srcObj.StartOnEventRef.TargetPath, "RunnableEntity", "RunnableRef").Submit();
                    }
                }
            }
            {
                // The activation reason is resolved the same way; a missing imported object leads
                // to an invalid reference message.
                if (srcObj.ActivationReasonRepresentationRef.TryGetTarget(out IExecutableEntityActivationReason activationReasonRepresentationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
                {
                    var ddActivationReason = ImportDemandingServer.GetActivationReason(activationReasonRepresentationRef);
                    if (ddActivationReason != null)
                    {
                        destObj.SetActivationReasonRef(ddActivationReason.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef", srcObj.ActivationReasonRepresentationRef.TargetPath, "ExecutableEntityActivationReason", "ActivationReasonRef").Submit();
                    }
                }
            }
            // As in the data received event, only one of the two port subtype blocks can match for
            // a given Dest.
            if (((srcObj.DataIref != null) && (srcObj.DataIref.ContextRPortRef.Dest == RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)))
            {
                if (srcObj.DataIref.ContextRPortRef.TryGetTarget(out IRPortPrototype receiverPortRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ReceiverPortRef", "ContextRPortRef"))
                {
                    var ddReceiverPort = ImportDemandingServer.GetReceiverPort(receiverPortRef);
                    if (ddReceiverPort != null)
                    {
                        destObj.SetReceiverPortRef(ddReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "DataIref.ContextRPortRef", srcObj.DataIref.ContextRPortRef.TargetPath, "RPortPrototype", "ReceiverPortRef").Submit();
                    }
                }
            }
            // Handles the provide-and-require port subtype, stored as SenderReceiverPortRef.
            if (((srcObj.DataIref != null) && (srcObj.DataIref.ContextRPortRef.Dest == RPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)))
            {
                if (srcObj.DataIref.ContextRPortRef.TryGetTarget(out IPrPortPrototype senderReceiverPortRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SenderReceiverPortRef", "ContextRPortRef"))
                {
                    var ddSenderReceiverPort = ImportDemandingServer.GetSenderReceiverPort(senderReceiverPortRef);
                    if (ddSenderReceiverPort != null)
                    {
                        destObj.SetSenderReceiverPortRef(ddSenderReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "DataIref.ContextRPortRef", srcObj.DataIref.ContextRPortRef.TargetPath, "PrPortPrototype", "SenderReceiverPortRef").Submit();
                    }
                }
            }
            // The data element is resolved independently of which port branch ran.
            if (srcObj.DataIref != null)
            {
                if (srcObj.DataIref.TargetDataElementRef.TryGetTarget(out IVariableDataPrototype dataElementRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "DataElementRef", "TargetDataElementRef"))
                {
                    var ddDataElement = ImportDemandingServer.GetDataElement(dataElementRef);
                    if (ddDataElement != null)
                    {
                        destObj.SetDataElementRef(ddDataElement.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "DataIref.TargetDataElementRef", srcObj.DataIref.TargetDataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                    }
                }
            }
            // Checks the event's references after all of them are assigned, then admin data
            // follows.
            MIP_CheckRteEventReferences(srcObj, destObj);
            this.TranslateAdminData(srcObj, destObj);
        }
        /// <summary>
        /// Fills destObj from an asynchronous server call returns event. It shares the identity,
        /// kind, mode dependency, runnable and activation reason steps, has no port or data element
        /// references, and does not call MIP_CheckRteEventReferences.
        /// </summary>
        internal void AR2DD_AsynchronousServerCallReturnsEvent(IAsynchronousServerCallReturnsEvent srcObj, DD.RteEvent destObj)
        {
            // Call template methods to transform all referenced Ids of the source object
            TranslateIdentifiable(srcObj, destObj);
            MIP_SetEventKind(srcObj, destObj);
            // Transform the properties of <selected> non-referenced objects in identifier class IAsynchronousServerCallReturnsEvent
            // DisablingModeIrefs declared in RTEEvent 
            if (srcObj.DisabledModeIrefs.Count > 0)
            {
                // Same container lookup and create-on-error sequence as in the other two methods.
                ushort destErrorCode = 0;
                DD.DDObject modeDisablingDependency = destObj.GetModeDisablingDependencies(ref destErrorCode);
                if (destErrorCode != 0)
                {
                    destErrorCode = destObj.CreateModeDisablingDependencies();
                    modeDisablingDependency = destObj.GetModeDisablingDependencies(ref destErrorCode);
                }
                var modeDisablingDependencyChildren = modeDisablingDependency.GetChildrenByObjectKind(DD.ObjectKindEnum.ModeDisablingDependency, ref destErrorCode);
                // Existing children are overwritten positionally; extra source entries are
                // appended and extra children are left alone.
                if (modeDisablingDependencyChildren.Count > 0)
                {
                    ushort i = 0;
                    foreach (var current in srcObj.DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency newModeDisablingDependency = null;
                        if (i < modeDisablingDependencyChildren.Count)
                        {
                            newModeDisablingDependency = new DD.ModeDisablingDependency(modeDisablingDependencyChildren[i]);
                        }
                        else
                        {
                            newModeDisablingDependency = destObj.AddModeDisablingDependency(ref destErrorCode);
                        }
                        AR2DD_RModeInAtomicSwcInstanceRef(current, newModeDisablingDependency);
                        i++;
                    }
                }
                else
                {
                    // An empty container gets one new dependency per disabled mode iref.
                    foreach (var current in srcObj.DisabledModeIrefs)
                    {
                        var newModeDisablingDependency = destObj.AddModeDisablingDependency(ref destErrorCode);
                        AR2DD_RModeInAtomicSwcInstanceRef(current, newModeDisablingDependency);
                    }
                }
            }
            {
                // Runnable resolution is the same as in the other events.
                if (srcObj.StartOnEventRef.TryGetTarget(out IRunnableEntity startOnEventRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
                {
                    var ddRunnable = ImportDemandingServer.GetRunnable(startOnEventRef);
                    if (ddRunnable != null)
                    {
                        destObj.SetRunnableRef(ddRunnable.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef", srcObj.StartOnEventRef.TargetPath, "RunnableEntity", "RunnableRef").Submit();
                    }
                }
            }
            {
                // Activation reason resolution is the same as in the other events.
                if (srcObj.ActivationReasonRepresentationRef.TryGetTarget(out IExecutableEntityActivationReason activationReasonRepresentationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
                {
                    var ddActivationReason = ImportDemandingServer.GetActivationReason(activationReasonRepresentationRef);
                    if (ddActivationReason != null)
                    {
                        destObj.SetActivationReasonRef(ddActivationReason.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef", srcObj.ActivationReasonRepresentationRef.TargetPath, "ExecutableEntityActivationReason", "ActivationReasonRef").Submit();
                    }
                }
            }
            {
                // EventSourceRef is this event's specific link: its target result point is mapped
                // to the imported object and stored as AsynchronousServerCallResultPointRef.
                if (srcObj.EventSourceRef.TryGetTarget(out IAsynchronousServerCallResultPoint asynchronousServerCallResultPointRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "AsynchronousServerCallResultPointRef", "EventSourceRef"))
                {
                    var ddAsynchronousServerCallResultPoint = ImportDemandingServer.GetAsynchronousServerCallResultPoint(asynchronousServerCallResultPointRef);
                    if (ddAsynchronousServerCallResultPoint != null)
                    {
                        destObj.SetAsynchronousServerCallResultPointRef(ddAsynchronousServerCallResultPoint.NormalizedPath);
                    }
                    else
                    {
                        // Reported with the source path when the result point has no imported
                        // counterpart, leaving the reference unset.
                        new ImportInvalidReferenceErrorMessage(destObj, "EventSourceRef", srcObj.EventSourceRef.TargetPath, "AsynchronousServerCallResultPoint", "AsynchronousServerCallResultPointRef").Submit();
                    }
                }
            }
            // Admin data is translated last; unlike the other two methods, no reference check runs
            // before it.
            this.TranslateAdminData(srcObj, destObj);
        }
    }
}
