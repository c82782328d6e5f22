/*
 * Copies four kinds of AUTOSAR RTE event into a DD RteEvent: operation invoked, SWC mode switch,
 * mode switched acknowledge and timing events, with one method per kind on the shared partial
 * import transformation. Each method first copies the identifiable data and the event kind. It
 * then merges the source's disabled mode instance refs into the event's mode disabling
 * dependencies. Next it resolves each source reference, maps the target to its imported DD
 * counterpart and stores that counterpart's normalized path. A counterpart that cannot be found
 * produces a submitted import error message instead of an exception and leaves that DD ref unset;
 * admin data is translated last.
 */
#region Using Directives

using System;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using ModeSwitchPoint = torneTec.TargetLink.DDAPI.ModeSwitchPoint;


#endregion

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    #region Class Declaration

    /// <summary>
    /// Transformation conversion methods.
    /// </summary>
    internal partial class ImportTransformation
    {
        #region Methods

        /// <summary>
        /// OperationInvokedEvent
        /// </summary>
        /// <param name="srcObj">OperationInvokedEvent</param>
        /// <param name="destObj">RteEvent</param>
        internal void AR2DD_OperationInvokedEvent(IOperationInvokedEvent srcObj, RteEvent destObj)
        {
            // Translate identifiable.
            TranslateIdentifiable(srcObj, destObj);

            // Translate event kind.
            MIP_SetEventKind(srcObj, destObj);

            // Translate RModeInAtomicSwcInstanceRef to include mode disabling dependencies.
            if (srcObj.DisabledModeIrefs.Count > 0)
            {
                // Create if not available.
                ushort error = 0;
                // The container lookup reports a missing container through the error code it
                // writes, so the test below reads error and not mdds; any nonzero value sends
                // control to the create branch.
                DDObject mdds = destObj.GetModeDisablingDependencies(ref error);
                if (error != 0)
                {
                    // Object as a child of the TL_Event.
                    error = destObj.CreateModeDisablingDependencies();

                    // Fetched a second time because CreateModeDisablingDependencies only returns a
                    // status code, so mdds has to be looked up again once the container exists as
                    // a child of the event.
                    mdds = destObj.GetModeDisablingDependencies(ref error);
                }

                // Check for existing mode disabling dependencies to update existing ones.
                var children = mdds.GetChildrenByObjectKind(ObjectKindEnum.TL_ModeDisablingDependency, ref error);
                // Existing dependencies are reused by position: the n-th source iref rewrites the
                // n-th existing child. For example, with 2 children and 3 irefs, children[0] and
                // children[1] are rewritten and a third dependency is added. With 3 children and 1
                // iref, only children[0] is rewritten, and this method does not touch the other
                // two.
                if (children.Count > 0)
                {
                    // Translate available existing mode disabling dependencies.
                    ushort index = 0;
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        // index counts the source irefs handled so far, so it is also the position
                        // of the next existing child to reuse.
                        ModeDisablingDependency mod = null;
                        if (index < children.Count)
                        {
                            // Wraps the existing DD child so that the shared instance ref
                            // translator can write into it exactly as it writes into a newly added
                            // dependency.
                            mod = new ModeDisablingDependency(children[index]);
                        }
                        else
                        {
                            // The source list is longer than the existing children, so every
                            // remaining iref gets a newly appended dependency.
                            mod = destObj.AddModeDisablingDependency(ref error);
                        }
                        // Both branches hand the same translator a ModeDisablingDependency, so
                        // reused and newly created entries end up with the same fields filled in.
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mod);
                        ++index;
                    }
                }
                else
                {
                    // No existing mode disabling dependencies, create new ones.
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        // No children exist yet, so one dependency is appended per source iref, in
                        // source order.
                        ModeDisablingDependency mds = destObj.AddModeDisablingDependency(ref error);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mds);
                    }
                }
            }

            IRunnableEntity startOnEventRef;
            // WhenReferenceInvalid, destObj and the DD and AUTOSAR property names are passed so
            // that TryGetTarget can report a bad reference against this event. The block below
            // runs only when a target came back.
            if (srcObj.StartOnEventRef.TryGetTarget(out startOnEventRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
            {
                // ImportDemandingServer maps the AUTOSAR runnable to its imported DD Runnable;
                // null means no counterpart is known, which is reported below instead of failing
                // the import.
                Runnable _ref = this.ImportDemandingServer.GetRunnable(startOnEventRef);
                if (_ref != null)
                {
                    // DD refs hold the target's normalized path string, so the runnable has to
                    // exist in the DD with that path for the ref to point anywhere.
                    destObj.SetRunnableRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef",
                        srcObj.StartOnEventRef.TargetPath,
                        "RunnableEntity", "RunnableRef")
                        .Submit();
                }
            }

            // ActivationReasonRef
            IExecutableEntityActivationReason activationReasonRepresentationRef;
            // Same resolve-then-map steps as the runnable ref. A failure at either step leaves
            // only the activation reason ref unset, and the rest of the event is still translated.
            if (srcObj.ActivationReasonRepresentationRef.TryGetTarget(out activationReasonRepresentationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
            {
                // The lookup goes from the AUTOSAR activation reason to the DD ActivationReason
                // that was created for it.
                ActivationReason _ref = this.ImportDemandingServer.GetActivationReason(activationReasonRepresentationRef);

                if (_ref != null)
                {
                    destObj.SetActivationReasonRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef",
                        srcObj.ActivationReasonRepresentationRef.TargetPath,
                        "ExecutableEntityActivationReason", "ActivationReasonRef")
                        .Submit();
                }
            }

            // OperationIref
            if (srcObj.OperationIref != null)
            {
                // Both parts of the operation instance ref are resolved independently, so a server
                // port that cannot be found does not stop the operation ref from being set, and
                // the other way round.
                IPPortPrototype contextPPortRef;
                if (srcObj.OperationIref.ContextPPortRef.TryGetTarget(out contextPPortRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ServerPortRef", "ContextPPortRef"))
                {
                    // The providing port that gives the operation its context becomes the event's
                    // server port ref.
                    ServerPort _ref = this.ImportDemandingServer.GetServerPort(contextPPortRef);

                    // A null here means the port resolved in AUTOSAR but has no imported DD
                    // ServerPort; the error names the nested OperationIref.ContextPPortRef path.
                    if (_ref != null)
                    {
                        destObj.SetServerPortRef(_ref.NormalizedPath);
                    }
                    else
                    {
                        // Report error if no translated object was found.
                        new ImportInvalidReferenceErrorMessage(destObj, "OperationIref.ContextPPortRef",
                            srcObj.OperationIref.ContextPPortRef.TargetPath,
                            "PPortPrototype", "ServerPortRef")
                            .Submit();
                    }
                }

                IClientServerOperation targetProvidedOperationRef;
                // The operation inside that port is resolved on its own; this method does not
                // check that the operation belongs to the interface of the server port set above.
                if (srcObj.OperationIref.TargetProvidedOperationRef.TryGetTarget(out targetProvidedOperationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "OperationRef", "TargetProvidedOperationRef"))
                {
                    // Maps the client-server operation to its DD Operation; only the found
                    // object's path is written.
                    Operation _ref = this.ImportDemandingServer.GetOperation(targetProvidedOperationRef);

                    if (_ref != null)
                    {
                        destObj.SetOperationRef(_ref.NormalizedPath);
                    }
                    else
                    {
                        // Report error if no translated object was found.
                        new ImportInvalidReferenceErrorMessage(destObj, "OperationIref.TargetProvidedOperationRef",
                            srcObj.OperationIref.TargetProvidedOperationRef.TargetPath,
                            "ClientServerOperation", "OperationRef")
                            .Submit();
                    }
                }
            }

            // Translate AdminData..
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// SwcModeSwitchEvent
        /// </summary>
        /// <param name="srcObj">SwcModeSwitchEvent</param>
        /// <param name="destObj">RteEvent</param>
        internal void AR2DD_SwcModeSwitchEvent(ISwcModeSwitchEvent srcObj, RteEvent destObj)
        {
            // Translate identifiable.
            TranslateIdentifiable(srcObj, destObj);

            // Translate event kind.
            MIP_SetEventKind(srcObj, destObj);

            // Activation
            if (srcObj.HasActivation)
            {
                // Set only when the source carries an activation, so an absent value leaves the
                // event's activation trigger untouched. The map turns the AUTOSAR activation kind
                // into the DD trigger value.
                destObj.SetActivationTrigger(arModeActivationKindDictionary[srcObj.Activation]);
            }

            // Translate RModeInAtomicSwcInstanceRef to include mode disabling dependencies.
            if (srcObj.DisabledModeIrefs.Count > 0)
            {
                // Create if not available.
                ushort error = 0;
                // Same merge of disabled mode irefs as in the operation invoked event: the
                // container is created on demand, existing children are rewritten by position and
                // the extra irefs are appended.
                DDObject mdds = destObj.GetModeDisablingDependencies(ref error);
                if (error != 0)
                {
                    // Object as a child of the TL_Event.
                    error = destObj.CreateModeDisablingDependencies();

                    mdds = destObj.GetModeDisablingDependencies(ref error);
                }

                // Check for existing mode disabling dependencies to update existing ones.
                var children = mdds.GetChildrenByObjectKind(ObjectKindEnum.TL_ModeDisablingDependency, ref error);
                if (children.Count > 0)
                {
                    // Translate available existing mode disabling dependencies.
                    ushort index = 0;
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        ModeDisablingDependency mod = null;
                        if (index < children.Count)
                        {
                            // Reuse keeps the existing DD object rather than deleting and
                            // recreating it, so the event's existing dependency children are
                            // rewritten in place.
                            mod = new ModeDisablingDependency(children[index]);
                        }
                        else
                        {
                            mod = destObj.AddModeDisablingDependency(ref error);
                        }
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mod);
                        ++index;
                    }
                }
                else
                {
                    // No existing mode disabling dependencies, create new ones.
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        // The first import of this event takes this path; each iref becomes one
                        // new dependency.
                        ModeDisablingDependency mds = destObj.AddModeDisablingDependency(ref error);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mds);
                    }
                }
            }

            // ActivationReasonRef
            IExecutableEntityActivationReason activationReasonRepresentationRef;
            // Resolved before the runnable ref here, the reverse of the operation invoked event;
            // each ref is set on its own, so neither depends on the other succeeding.
            if (srcObj.ActivationReasonRepresentationRef.TryGetTarget(out activationReasonRepresentationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
            {
                ActivationReason _ref = this.ImportDemandingServer.GetActivationReason(activationReasonRepresentationRef);

                if (_ref != null)
                {
                    destObj.SetActivationReasonRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef",
                        srcObj.ActivationReasonRepresentationRef.TargetPath,
                        "ExecutableEntityActivationReason", "ActivationReasonRef")
                        .Submit();
                }
            }

            // RunnableRef
            IRunnableEntity startOnEventRef;
            // The runnable started by a mode switch; an invalid or unmapped target leaves the
            // runnable ref empty and a message is submitted.
            if (srcObj.StartOnEventRef.TryGetTarget(out startOnEventRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
            {
                // Lookup of the imported DD Runnable for the resolved runnable entity.
                Runnable _ref = this.ImportDemandingServer.GetRunnable(startOnEventRef);

                if (_ref != null)
                {
                    destObj.SetRunnableRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef",
                        srcObj.StartOnEventRef.TargetPath,
                        "RunnableEntity", "RunnableRef")
                        .Submit();
                }
            }

            // ModeIRef
            MIP_TranslateModeIRefs(srcObj, destObj);

            // Translate AdminData.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// ModeSwitchedAckEvent
        /// </summary>
        /// <param name="srcObj">ModeSwitchedAckEvent</param>
        /// <param name="destObj">RteEvent</param>
        internal void AR2DD_ModeSwitchedAckEvent(IModeSwitchedAckEvent srcObj, RteEvent destObj)
        {
            // Translate identifiable.
            TranslateIdentifiable(srcObj, destObj);

            // Translate event kind.
            MIP_SetEventKind(srcObj, destObj);

            // Translate RModeInAtomicSwcInstanceRef to include mode disabling dependencies.
            if (srcObj.DisabledModeIrefs.Count > 0)
            {
                // Create if not available.
                ushort error = 0;
                DDObject mdds = destObj.GetModeDisablingDependencies(ref error);
                if (error != 0)
                {
                    // Object as a child of the TL_Event.
                    error = destObj.CreateModeDisablingDependencies();

                    mdds = destObj.GetModeDisablingDependencies(ref error);
                }

                // Check for existing mode disabling dependencies to update existing ones.
                var children = mdds.GetChildrenByObjectKind(ObjectKindEnum.TL_ModeDisablingDependency, ref error);
                if (children.Count > 0)
                {
                    // Translate available existing mode disabling dependencies.
                    ushort index = 0;
                    // With equal counts, for example 2 children and 2 irefs, every existing
                    // dependency is rewritten in place and nothing is added.
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        ModeDisablingDependency mod = null;
                        if (index < children.Count)
                        {
                            mod = new ModeDisablingDependency(children[index]);
                        }
                        else
                        {
                            // Reached only once index passes the existing children, that is for
                            // the irefs beyond their count.
                            mod = destObj.AddModeDisablingDependency(ref error);
                        }
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mod);
                        ++index;
                    }
                }
                else
                {
                    // No existing mode disabling dependencies, create new ones.
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        ModeDisablingDependency mds = destObj.AddModeDisablingDependency(ref error);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mds);
                    }
                }
            }

            IRunnableEntity startOnEventRef;
            // The runnable that this acknowledge event starts, handled the same way as in the
            // other event kinds.
            if (srcObj.StartOnEventRef.TryGetTarget(out startOnEventRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
            {
                Runnable _ref = this.ImportDemandingServer.GetRunnable(startOnEventRef);

                if (_ref != null)
                {
                    destObj.SetRunnableRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef",
                        srcObj.StartOnEventRef.TargetPath,
                        "RunnableEntity", "RunnableRef")
                        .Submit();
                }
            }

            // ActivationReasonRef
            IExecutableEntityActivationReason activationReasonRepresentationRef;
            if (srcObj.ActivationReasonRepresentationRef.TryGetTarget(out activationReasonRepresentationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
            {
                // Activation reason mapping shared with the other event kinds; the error names the
                // AUTOSAR representation ref and the DD activation reason ref.
                ActivationReason _ref = this.ImportDemandingServer.GetActivationReason(activationReasonRepresentationRef);

                if (_ref != null)
                {
                    destObj.SetActivationReasonRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef",
                        srcObj.ActivationReasonRepresentationRef.TargetPath,
                        "ExecutableEntityActivationReason", "ActivationReasonRef")
                        .Submit();
                }
            }

            // ModeSwitchPoint
            IModeSwitchPoint eventSourceRef;
            // The event source of an acknowledge event is a mode switch point, resolved and
            // reported in the same way as the other refs.
            if (srcObj.EventSourceRef.TryGetTarget(out eventSourceRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ModeSwitchPointRef", "EventSourceRef"))
            {
                // The ModeSwitchPoint alias in the using directives makes this unqualified name
                // the DDAPI type, even though the AUTOSAR namespace is imported as well.
                ModeSwitchPoint _ref = this.ImportDemandingServer.GetModeSwitchPoint(eventSourceRef);

                if (_ref != null)
                {
                    // Stored as the DD mode switch point's normalized path, like every other ref
                    // written here.
                    destObj.SetModeSwitchPointRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "EventSourceRef",
                        srcObj.EventSourceRef.TargetPath,
                        "ModeSwitchPoint", "ModeSwitchPointRef")
                        .Submit();
                }
            }

            // Translate AdminData..
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// TimingEvent
        /// </summary>
        /// <param name="srcObj">TimingEvent</param>
        /// <param name="destObj">RteEvent</param>
        internal void AR2DD_TimingEvent(ITimingEvent srcObj, RteEvent destObj)
        {
            // Translate identifiable.
            TranslateIdentifiable(srcObj, destObj);

            // Translate event kind.
            MIP_SetEventKind(srcObj, destObj);

            // Period
            if (srcObj.HasPeriod)
            {
                double doubleValue;
                // The period arrives as text and goes through DoubleTryParse, which is given
                // destObj and the property names so that it can attribute a failed parse. Only a
                // successful parse is written: for example "0.005" sets 0.005, while unparsable
                // text leaves the period unset.
                if (DoubleTryParse(destObj, "Period", "Period", srcObj.Period, out doubleValue, false))
                {
                    destObj.SetPeriod(doubleValue);
                }
            }

            // Offset
            if (srcObj.HasOffset)
            {
                double doubleValue;
                // The offset follows the same rule, independently of the period, so a bad period
                // does not stop a valid offset from being written.
                if (DoubleTryParse(destObj, "Offset", "Offset", srcObj.Offset, out doubleValue, false))
                {
                    destObj.SetOffset(doubleValue);
                }
            }

            // Translate RModeInAtomicSwcInstanceRef to include mode disabling dependencies.
            if (srcObj.DisabledModeIrefs.Count > 0)
            {
                // Create if not available.
                ushort error = 0;
                // Timing events can be disabled by modes as well and use the same container
                // creation and positional merge as the other event kinds.
                DDObject mdds = destObj.GetModeDisablingDependencies(ref error);
                if (error != 0)
                {
                    // Object as a child of the TL_Event.
                    error = destObj.CreateModeDisablingDependencies();

                    mdds = destObj.GetModeDisablingDependencies(ref error);
                }

                // Check for existing mode disabling dependencies to update existing ones.
                var children = mdds.GetChildrenByObjectKind(ObjectKindEnum.TL_ModeDisablingDependency, ref error);
                if (children.Count > 0)
                {
                    // Translate available existing mode disabling dependencies.
                    ushort index = 0;
                    // For example, 1 existing child and 2 irefs: children[0] is rewritten and one
                    // new dependency is added for the second iref.
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        ModeDisablingDependency mod = null;
                        if (index < children.Count)
                        {
                            mod = new ModeDisablingDependency(children[index]);
                        }
                        else
                        {
                            mod = destObj.AddModeDisablingDependency(ref error);
                        }
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mod);
                        ++index;
                    }
                }
                else
                {
                    // No existing mode disabling dependencies, create new ones.
                    foreach (IRModeInAtomicSwcInstanceRef srcObject in srcObj.DisabledModeIrefs)
                    {
                        // Appending keeps the source order, so a later import finds the
                        // dependencies at the same positions for reuse.
                        ModeDisablingDependency mds = destObj.AddModeDisablingDependency(ref error);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcObject, mds);
                    }
                }
            }

            // ActivationReasonRef
            IExecutableEntityActivationReason activationReasonRepresentationRef;
            // Activation reason ref, resolved before the runnable ref as in the mode switch event.
            if (srcObj.ActivationReasonRepresentationRef.TryGetTarget(out activationReasonRepresentationRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef"))
            {
                ActivationReason _ref = this.ImportDemandingServer.GetActivationReason(activationReasonRepresentationRef);

                if (_ref != null)
                {
                    destObj.SetActivationReasonRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "ActivationReasonRepresentationRef",
                        srcObj.ActivationReasonRepresentationRef.TargetPath,
                        "ExecutableEntityActivationReason", "ActivationReasonRef")
                        .Submit();
                }
            }

            // RunnableRef
            IRunnableEntity startOnEventRef;
            // The runnable triggered by the timing event. A missing target is reported but does
            // not undo the period, offset or dependencies already written above.
            if (srcObj.StartOnEventRef.TryGetTarget(out startOnEventRef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef"))
            {
                // Maps the resolved runnable entity to its DD Runnable; if none is found, the
                // error below is submitted and the runnable ref stays unset.
                Runnable _ref = this.ImportDemandingServer.GetRunnable(startOnEventRef);

                if (_ref != null)
                {
                    destObj.SetRunnableRef(_ref.NormalizedPath);
                }
                else
                {
                    // Report error if no translated object was found.
                    new ImportInvalidReferenceErrorMessage(destObj, "StartOnEventRef",
                        srcObj.StartOnEventRef.TargetPath,
                        "RunnableEntity", "RunnableRef")
                        .Submit();
                }
            }

            // Translate AdminData.
            TranslateAdminData(srcObj, destObj);
        }

        #endregion
    }

    #endregion
}
