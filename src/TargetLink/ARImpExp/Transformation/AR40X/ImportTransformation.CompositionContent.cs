/*
 * Converts AUTOSAR 4.x composition content from the source model into TargetLink data dictionary
 * (DD) objects, including an R port's search intention. For a composition component type, it
 * points each DD component prototype at the DD software component matching the prototype's type.
 * It also creates DD assembly, delegation and pass-through connectors under a connectors container
 * and hands each one to a per-kind translator. For an assembly connector it fills the provider
 * side by turning the context prototype and the target port into DD paths. Already imported DD
 * objects are found through ImportDemandingServer, and references that cannot be resolved are
 * reported through submitted ImportInvalidReferenceErrorMessage objects instead of exceptions.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using AssemblySwConnector = torneTec.TargetLink.DDAPI.AssemblySwConnector;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation: IImportTransformation
    {
        #region R port properties

        /// <summary>
        /// Copies the search intention of a require port onto the DD service require port, mapping
        /// the AUTOSAR enum to the DD enum by name.
        /// </summary>
        private void MIP_TranslatePortPrototypeProps(IRPortPrototype srcObj, ServiceRequirePort destObj)
        {
            // Props are optional in the source, so a port without them, or without the R-specific
            // part, leaves the destination untouched.
            if (srcObj.PortPrototypeProps == null || srcObj.PortPrototypeProps.RPortPrototypeProps == null)
            {
                return;
            }
            // Only an explicitly present search intention is mapped, so an absent one never
            // overwrites whatever the DD object already holds.
            if (srcObj.PortPrototypeProps.RPortPrototypeProps.HasSearchIntention)
            {
                // Both enums have the same member names but belong to different namespaces, so
                // each value is mapped explicitly. Any value other than MANDATORY or OPTIONAL
                // falls through and sets nothing.
                if (srcObj.PortPrototypeProps.RPortPrototypeProps.SearchIntention == DomainClasses.Autosar.V403.SearchIntentionEnum.MANDATORY)
                {
                    destObj.SetSearchIntention(TargetLink.DDAPI.SearchIntentionEnum.MANDATORY);
                }
                else if (srcObj.PortPrototypeProps.RPortPrototypeProps.SearchIntention == DomainClasses.Autosar.V403.SearchIntentionEnum.OPTIONAL)
                {
                    destObj.SetSearchIntention(TargetLink.DDAPI.SearchIntentionEnum.OPTIONAL);
                }
            }
        }

        #endregion

        #region Stroke target "Component" @ ASW-Composition-SW-ComponentType

        /// <summary>
        /// Sets SoftwareComponentRef on each DD component prototype to the normalized path of the
        /// DD software component that the source prototype's type reference points to.
        /// </summary>
        internal void MIP_TranslateSwComponentPrototypeComponent(ICompositionSwComponentType srcObj,
            SoftwareComponent destObj
        )
        {
            // A composition without components needs no work, and skipping it also avoids fetching
            // the DD prototypes container.
            if (srcObj.Components.Count > 0)
            {
                ushort rc = 0;
                // The DD API reports failure through the rc out value, and a nonzero rc means the
                // container could not be read.
                DDObject destComponentsObj = destObj.GetSwComponentPrototypes(ref rc);
                // Unlike the connectors method, this one does not create the container when it is
                // missing. It simply stops, because prototypes are looked up here, never created.
                if (rc != 0)
                {
                    return;
                }
                // If the container holds no prototype children, there is nothing to attach
                // references to, so the loop is skipped entirely.
                if (destComponentsObj.GetChildrenByObjectKind(ObjectKindEnum.DD_SWCOMPONENTPROTOTYPE, ref rc).Count <= 0)
                {
                    return;
                }
                // Each source prototype is handled on its own, so a failure on one only produces a
                // message and the loop moves on to the next.
                foreach (var currentSWCPrototype in srcObj.Components)
                {
                    // Finds the DD prototype that was imported earlier for this source prototype.
                    // It is also the object that any error message below is attached to.
                    var swComponentComponentStroke = ImportDemandingServer.GetSwComponentPrototype(currentSWCPrototype);

                    // TryGetTarget submits an error against the DD prototype when the target is
                    // missing. The extra Target null check keeps the type tests below from running
                    // on an unresolved reference.
                    if (currentSWCPrototype.TypeTref != null &&
                        currentSWCPrototype.TypeTref.TryGetTarget<ISwComponentType>(out _,
                            AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                            dsddObject: swComponentComponentStroke,
                            "SoftwareComponentRef",
                            "TypeTref") &&
                        currentSWCPrototype.TypeTref.Target != null)
                    {
                        // The type tests are checked in order, and the first interface the target
                        // implements picks the branch. Every branch follows the same pattern: look
                        // up the DD software component imported for that typed target, set the
                        // reference on success, or report an invalid TypeTref on failure.
                        if (currentSWCPrototype.TypeTref.Target is ISensorActuatorSwComponentType)
                        {
                            var dd2Sensor =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsSensorActuatorSwComponentType);
                            // A null lookup means the component type exists in the source but has
                            // no DD counterpart, so the reference cannot be set.
                            if (dd2Sensor != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2Sensor.NormalizedPath);
                            }
                            else
                            {
                                // The message names the DD object, the failing source reference
                                // and its target path, the expected source kind and the DD
                                // property left unset.
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is IApplicationSwComponentType)
                        {
                            // Application component types use the same lookup and reporting steps
                            // as the sensor/actuator branch.
                            var dd2AppSWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsApplicationSwComponentType);
                            if (dd2AppSWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2AppSWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is IServiceSwComponentType)
                        {
                            // Service component types are resolved the same way.
                            var dd2ServiceSWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsServiceSwComponentType);
                            if (dd2ServiceSWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2ServiceSWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is IEcuAbstractionSwComponentType)
                        {
                            // ECU abstraction component types are resolved the same way.
                            var dd2EcuASWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsEcuAbstractionSwComponentType);
                            if (dd2EcuASWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2EcuASWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is IComplexDeviceDriverSwComponentType)
                        {
                            // Complex device driver component types are resolved the same way.
                            var dd2CddSWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsComplexDeviceDriverSwComponentType);
                            if (dd2CddSWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2CddSWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is IServiceProxySwComponentType)
                        {
                            // Service proxy component types are resolved the same way.
                            var dd2ProxySWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsServiceProxySwComponentType);
                            if (dd2ProxySWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2ProxySWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is IAdaptiveApplicationSwComponentType)
                        {
                            // Adaptive application component types are resolved the same way.
                            var dd2AdaptiveSWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsAdaptiveApplicationSwComponentType);
                            if (dd2AdaptiveSWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2AdaptiveSWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is IParameterSwComponentType)
                        {
                            // Parameter component types are resolved the same way.
                            var dd2ParameterSWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsParameterSwComponentType);
                            if (dd2ParameterSWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2ParameterSWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else if (currentSWCPrototype.TypeTref.Target is ICompositionSwComponentType)
                        {
                            // A composition may contain prototypes of other compositions, and
                            // these are resolved the same way as the atomic kinds.
                            var dd2CompositionSWC =
                                ImportDemandingServer.GetSoftwareComponent(currentSWCPrototype.TypeTref
                                    .TargetAsCompositionSwComponentType);
                            if (dd2CompositionSWC != null)
                            {
                                swComponentComponentStroke.SetSoftwareComponentRef(dd2CompositionSWC.NormalizedPath);
                            }
                            else
                            {
                                new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                    "TypeTref",
                                    currentSWCPrototype.TypeTref.TargetPath,
                                    "SwComponentType",
                                    "SoftwareComponentRef").Submit();
                            }
                        }
                        else
                        {
                            // Reached when the target is of a kind none of the branches above
                            // handles. The reference is reported as invalid and no
                            // SoftwareComponentRef is set.
                            new ImportInvalidReferenceErrorMessage((DDObject) swComponentComponentStroke,
                                "TypeTref",
                                currentSWCPrototype.TypeTref.TargetPath,
                                "SwComponentType",
                                "SoftwareComponentRef").Submit();
                        }
                    }
                }
            }
        }

        #endregion

        #region Stroke target "Connectors" @ ASW-Composition-SW-ComponentType

        /// <summary>
        /// Creates one DD connector for each source connector of the three handled kinds and fills
        /// each one through its AR2DD translator.
        /// </summary>
        internal void MIP_TranslateSwComponentConnectors(ICompositionSwComponentType srcObj,
            SoftwareComponent destObj
        )
        {
            // Returning early on zero connectors means an empty composition never gets a DD
            // connectors container.
            if(srcObj.Connectors.Count == 0)
            {
                return;
            }
            DDObject destConnectorsObj;
            ushort rc = 0;
            // The container is fetched first and created only when the fetch reports an error.
            destConnectorsObj = destObj.GetConnectors(ref rc);
            // After CreateConnectors the container is fetched again, and that second fetch
            // overwrites rc.
            if (rc != 0)
            {
                rc = destObj.CreateConnectors();
                destConnectorsObj = destObj.GetConnectors(ref rc);
            }

            // Assembly connectors are processed first, then delegation, then pass-through.
            // Connectors of any other kind in the collection are not translated here.
            foreach(var currentConnector in srcObj.Connectors.GetSubcollection<IAssemblySwConnector>())
            {
                var dd2AssemblySwConnector = ImportDemandingServer.CreateAssemblySwConnector(
                    currentConnector, destConnectorsObj.Handle);
                // A null result means the DD connector was not created, and then its content is
                // not translated.
                if (dd2AssemblySwConnector != null)
                {
                    AR2DD_AssemblySwConnector(currentConnector, dd2AssemblySwConnector);
                }
            }

            // Delegation connectors are created under the same container handle as the assembly
            // connectors.
            foreach(var currentConnector in srcObj.Connectors.GetSubcollection<IDelegationSwConnector>())
            {
                var dd2DelegationSwConnector = ImportDemandingServer.CreateDelegationSwConnector(
                    currentConnector, destConnectorsObj.Handle);
                if(dd2DelegationSwConnector != null)
                {
                    AR2DD_DelegationSwConnector(currentConnector, dd2DelegationSwConnector);
                }
            }

            // Pass-through connectors follow the same create-then-translate pattern.
            foreach(var currentConnector in srcObj.Connectors.GetSubcollection<IPassThroughSwConnector>())
            {
                var dd2PassThroughSwConnector = ImportDemandingServer.CreatePassThroughSwConnector(
                    currentConnector, destConnectorsObj.Handle);
                if (dd2PassThroughSwConnector != null)
                {
                    AR2DD_PassThroughSwConnector(currentConnector, dd2PassThroughSwConnector);
                }
            }
        }
        #endregion

        /// <summary>
        /// Fills a DD assembly connector by running the requester step first and then the provider
        /// step, in that order.
        /// </summary>
        internal void MIP_TranslateConnectorContent(IAssemblySwConnector srcObj,
            AssemblySwConnector destObj
        )
        {
            TranslateAssemblySwConnectorRequester(srcObj, destObj);

            TranslateAssemblySwConnectorProvider(srcObj, destObj);
        }


        /// <summary>
        /// Builds the DD provider object from the source ProviderIref. It sets the context
        /// prototype reference and exactly one port reference chosen by port kind and interface
        /// kind.
        /// </summary>
        private void TranslateAssemblySwConnectorRequester(IAssemblySwConnector srcObj, AssemblySwConnector destObj)
        {
            // Without a provider instance reference there is nothing to map, and no provider
            // object is created.
            if (srcObj.ProviderIref == null)
            {
                return;
            }
            ushort rc = 0;
            // Gets the existing DD provider, or creates it when the fetch reports an error, using
            // the same get-or-create pattern as the connectors container.
            AssemblySwConnectorProvider dd2AsswProvider = destObj.GetProvider(ref rc);
            if (rc != 0)
            {
                rc = destObj.CreateProvider();
                dd2AsswProvider = destObj.GetProvider(ref rc);
            }

            // The context component is resolved first. A missing target is reported against the
            // provider by TryGetTarget itself.
            if (srcObj.ProviderIref.ContextComponentRef != null &&
                srcObj.ProviderIref.ContextComponentRef.TryGetTarget(out ISwComponentPrototype _,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    dsddObject: dd2AsswProvider, "SwComponentPrototypeRef", "ContextComponentRef"))
            {
                // Maps the source prototype to the DD prototype imported for it, and the DD path
                // of that prototype becomes the reference.
                var swComponentPrototypeRef =
                    ImportDemandingServer.GetSwComponentPrototype(srcObj.ProviderIref.ContextComponentRef.Target);
                if (swComponentPrototypeRef != null)
                {
                    dd2AsswProvider.SetSwComponentPrototypeRef(swComponentPrototypeRef.NormalizedPath);
                }
                else
                {
                    // A resolvable source prototype without a DD counterpart is reported, and
                    // SwComponentPrototypeRef is left unset.
                    new ImportInvalidReferenceErrorMessage((DDObject) dd2AsswProvider,
                            "ContextComponentRef", srcObj.ProviderIref.ContextComponentRef.TargetPath,
                            "SoftwareComponent", "SoftwareComponentRef")
                        .Submit();
                }
            }
            // Before a new port reference is set, all seven port reference properties are removed.
            // Afterwards at most the one written below exists, even if the port kind differs from
            // what the provider held before.
            if (srcObj.ProviderIref.TargetPPortRef != null)
            {
                if (dd2AsswProvider.HasProperty("ServerPortRef"))
                {
                    dd2AsswProvider.DeleteProperty("ServerPortRef");
                }

                if (dd2AsswProvider.HasProperty("SenderPortRef"))
                {
                    dd2AsswProvider.DeleteProperty("SenderPortRef");
                }

                if (dd2AsswProvider.HasProperty("NvSenderPortRef"))
                {
                    dd2AsswProvider.DeleteProperty("NvSenderPortRef");
                }

                if (dd2AsswProvider.HasProperty("ModeSenderPortRef"))
                {
                    dd2AsswProvider.DeleteProperty("ModeSenderPortRef");
                }

                if (dd2AsswProvider.HasProperty("ProvideCalPrmPortRef"))
                {
                    dd2AsswProvider.DeleteProperty("ProvideCalPrmPortRef");
                }

                if (dd2AsswProvider.HasProperty("SenderReceiverPortRef"))
                {
                    dd2AsswProvider.DeleteProperty("SenderReceiverPortRef");
                }

                if (dd2AsswProvider.HasProperty("NvSenderReceiverPortRef"))
                {
                    dd2AsswProvider.DeleteProperty("NvSenderReceiverPortRef");
                }
            }

            // The port prototype kind decides which set of references applies: a P port maps to a
            // sender, server, NV sender, mode sender or calibration parameter reference.
            if (srcObj.ProviderIref.TargetPPortRef != null &&
                srcObj.ProviderIref.TargetPPortRef.Dest == PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE &&
                srcObj.ProviderIref.TargetPPortRef.TryGetTarget(out IPPortPrototype targetPPortPrototype, dsddObject: dd2AsswProvider, "SenderPortRef or NvSenderPortRef or ServerPortRef or ModeSenderPortRef or ProvideCalPrmPortRef", "PORT-PROTOTYPE-REF"))
            {
                // The kind of the provided interface picks the DD port lookup. A client/server
                // interface maps to a server port reference.
                if (targetPPortPrototype.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                {
                    // If no DD port was imported for this prototype, the lookup returns null, and
                    // then no reference is set and no message is submitted.
                    var ddServerPort = ImportDemandingServer.GetServerPort(targetPPortPrototype);
                    if(ddServerPort != null)
                    {
                        dd2AsswProvider.SetServerPortRef(ddServerPort.NormalizedPath);
                    }
                }
                else if (targetPPortPrototype.ProvidedInterfaceTref.Dest ==
                         PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                {
                    // A sender/receiver interface on a P port maps to a sender port reference.
                    var ddSenderPort = ImportDemandingServer.GetSenderPort(targetPPortPrototype);
                    if(ddSenderPort != null)
                    {
                        dd2AsswProvider.SetSenderPortRef(ddSenderPort.NormalizedPath);
                    }
                }
                else if (targetPPortPrototype.ProvidedInterfaceTref.Dest ==
                         PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                {
                    // An NV data interface on a P port maps to an NV sender port reference.
                    var ddNvSenderPort = ImportDemandingServer.GetNvSenderPort(targetPPortPrototype);
                    if (ddNvSenderPort != null)
                    {
                        dd2AsswProvider.SetNvSenderPortRef(ddNvSenderPort.NormalizedPath);
                    }
                }
                else if (targetPPortPrototype.ProvidedInterfaceTref.Dest ==
                         PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                {
                    // A mode switch interface maps to a mode sender port reference.
                    var ddModeSenderPort = ImportDemandingServer.GetModeSenderPort(targetPPortPrototype);
                    if (ddModeSenderPort != null)
                    {
                        dd2AsswProvider.SetModeSenderPortRef(ddModeSenderPort.NormalizedPath);
                    }
                }
                else if (targetPPortPrototype.ProvidedInterfaceTref.Dest ==
                         PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                {
                    // A parameter interface maps to a calibration parameter provide port
                    // reference. Interface kinds not listed here leave the provider without a port
                    // reference, because the properties were already deleted above.
                    var ddProvideCalPrmPort = ImportDemandingServer.GetProvideCalPrmPort(targetPPortPrototype);
                     if (ddProvideCalPrmPort != null)
                    {
                        dd2AsswProvider.SetProvideCalPrmPortRef(ddProvideCalPrmPort.NormalizedPath);
                    }
                }
            }
            else if (srcObj.ProviderIref.TargetPPortRef != null &&
                     srcObj.ProviderIref.TargetPPortRef.Dest == PPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE &&
                     srcObj.ProviderIref.TargetPPortRef.TryGetTarget(out IPrPortPrototype targetPrPortPrototype, dsddObject: dd2AsswProvider, "SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
            {
                // For a PR port the combined provided/required interface decides the reference.
                // Only sender/receiver and NV data interfaces are mapped, and any other kind sets
                // nothing.
                if (targetPrPortPrototype.ProvidedRequiredInterfaceTref.Dest ==
                    PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                {
                    // A sender/receiver interface on a PR port maps to a sender-receiver port
                    // reference.
                    var ddSenderReceiverPort = ImportDemandingServer.GetSenderReceiverPort(targetPrPortPrototype);
                    if (ddSenderReceiverPort != null)
                    {
                        dd2AsswProvider.SetSenderReceiverPortRef(ddSenderReceiverPort.NormalizedPath);
                    }
                }
                else if (targetPrPortPrototype.ProvidedRequiredInterfaceTref.Dest ==
                         PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                {
                    // An NV data interface on a PR port maps to an NV sender-receiver port
                    // reference. As in the P port branches, a null lookup leaves the reference
                    // unset without reporting.
                    var ddNvSenderReceiverPort = ImportDemandingServer.GetNvSenderReceiverPort(targetPrPortPrototype);
                    if (ddNvSenderReceiverPort != null)
                    {
                        dd2AsswProvider.SetNvSenderReceiverPortRef(ddNvSenderReceiverPort.NormalizedPath);
                    }
                }
            }
        }
    }
}
