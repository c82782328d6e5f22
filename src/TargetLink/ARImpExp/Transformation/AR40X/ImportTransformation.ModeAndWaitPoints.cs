/*
 * Converts AUTOSAR mode-disabling dependencies, mode access points, mode switch points, wait
 * points and asynchronous server call result points into their data dictionary counterparts. Each
 * method follows the same pattern for every reference it carries. First it resolves the source
 * reference with TryGetTarget. Then it asks ImportDemandingServer for the data dictionary object
 * that matches the resolved AUTOSAR element, and stores that object's NormalizedPath on the
 * destination. A null lookup result is not thrown. It is reported through a submitted error
 * message, and translation carries on with the next reference, so one bad reference never stops
 * the rest of the element. Where a method calls TranslateIdentifiable, it does so first, and it
 * calls TranslateAdminData last.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using AsynchronousServerCallResultPoint = torneTec.TargetLink.DDAPI.AsynchronousServerCallResultPoint;
using ModeAccessPoint = torneTec.TargetLink.DDAPI.ModeAccessPoint;
using ModeSwitchPoint = torneTec.TargetLink.DDAPI.ModeSwitchPoint;
using WaitPoint = torneTec.TargetLink.DDAPI.WaitPoint;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using TryGetTargetRaiseErrorMessages = AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages;

    // ReSharper disable once UnusedType.Global
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Fills three path references of a ModeDisablingDependency from an instance ref. The
        /// references are handled independently. For example, if the context port resolves but
        /// GetModeReceiverPort returns null, ModeReceiverPortRef stays unset and an error is
        /// submitted, yet ModeDeclarationRef is still processed.
        /// </summary>
        internal void AR2DD_RModeInAtomicSwcInstanceRef(IRModeInAtomicSwcInstanceRef srcObj, ModeDisablingDependency destObj)
        {
            // WhenReferenceInvalid is passed as the reporting policy for this lookup. The two
            // trailing names tell TryGetTarget which destination property and source reference any
            // report concerns. A false result skips the whole block, so ModeElementRef is left
            // untouched.
            if (srcObj.ContextModeDeclarationGroupPrototypeRef.TryGetTarget(out IModeDeclarationGroupPrototype contextModeDeclarationGroupPrototype, TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj,
                "ModeElementRef", "ContextModeDeclarationGroupPrototypeRef"))
            {
                // The AUTOSAR prototype is only a key here. The destination stores the path of the
                // matching data dictionary mode element, not the AUTOSAR object.
                var modeElement = ImportDemandingServer.GetModeElement(contextModeDeclarationGroupPrototype);
                if (modeElement != null)
                {
                    destObj.SetModeElementRef(modeElement.NormalizedPath);
                }
                else
                {
                    // The source reference resolved, but no data dictionary counterpart exists.
                    // The message carries the destination object, the source reference name, the
                    // unresolved target path, the expected source type and the destination
                    // property it would have filled.
                    new ImportInvalidReferenceErrorMessage(destObj, "ContextModeDeclarationGroupPrototypeRef", srcObj.ContextModeDeclarationGroupPrototypeRef.TargetPath,
                        "ModeDeclarationGroupPrototype", "ModeElementRef").Submit();
                }
            }
            if (srcObj.ContextPortRef.TryGetTarget(out IRPortPrototype contextPortRef, TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj,
                "ModeReceiverPortRef", "ContextPortRef"))
            {
                // The port is mapped to a mode receiver port. A port that exists in AUTOSAR but
                // has no receiver counterpart ends in the error branch below.
                var modeReceiverPort = ImportDemandingServer.GetModeReceiverPort(contextPortRef);
                if (modeReceiverPort != null)
                {
                    destObj.SetModeReceiverPortRef(modeReceiverPort.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "ContextPortRef", srcObj.ContextPortRef.TargetPath,
                        "RPortPrototype", "ModeReceiverPortRef").Submit();
                }
            }
            // This follows the same resolve, look up and set sequence as the two blocks above,
            // this time for the target mode declaration.
            if (srcObj.TargetModeDeclarationRef.TryGetTarget(out IModeDeclaration targetModeDeclaration, TryGetTargetRaiseErrorMessages.WhenReferenceInvalid , destObj,
                "ModeDeclarationRef", "TargetModeDeclarationRef"))
            {
                var modeDeclaration = ImportDemandingServer.GetModeDeclaration(targetModeDeclaration);
                if (modeDeclaration != null)
                {
                    destObj.SetModeDeclarationRef(modeDeclaration.NormalizedPath);
                }
                else
                {
                    new ImportInvalidReferenceErrorMessage(destObj, "TargetModeDeclarationRef", srcObj.TargetModeDeclarationRef.TargetPath,
                        "ModeDeclaration", "ModeDeclarationRef").Submit();
                }
            }
        }
        /// <summary>
        /// Fills ModeReceiverPortRef and ModeElementRef of a mode access point. Only the
        /// RModeGroupInAtomicSwcInstanceRef form of ModeGroupIref is translated. Any other form, or
        /// a missing iref, produces error messages instead of references.
        /// </summary>
        internal void AR2DD_ModeAccessPoint(IModeAccessPoint srcObj, ModeAccessPoint destObj)
        {
            // This call runs before any reference handling and takes the place of
            // TranslateIdentifiable used by the other methods in this class.
            MIP_MipForModeAccessPointIdent(srcObj, destObj);
                     
            // This null check is repeated for the second reference further down. A missing iref
            // therefore submits two missing-element messages, one naming ContextRPortRef and one
            // naming TargetModeGroupRef.
            if (srcObj.ModeGroupIref != null)
            {
                // The pattern match both filters the iref type and binds the typed variable needed
                // to reach ContextRPortRef.
                if (srcObj.ModeGroupIref is IRModeGroupInAtomicSwcInstanceRef rModeGroupInAtomicSwcInstanceRef)
                {
                    // This lookup uses the WhenTargetMissing policy rather than
                    // WhenReferenceInvalid, which the mode-disabling and result-point methods use.
                    if (rModeGroupInAtomicSwcInstanceRef.ContextRPortRef.TryGetTarget(out IRPortPrototype contextRPortRef, TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj,
                        "ModeReceiverPortRef", "ContextRPortRef"))
                    {
                       
                        var modeReceiverPort = ImportDemandingServer.GetModeReceiverPort(contextRPortRef);
                        if (modeReceiverPort != null)
                        {
                            destObj.SetModeReceiverPortRef(modeReceiverPort.NormalizedPath);
                        }
                        else
                        {
                            // The reported source name is the dotted path
                            // ModeGroupIref.ContextRPortRef, which points the user at the nested
                            // reference.
                            new ImportInvalidReferenceErrorMessage(destObj, "ModeGroupIref.ContextRPortRef", rModeGroupInAtomicSwcInstanceRef.ContextRPortRef.TargetPath,
                                "RPortPrototype", "ModeReceiverPortRef").Submit();
                        }
                    }

                }
                else
                {
                    // An iref of another type is reported as a missing element. The message uses
                    // the runtime class name of srcObj and the destination's Name to identify the
                    // failing point.
                    new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "RModeGroupInAtomicSwcInstanceRef.ContextRPortRef").Submit();
                }
            }
            else
            {
                // Reached only when ModeGroupIref is null.
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "ModeGroupIref.ContextRPortRef").Submit();
            }
            // The second independent block resolves the target mode group into ModeElementRef. It
            // re-checks the iref, so its outcome does not depend on whether the port reference
            // above succeeded.
            if (srcObj.ModeGroupIref != null)
            {
                if (srcObj.ModeGroupIref is IRModeGroupInAtomicSwcInstanceRef rModeGroupInAtomicSwcInstanceRef)
                {
                    // The mode group prototype is resolved from the same typed iref and mapped to
                    // a mode element, as in AR2DD_ModeSwitchPoint.
                    if (rModeGroupInAtomicSwcInstanceRef.TargetModeGroupRef.TryGetTarget(out IModeDeclarationGroupPrototype targetModeGroupRef, TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj,
                        "ModeElementRef", "TargetModeGroupRef"))
                    {
                        var modeElement = ImportDemandingServer.GetModeElement(targetModeGroupRef);
                        if (modeElement != null)
                        {
                            destObj.SetModeElementRef(modeElement.NormalizedPath);
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(destObj, "ModeGroupIref.TargetModeGroupRef", rModeGroupInAtomicSwcInstanceRef.TargetModeGroupRef.TargetPath,
                                "ModeDeclarationGroupPrototype", "ModeElementRef").Submit();
                        }
                    }
                }
                else
                {
                    // This mirrors the wrong-type report above but names TargetModeGroupRef as the
                    // missing piece.
                    new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "RModeGroupInAtomicSwcInstanceRef.TargetModeGroupRef").Submit();
                }
            }
            else
            {
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "ModeGroupIref.TargetModeGroupRef").Submit();
            }
        }
        /// <summary>
        /// Translates a mode switch point: identity, an optional return value provision,
        /// ModeElementRef from the target mode group, ModeSenderPortRef from the context P-port,
        /// then admin data.
        /// </summary>
        internal void AR2DD_ModeSwitchPoint(IModeSwitchPoint srcObj, ModeSwitchPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            
            // The provision is only written when the source flags it as present, so an absent
            // value leaves the destination default in place. The value is converted through the
            // enum dictionary held by this class.
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            // Here, unlike in AR2DD_ModeAccessPoint, the iref needs no type check. Its
            // TargetModeGroupRef and ContextPPortRef are accessed directly.
            if (srcObj.ModeGroupIref != null)
            {
                // A failed resolution under WhenTargetMissing skips the block without reaching the
                // invalid-reference message below.
                if (srcObj.ModeGroupIref.TargetModeGroupRef.TryGetTarget(out IModeDeclarationGroupPrototype targetModeGroupRef, TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj,
                    "ModeElementRef", "TargetModeGroupRef"))
                {
                    var modeElement = ImportDemandingServer.GetModeElement(targetModeGroupRef);
                    if (modeElement != null)
                    {
                        destObj.SetModeElementRef(modeElement.NormalizedPath);
                    }
                    else
                    {
                        // The message keeps the dotted source name so it matches the name used for
                        // the same reference in mode access points.
                        new ImportInvalidReferenceErrorMessage(destObj, "ModeGroupIref.TargetModeGroupRef", srcObj.ModeGroupIref.TargetModeGroupRef.TargetPath,
                            "ModeDeclarationGroupPrototype", "ModeElementRef").Submit();
                    }
                }
            }
            else
            {
                // A null iref reports the missing mode group here. The P-port block below reports
                // the same null iref a second time.
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "ModeGroupIref.TargetModeGroupRef").Submit();
            }
            
            // The sender port is resolved separately, so it is still set even when the mode
            // element lookup above failed.
            if (srcObj.ModeGroupIref != null)
            {
                if (srcObj.ModeGroupIref.ContextPPortRef.TryGetTarget(out IPPortPrototype contextPPortRef, TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj,
                    "ModeSenderPortRef", "ContextPPortRef"))
                {
                    // P-ports map to mode sender ports, whereas R-ports elsewhere in this class
                    // map to mode receiver ports.
                    var modeSenderPort = ImportDemandingServer.GetModeSenderPort(contextPPortRef);
                    if (modeSenderPort != null)
                    {
                        destObj.SetModeSenderPortRef(modeSenderPort.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "ModeGroupIref.ContextPPortRef", srcObj.ModeGroupIref.ContextPPortRef.TargetPath,
                            "PPortPrototype", "ModeSenderPortRef").Submit();
                    }
                }
            }
            else
            {
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "ModeGroupIref.ContextPPortRef").Submit();
            }

            // Admin data is translated after every reference has been handled, matching the order
            // used by the wait point and result point methods.
            TranslateAdminData(srcObj, destObj);
        }
        /// <summary>
        /// Translates a wait point: identity, an optional timeout parsed from text, and an RTE
        /// event reference chosen by the runtime type of the trigger target.
        /// </summary>
        internal void AR2DD_WaitPoint(IWaitPoint srcObj, WaitPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasTimeout)
            {
                // The timeout arrives as a string. DoubleTryParse receives the destination and
                // property names along with the text. SetTimeout runs only when parsing succeeds,
                // so unparsable text leaves Timeout unset.
                if (DoubleTryParse(destObj, "Timeout", "Timeout", srcObj.Timeout, out var timeout))
                {
                    destObj.SetTimeout(timeout);
                }
            }   
            // A resolved target takes this branch. If Target is null, the next branch checks
            // whether a path was given at all. A wait point with neither has no trigger and is
            // silently left without RteEventRef.
            if (srcObj.TriggerRef.Target != null)
            {
                // Each branch tests one event interface and passes the matching typed TargetAs
                // accessor to GetRteEvent. The typed value picks the matching GetRteEvent
                // overload, which is why the branches are not merged. The first interface the
                // target implements wins.
                if (srcObj.TriggerRef.Target is IDataWriteCompletedEvent)
                {
                    // A null result means the event resolved in AUTOSAR but has no imported data
                    // dictionary RTE event. That case is reported below, not thrown.
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsDataWriteCompletedEvent);
                    if (rteEvent !=null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        // The expected type named in each branch's message is the event kind that
                        // branch tested for.
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "DataWriteCompletedEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IDataSendCompletedEvent)
                {
                    // Send-completed events follow the same lookup and report pattern as
                    // write-completed events.
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsDataSendCompletedEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "DataSendCompletedEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IDataReceivedEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsDataReceivedEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "DataReceivedEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IDataReceiveErrorEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsDataReceiveErrorEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "DataReceiveErrorEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IAsynchronousServerCallReturnsEvent)
                {
                    // Asynchronous server call return events are accepted as triggers in the same
                    // way as the data events.
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsAsynchronousServerCallReturnsEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "AsynchronousServerCallReturnsEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IOperationInvokedEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsOperationInvokedEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "OperationInvokedEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is ISwcModeSwitchEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsSwcModeSwitchEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "SwcModeSwitchEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IModeSwitchedAckEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsModeSwitchedAckEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "ModeSwitchedAckEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is ITimingEvent)
                {
                    // Timing events are matched here, after all the communication-related event
                    // types.
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsTimingEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "TimingEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IBackgroundEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsBackgroundEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "BackgroundEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IInitEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsInitEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "InitEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is ITransformerHardErrorEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsTransformerHardErrorEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "TransformerHardErrorEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IOsTaskExecutionEvent)
                {
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsOsTaskExecutionEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "OsTaskExecutionEvent", "RteEventRef").Submit();
                    }
                }
                else if (srcObj.TriggerRef.Target is IInternalTriggerOccurredEvent)
                {
                    // This is the last recognised event type. Anything else falls through to the
                    // final else.
                    var rteEvent = ImportDemandingServer.GetRteEvent(srcObj.TriggerRef.TargetAsInternalTriggerOccurredEvent);
                    if (rteEvent != null)
                    {
                        destObj.SetRteEventRef(rteEvent.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                            "InternalTriggerOccurredEvent", "RteEventRef").Submit();
                    }
                }
                else
                {
                    // A target that matches none of the tested interfaces is reported as an
                    // invalid TriggerRef, and RteEventRef is left unset.
                    new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                        "DataWriteCompletedEvent", "RteEventRef").Submit();
                }
            }
            else if (!string.IsNullOrEmpty(srcObj.TriggerRef.TargetPath))
            {
                // A non-empty path that did not resolve to any target is reported as an invalid
                // reference. An empty or null path means no trigger was given and produces no
                // message.
                new ImportInvalidReferenceErrorMessage(destObj, "TriggerRef", srcObj.TriggerRef.TargetPath,
                    "DataWriteCompletedEvent", "RteEventRef").Submit();
            }
            // This runs whether or not a trigger was set, so admin data is always copied for wait
            // points.
            TranslateAdminData(srcObj, destObj);
        }
        /// <summary>
        /// Translates an asynchronous server call result point: identity, an optional return value
        /// provision, and the path of the data dictionary call point it belongs to, then admin
        /// data.
        /// </summary>
        internal void AR2DD_AsynchronousServerCallResultPoint(IAsynchronousServerCallResultPoint srcObj, AsynchronousServerCallResultPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The provision is optional here too and uses the same enum dictionary as mode switch
            // points.
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            // The same name is passed for both the destination property and the source reference,
            // because the two sides share the name AsynchronousServerCallPointRef.
            if(srcObj.AsynchronousServerCallPointRef.TryGetTarget(out IAsynchronousServerCallPoint asynchronousServerCallPointRef,  TryGetTargetRaiseErrorMessages.WhenReferenceInvalid , destObj,
                "AsynchronousServerCallPointRef", "AsynchronousServerCallPointRef"))
            {
                // The call point must already have a data dictionary counterpart. If it does not,
                // the lookup yields null and the error branch below runs.
                var asynchronousServerCallPoint = ImportDemandingServer.GetAsynchronousServerCallPoint(asynchronousServerCallPointRef);
                if (asynchronousServerCallPoint !=null)
                {
                    destObj.SetAsynchronousServerCallPointRef(asynchronousServerCallPoint.NormalizedPath);
                }
                else
                {
                    // Resolution succeeded but no counterpart was found. The reference stays
                    // unset, and translation continues to admin data.
                    new ImportInvalidReferenceErrorMessage(destObj, "AsynchronousServerCallPointRef", srcObj.AsynchronousServerCallPointRef.TargetPath,
                        "AsynchronousServerCallPoint", "AsynchronousServerCallPointRef").Submit();
                }
            }
            // Admin data is copied even when the call point reference could not be set.
            TranslateAdminData(srcObj, destObj);
        }
    }
}
