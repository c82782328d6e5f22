/*
 * Translates several AUTOSAR 4.0.3 RTE event kinds into DD RteEvent objects, with one method per
 * source event type. Every method follows the same order: copy identity, set the event kind, map
 * disabled-mode instance references onto ModeDisablingDependency children where the method does
 * so, resolve references, then translate admin data. Each reference is resolved in two stages.
 * TryGetTarget finds the AUTOSAR target, and ImportDemandingServer returns its already imported DD
 * counterpart, whose NormalizedPath is stored on the event. A failed reference never throws; it is
 * reported by submitting an import message, and the DD setter is then not called.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Autosar = torneTec.DomainClasses.Autosar.V403;
using DD = torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
	internal partial class ImportTransformation
	{
		/// <summary>
		/// Maps a background event using only the shared steps: mode disabling dependencies,
		/// runnable reference, activation reason reference and admin data. There is no
		/// event-specific reference to resolve.
		/// </summary>
		internal void AR2DD_BackgroundEvent(Autosar.IBackgroundEvent srcObj, DD.RteEvent destObj)
		{
            // torneTec.DomainClasses.Autosar.V403.IBackgroundEvent -> torneTec.TargetLink.DDAPI.RteEvent
            TranslateIdentifiable(srcObj, destObj);
            // Sets the DD event kind immediately after identity. Each method here calls it at the
            // same point, before any reference is written.
            MIP_SetEventKind(srcObj, destObj);

            // mode disabling dependencies
            if (((Autosar.IRteEvent)srcObj).DisabledModeIrefs.Any())
            {
                // Container object under the event that holds the ModeDisablingDependency
                // children. It is looked up, and created only when needed, only if the source has
                // at least one disabled-mode iref.
                DD.DDObject destModeDisablingDependencies;
                // A single error-code variable is reused, passed by ref, for every DD call in this
                // block.
                ushort errorCode = 0;
                // A nonzero error code from this getter is treated as "container not present". The
                // branch below creates the container and fetches it again.
                destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                if (errorCode != 0)
                {
                    // The create call's return value goes into errorCode, but the second getter
                    // call receives the same variable by ref, so the getter can overwrite it.
                    errorCode = destObj.CreateModeDisablingDependencies();
                    destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                }

                // Existing children are collected as uint DD handles. This lets an event that
                // already has dependencies get them overwritten in position order, instead of
                // always getting new children appended.
                List<uint> existingDependencies = destModeDisablingDependencies.GetChildrenByObjectKind(DD.ObjectKindEnum.ModeDisablingDependency, ref errorCode);
                // With existing children, source irefs are matched to them by position. With none,
                // every source iref gets a freshly added child.
                if (existingDependencies.Count > 0)
                {
                    // Position counter into existingDependencies. The n-th source iref goes into
                    // the n-th existing child.
                    ushort dependencyIndex = 0;
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = null;
                        // Example: with 3 source irefs and 2 existing children, indices 0 and 1
                        // pass this test and reuse handles. Index 2 fails it, so a third child is
                        // added.
                        if (dependencyIndex < existingDependencies.Count)
                        {
                            // Wraps an existing DD handle in a ModeDisablingDependency object; no
                            // new DD object is created here.
                            destDependency = new DD.ModeDisablingDependency(existingDependencies[dependencyIndex]);
                        }
                        else
                        {
                            // Used once the source has more irefs than there are existing
                            // children. Each extra iref appends one new child to the event.
                            destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        }
                        // Reused and newly added dependencies both receive the source iref's data
                        // through this same translation call.
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                        // The counter advances for every source iref, whether its child was reused
                        // or added, so positions stay aligned with the source order.
                        dependencyIndex++;
                    }
                }
                else
                {
                    // No existing children: one AddModeDisablingDependency call per source iref,
                    // in the source's enumeration order.
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                    }
                }
            }

            // AUTOSAR runnable that StartOnEventRef points to. It is filled only when TryGetTarget
            // returns true.
            Autosar.IRunnableEntity srcObjSubObjRef_0;
            // TryGetTarget resolves the reference inside the AUTOSAR model. The
            // WhenReferenceInvalid mode and the two property names tell it when and how to submit
            // its own message. The code below therefore only handles a target that was found.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IRteEvent)srcObj).StartOnEventRef, out srcObjSubObjRef_0, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef") == true)
            {
                // Asks ImportDemandingServer for the DD runnable matching the AUTOSAR runnable.
                // Null means the AUTOSAR target exists but has no DD counterpart.
                var destObjSubObjRef_0 = ImportDemandingServer.GetRunnable(srcObjSubObjRef_0);

                // A null counterpart does not stop the import. The else branch submits an
                // invalid-reference message that names both property names and the source
                // TargetPath.
                if (destObjSubObjRef_0 != null)
                {
                    // DD references are stored as the target's NormalizedPath rather than as an
                    // object, so the runnable must already exist in the DD when this runs.
                    destObj.SetRunnableRef(destObjSubObjRef_0.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "StartOnEventRef",
                        referencePath: ((Autosar.IRteEvent)srcObj).StartOnEventRef.TargetPath,
                        referencedDestinationObjectTypeName: "RunnableEntity",
                        destinationPropertyName: "RunnableRef")).Submit();
                }
            }


            // AUTOSAR activation reason that ActivationReasonRepresentationRef points to. It is
            // filled only on successful resolution.
            Autosar.IExecutableEntityActivationReason srcObjSubObjRef_1;
            // Same two-stage resolution as the runnable. Here the reference is read through
            // IAbstractEvent, where ActivationReasonRepresentationRef is declared, not through
            // IRteEvent.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef, out srcObjSubObjRef_1, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef") == true)
            {
                // ImportDemandingServer supplies the DD activation reason. Null leads to an
                // invalid-reference message instead of a setter call.
                var destObjSubObjRef_1 = ImportDemandingServer.GetActivationReason(srcObjSubObjRef_1);

                if (destObjSubObjRef_1 != null)
                {
                    // On success the activation reason is linked by NormalizedPath, just like the
                    // runnable reference above.
                    destObj.SetActivationReasonRef(destObjSubObjRef_1.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "ActivationReasonRepresentationRef",
                        referencePath: ((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef.TargetPath,
                        referencedDestinationObjectTypeName: "ExecutableEntityActivationReason",
                        destinationPropertyName: "ActivationReasonRef")).Submit();
                }
            }


            // Admin-Data 
            TranslateAdminData(srcObj, destObj);

            // AbstractEvent -> RteEvent
		}

		/// <summary>
		/// Maps an init event. Unlike the other event methods here it has no mode disabling
		/// dependency block, so it only copies identity, event kind, runnable and activation reason
		/// references, and admin data.
		/// </summary>
		internal void AR2DD_InitEvent(Autosar.IInitEvent srcObj, DD.RteEvent destObj)
		{
            // torneTec.DomainClasses.Autosar.V403.IInitEvent -> torneTec.TargetLink.DDAPI.RteEvent
            TranslateIdentifiable(srcObj, destObj);
            // Event kind is set right after identity, in the same position as in the other event
            // methods.
            MIP_SetEventKind(srcObj, destObj);

            // Runnable started by the init event. It is assigned only when TryGetTarget succeeds.
            Autosar.IRunnableEntity srcObjSubObjRef_0;
            // On failure TryGetTarget itself submits a message under the WhenReferenceInvalid
            // mode, and RunnableRef stays unset.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IRteEvent)srcObj).StartOnEventRef, out srcObjSubObjRef_0, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef") == true)
            {
                // A null result means the runnable was resolved in AUTOSAR but has no imported DD
                // counterpart.
                var destObjSubObjRef_0 = ImportDemandingServer.GetRunnable(srcObjSubObjRef_0);

                if (destObjSubObjRef_0 != null)
                {
                    // The runnable reference is written as a NormalizedPath.
                    destObj.SetRunnableRef(destObjSubObjRef_0.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "StartOnEventRef",
                        referencePath: ((Autosar.IRteEvent)srcObj).StartOnEventRef.TargetPath,
                        referencedDestinationObjectTypeName: "RunnableEntity",
                        destinationPropertyName: "RunnableRef")).Submit();
                }
            }


            // Activation reason of the init event. It is filled only when resolution succeeds.
            Autosar.IExecutableEntityActivationReason srcObjSubObjRef_1;
            // Resolved through IAbstractEvent with the same message mode as the runnable
            // reference.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef, out srcObjSubObjRef_1, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef") == true)
            {
                // A null DD counterpart leads to an invalid-reference message rather than a setter
                // call.
                var destObjSubObjRef_1 = ImportDemandingServer.GetActivationReason(srcObjSubObjRef_1);

                if (destObjSubObjRef_1 != null)
                {
                    // The activation reason reference is written by NormalizedPath.
                    destObj.SetActivationReasonRef(destObjSubObjRef_1.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "ActivationReasonRepresentationRef",
                        referencePath: ((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef.TargetPath,
                        referencedDestinationObjectTypeName: "ExecutableEntityActivationReason",
                        destinationPropertyName: "ActivationReasonRef")).Submit();
                }
            }


            // Admin-Data 
            TranslateAdminData(srcObj, destObj);

            // AbstractEvent -> RteEvent
		}

		/// <summary>
		/// Maps a transformer hard error event. On top of the shared steps it resolves both parts
		/// of OperationIref: the providing port goes into ServerPortRef and the operation into
		/// OperationRef.
		/// </summary>
		internal void AR2DD_TransformerHardErrorEvent(Autosar.ITransformerHardErrorEvent srcObj, DD.RteEvent destObj)
		{
            // torneTec.DomainClasses.Autosar.V403.ITransformerHardErrorEvent -> torneTec.TargetLink.DDAPI.RteEvent
            TranslateIdentifiable(srcObj, destObj);
            // Event kind is set before the dependency and reference blocks, as in every event
            // method here.
            MIP_SetEventKind(srcObj, destObj);

            // mode disabling dependencies
            if (((Autosar.IRteEvent)srcObj).DisabledModeIrefs.Any())
            {
                // Same container lookup-or-create logic as in the background event mapping.
                DD.DDObject destModeDisablingDependencies;
                ushort errorCode = 0;
                destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                // Nonzero means the container is missing; it is created and then fetched again.
                if (errorCode != 0)
                {
                    errorCode = destObj.CreateModeDisablingDependencies();
                    destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                }

                // Existing children are gathered so they can be reused in position order.
                List<uint> existingDependencies = destModeDisablingDependencies.GetChildrenByObjectKind(DD.ObjectKindEnum.ModeDisablingDependency, ref errorCode);
                if (existingDependencies.Count > 0)
                {
                    // Position into the existing children. Source irefs beyond their count get
                    // newly added children.
                    ushort dependencyIndex = 0;
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = null;
                        if (dependencyIndex < existingDependencies.Count)
                        {
                            destDependency = new DD.ModeDisablingDependency(existingDependencies[dependencyIndex]);
                        }
                        else
                        {
                            // Appends a dependency once all existing children have been used.
                            destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        }
                        // Fills the reused or new dependency from the source iref.
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                        dependencyIndex++;
                    }
                }
                else
                {
                    // No existing children, so every source iref appends a fresh dependency.
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                    }
                }
            }

            // Runnable started by this event. The two-stage resolution is the same as for the
            // other events.
            Autosar.IRunnableEntity srcObjSubObjRef_0;
            // Under WhenReferenceInvalid, TryGetTarget handles its own error message.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IRteEvent)srcObj).StartOnEventRef, out srcObjSubObjRef_0, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef") == true)
            {
                var destObjSubObjRef_0 = ImportDemandingServer.GetRunnable(srcObjSubObjRef_0);

                if (destObjSubObjRef_0 != null)
                {
                    // Runnable reference written as a NormalizedPath.
                    destObj.SetRunnableRef(destObjSubObjRef_0.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "StartOnEventRef",
                        referencePath: ((Autosar.IRteEvent)srcObj).StartOnEventRef.TargetPath,
                        referencedDestinationObjectTypeName: "RunnableEntity",
                        destinationPropertyName: "RunnableRef")).Submit();
                }
            }


            Autosar.IExecutableEntityActivationReason srcObjSubObjRef_1;
            // Activation reason is resolved through IAbstractEvent.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef, out srcObjSubObjRef_1, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef") == true)
            {
                var destObjSubObjRef_1 = ImportDemandingServer.GetActivationReason(srcObjSubObjRef_1);

                if (destObjSubObjRef_1 != null)
                {
                    // Activation reason reference written as a NormalizedPath.
                    destObj.SetActivationReasonRef(destObjSubObjRef_1.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "ActivationReasonRepresentationRef",
                        referencePath: ((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef.TargetPath,
                        referencedDestinationObjectTypeName: "ExecutableEntityActivationReason",
                        destinationPropertyName: "ActivationReasonRef")).Submit();
                }
            }


            // If OperationIref is null, both this check and the operation check below submit a
            // missing-element message. One absent iref therefore produces two messages, one per
            // missing property.
            if (srcObj.OperationIref != null)
            {
                // AUTOSAR providing port from the operation iref's context. It becomes the DD
                // server port.
                Autosar.IPPortPrototype srcObjSubObjRef_2;
                // Uses the WhenTargetMissing mode instead of WhenReferenceInvalid, so TryGetTarget
                // applies a different condition for submitting its own message.
                if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(srcObj.OperationIref.ContextPPortRef, out srcObjSubObjRef_2, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "ServerPortRef", "ContextPPortRef") == true)
                {
                    // ImportDemandingServer maps the AUTOSAR port to its imported DD server port.
                    // Null triggers an invalid-reference message naming the full OperationIref
                    // property path.
                    var destObjSubObjRef_2 = ImportDemandingServer.GetServerPort(srcObjSubObjRef_2);

                    if (destObjSubObjRef_2 != null)
                    {
                        // Server port reference written as a NormalizedPath.
                        destObj.SetServerPortRef(destObjSubObjRef_2.NormalizedPath);
                    }
                    else
                    {
                        (new Messages.ImportInvalidReferenceErrorMessage(
                            destObj: destObj,
                            sourcePropertyName: "OperationIref.ContextPPortRef",
                            referencePath: srcObj.OperationIref.ContextPPortRef.TargetPath,
                            referencedDestinationObjectTypeName: "PPortPrototype",
                            destinationPropertyName: "ServerPortRef")).Submit();
                    }
                }
            }
            else
            {
                (new Messages.ImportMissingAutosarElementErrorMessage(
                    destObj: destObj,
                    autosarElementTypeName: srcObj.GetType().Name,
                    autosarElementPath: destObj.Name,
                    missingAutosarElementTypeAndPropertyInSpecification: "OperationIref.ContextPPortRef")).Submit();
            }


            // The null check is repeated for the operation part and does not depend on the port
            // result. A port that failed to resolve does not stop OperationRef from being set.
            if (srcObj.OperationIref != null)
            {
                // AUTOSAR operation provided through the port. It becomes the DD operation
                // reference.
                Autosar.IClientServerOperation srcObjSubObjRef_3;
                // Same WhenTargetMissing mode as the port lookup.
                if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(srcObj.OperationIref.TargetProvidedOperationRef, out srcObjSubObjRef_3, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "OperationRef", "TargetProvidedOperationRef") == true)
                {
                    // ImportDemandingServer supplies the DD operation. Null is reported as an
                    // invalid reference to a ClientServerOperation.
                    var destObjSubObjRef_3 = ImportDemandingServer.GetOperation(srcObjSubObjRef_3);

                    if (destObjSubObjRef_3 != null)
                    {
                        // Operation reference written as a NormalizedPath.
                        destObj.SetOperationRef(destObjSubObjRef_3.NormalizedPath);
                    }
                    else
                    {
                        (new Messages.ImportInvalidReferenceErrorMessage(
                            destObj: destObj,
                            sourcePropertyName: "OperationIref.TargetProvidedOperationRef",
                            referencePath: srcObj.OperationIref.TargetProvidedOperationRef.TargetPath,
                            referencedDestinationObjectTypeName: "ClientServerOperation",
                            destinationPropertyName: "OperationRef")).Submit();
                    }
                }
            }
            else
            {
                (new Messages.ImportMissingAutosarElementErrorMessage(
                    destObj: destObj,
                    autosarElementTypeName: srcObj.GetType().Name,
                    autosarElementPath: destObj.Name,
                    missingAutosarElementTypeAndPropertyInSpecification: "OperationIref.TargetProvidedOperationRef")).Submit();
            }


            // Admin-Data 
            TranslateAdminData(srcObj, destObj);

            // AbstractEvent -> RteEvent
		}

		/// <summary>
		/// Maps an OS task execution event using only the shared steps. Its body matches the
		/// background event mapping, with no event-specific reference.
		/// </summary>
		internal void AR2DD_OsTaskExecutionEvent(Autosar.IOsTaskExecutionEvent srcObj, DD.RteEvent destObj)
		{
            // torneTec.DomainClasses.Autosar.V403.IOsTaskExecutionEvent -> torneTec.TargetLink.DDAPI.RteEvent
            TranslateIdentifiable(srcObj, destObj);
            // Event kind is set before dependencies and references.
            MIP_SetEventKind(srcObj, destObj);

            // mode disabling dependencies
            if (((Autosar.IRteEvent)srcObj).DisabledModeIrefs.Any())
            {
                // Dependencies container, which is created on demand when the getter reports a
                // nonzero error code.
                DD.DDObject destModeDisablingDependencies;
                ushort errorCode = 0;
                destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                // A nonzero code leads to create-then-fetch, as in the other dependency blocks.
                if (errorCode != 0)
                {
                    errorCode = destObj.CreateModeDisablingDependencies();
                    destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                }

                // Existing dependency handles, reused by index.
                List<uint> existingDependencies = destModeDisablingDependencies.GetChildrenByObjectKind(DD.ObjectKindEnum.ModeDisablingDependency, ref errorCode);
                if (existingDependencies.Count > 0)
                {
                    ushort dependencyIndex = 0;
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = null;
                        // Indices below the existing count reuse a handle; higher indices add a
                        // child.
                        if (dependencyIndex < existingDependencies.Count)
                        {
                            destDependency = new DD.ModeDisablingDependency(existingDependencies[dependencyIndex]);
                        }
                        else
                        {
                            destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        }
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                        dependencyIndex++;
                    }
                }
                else
                {
                    // Without existing children, each source iref adds one dependency.
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                    }
                }
            }

            Autosar.IRunnableEntity srcObjSubObjRef_0;
            // Runnable reference uses the same two-stage resolution and error reporting as the
            // other events.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IRteEvent)srcObj).StartOnEventRef, out srcObjSubObjRef_0, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef") == true)
            {
                var destObjSubObjRef_0 = ImportDemandingServer.GetRunnable(srcObjSubObjRef_0);

                if (destObjSubObjRef_0 != null)
                {
                    // Runnable reference written as a NormalizedPath.
                    destObj.SetRunnableRef(destObjSubObjRef_0.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "StartOnEventRef",
                        referencePath: ((Autosar.IRteEvent)srcObj).StartOnEventRef.TargetPath,
                        referencedDestinationObjectTypeName: "RunnableEntity",
                        destinationPropertyName: "RunnableRef")).Submit();
                }
            }


            Autosar.IExecutableEntityActivationReason srcObjSubObjRef_1;
            // Activation reason is resolved through IAbstractEvent.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef, out srcObjSubObjRef_1, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef") == true)
            {
                var destObjSubObjRef_1 = ImportDemandingServer.GetActivationReason(srcObjSubObjRef_1);

                if (destObjSubObjRef_1 != null)
                {
                    // Activation reason reference written as a NormalizedPath.
                    destObj.SetActivationReasonRef(destObjSubObjRef_1.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "ActivationReasonRepresentationRef",
                        referencePath: ((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef.TargetPath,
                        referencedDestinationObjectTypeName: "ExecutableEntityActivationReason",
                        destinationPropertyName: "ActivationReasonRef")).Submit();
                }
            }


            // Admin-Data 
            TranslateAdminData(srcObj, destObj);

            // AbstractEvent -> RteEvent
		}

		/// <summary>
		/// Maps an internal-trigger-occurred event. After the shared steps it links the triggering
		/// point from EventSourceRef into InternalTriggeringPointRef.
		/// </summary>
		internal void AR2DD_InternalTriggerOccurredEvent(Autosar.IInternalTriggerOccurredEvent srcObj, DD.RteEvent destObj)
		{
            // torneTec.DomainClasses.Autosar.V403.IInternalTriggerOccurredEvent -> torneTec.TargetLink.DDAPI.RteEvent
            TranslateIdentifiable(srcObj, destObj);
            // Event kind is set first, before any reference.
            MIP_SetEventKind(srcObj, destObj);

            // mode disabling dependencies
            if (((Autosar.IRteEvent)srcObj).DisabledModeIrefs.Any())
            {
                DD.DDObject destModeDisablingDependencies;
                ushort errorCode = 0;
                destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                // A nonzero code means the container is missing; it is created and fetched again.
                if (errorCode != 0)
                {
                    errorCode = destObj.CreateModeDisablingDependencies();
                    destModeDisablingDependencies = destObj.GetModeDisablingDependencies(ref errorCode);
                }

                // Existing dependency handles, reused in position order.
                List<uint> existingDependencies = destModeDisablingDependencies.GetChildrenByObjectKind(DD.ObjectKindEnum.ModeDisablingDependency, ref errorCode);
                if (existingDependencies.Count > 0)
                {
                    ushort dependencyIndex = 0;
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = null;
                        // Example: with 1 existing child and 2 source irefs, index 0 reuses it and
                        // index 1 adds a child.
                        if (dependencyIndex < existingDependencies.Count)
                        {
                            destDependency = new DD.ModeDisablingDependency(existingDependencies[dependencyIndex]);
                        }
                        else
                        {
                            destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        }
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                        dependencyIndex++;
                    }
                }
                else
                {
                    // With no existing children, each source iref appends a dependency.
                    foreach (Autosar.IRModeInAtomicSwcInstanceRef srcModeIref in ((Autosar.IRteEvent)srcObj).DisabledModeIrefs)
                    {
                        DD.ModeDisablingDependency destDependency = destObj.AddModeDisablingDependency(ref errorCode);
                        AR2DD_RModeInAtomicSwcInstanceRef(srcModeIref, destDependency);
                    }
                }
            }

            Autosar.IRunnableEntity srcObjSubObjRef_0;
            // Runnable reference, resolved like in the other event methods.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IRteEvent)srcObj).StartOnEventRef, out srcObjSubObjRef_0, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "RunnableRef", "StartOnEventRef") == true)
            {
                var destObjSubObjRef_0 = ImportDemandingServer.GetRunnable(srcObjSubObjRef_0);

                if (destObjSubObjRef_0 != null)
                {
                    destObj.SetRunnableRef(destObjSubObjRef_0.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "StartOnEventRef",
                        referencePath: ((Autosar.IRteEvent)srcObj).StartOnEventRef.TargetPath,
                        referencedDestinationObjectTypeName: "RunnableEntity",
                        destinationPropertyName: "RunnableRef")).Submit();
                }
            }


            Autosar.IExecutableEntityActivationReason srcObjSubObjRef_1;
            // Activation reason, resolved through IAbstractEvent.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef, out srcObjSubObjRef_1, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ActivationReasonRef", "ActivationReasonRepresentationRef") == true)
            {
                var destObjSubObjRef_1 = ImportDemandingServer.GetActivationReason(srcObjSubObjRef_1);

                if (destObjSubObjRef_1 != null)
                {
                    destObj.SetActivationReasonRef(destObjSubObjRef_1.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "ActivationReasonRepresentationRef",
                        referencePath: ((Autosar.IAbstractEvent)srcObj).ActivationReasonRepresentationRef.TargetPath,
                        referencedDestinationObjectTypeName: "ExecutableEntityActivationReason",
                        destinationPropertyName: "ActivationReasonRef")).Submit();
                }
            }


            // AUTOSAR internal triggering point that fires this event. It is assigned only on
            // successful resolution.
            Autosar.IInternalTriggeringPoint srcObjSubObjRef_2;
            // Uses the WhenReferenceInvalid mode, like the runnable and activation reason
            // references, not the WhenTargetMissing mode used for operation irefs.
            if (ARImpExp.AutosarObjectExtensionMethods.TryGetTarget(srcObj.EventSourceRef, out srcObjSubObjRef_2, ARImpExp.AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "InternalTriggeringPointRef", "EventSourceRef") == true)
            {
                // ImportDemandingServer returns the DD triggering point already imported for this
                // AUTOSAR object. Null leads to an invalid-reference message.
                var destObjSubObjRef_2 = ImportDemandingServer.GetInternalTriggeringPoint(srcObjSubObjRef_2);

                if (destObjSubObjRef_2 != null)
                {
                    // Triggering point reference written as a NormalizedPath.
                    destObj.SetInternalTriggeringPointRef(destObjSubObjRef_2.NormalizedPath);
                }
                else
                {
                    (new Messages.ImportInvalidReferenceErrorMessage(
                        destObj: destObj,
                        sourcePropertyName: "EventSourceRef",
                        referencePath: srcObj.EventSourceRef.TargetPath,
                        referencedDestinationObjectTypeName: "InternalTriggeringPoint",
                        destinationPropertyName: "InternalTriggeringPointRef")).Submit();
                }
            }


            // Admin-Data 
            TranslateAdminData(srcObj, destObj);

            // AbstractEvent -> RteEvent
		}
	}
}
