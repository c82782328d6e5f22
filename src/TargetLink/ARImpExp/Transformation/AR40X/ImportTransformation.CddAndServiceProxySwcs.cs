/*
 * Maps two AUTOSAR 4.0.x component kinds, complex device drivers and service proxies, onto a
 * TargetLink Data Dictionary SoftwareComponent object, using the same sequence for both. Each
 * method first copies the identifiable data and sets the component type, then checks port
 * interfaces. It then walks the source ports in three passes (required, provided,
 * provided-required) and hands each port to an ImportDemandingServer factory chosen by the kind of
 * interface the port references. A created DD port goes to the matching AR2DD_*PortPrototype
 * translator, while a null result drops only that port. Port groups come next, and internal
 * behavior, module and admin data are translated last.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using System;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Translates a complex device driver component into destObj in a fixed order: identity and
        /// component type are written before any port is created, and behavior, module and admin
        /// data only after every port and port group has been handled. A source component with no
        /// ports skips the whole port block, so no DD ports container is fetched; likewise no
        /// port-group container is looked up when the source has no port groups.
        /// </summary>
        internal void AR2DD_ComplexDeviceDriverSwComponentType(IComplexDeviceDriverSwComponentType srcObj, SoftwareComponent destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // Sets the DD component type from the source before the port-interface check and port
            // creation run.
            MIP_SetSoftwareComponentType(srcObj, destObj);
            //Kind-Spezifische Initialisierung
            MIP_CheckPortInterface(srcObj, destObj);
            //Ports
            if (srcObj.Ports.Count > 0)
            {
                // k starts at zero and is passed by reference to GetPorts; the returned DD object
                // is the container whose Handle becomes the parent of every port created in the
                // three loops below.
                ushort k = 0;
                DDObject DDSubObj = destObj.GetPorts(ref k);
                // Required ports: the kind of the referenced interface picks the factory. The
                // tests are separate if statements, each against a different enum constant, so a
                // port runs only the branch for its kind. A kind with no branch here, for example
                // a diagnostic interface on an R port, creates nothing, and the port is passed
                // over without anything in this loop reporting it.
                foreach (var port in srcObj.Ports.GetSubcollection<IRPortPrototype>()) //RPortPrototype
                {
                    //--- RECEIVER PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateReceiverPort(port, DDSubObj.Handle);
                        // A null result means no DD port exists for this source port; continue
                        // skips the translation and the remaining kind tests for it.
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        // Fills the newly created DD port from the source port; this is reached
                        // only with a non-null target.
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- CLIENT PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateClientPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- CAL PRM PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateRequireCalPrmPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- MODE RECEIVER PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateModeReceiverPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- NV RECEIVER PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateNvReceiverPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- SERVICE REQUIRE PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateServiceRequirePort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }

                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- PERSISTENCY REQUIRED PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreatePersistencyRequirePort(port, DDSubObj.Handle);
                        // This last branch tests for non-null instead of using continue; the
                        // effect is the same because nothing follows it in the loop body.
                        if (pRPortPrototype != null)
                        {
                            AR2DD_RPortPrototype(port, pRPortPrototype);
                        }
                    }
                }

                // Provided ports use an else-if chain over the same interface kinds plus the two
                // diagnostic ones, so at most one factory is tried per port; a provided port with
                // any other kind is passed over.
                foreach (var port in srcObj.Ports.GetSubcollection<IPPortPrototype>()) //PPortPrototype
                {
                    //--- SENDER PORT ---
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        // In this chain continue and falling through behave alike, since no code
                        // follows the chain in the loop body.
                        var pPPortPrototype = ImportDemandingServer.CreateSenderPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- SERVER PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateServerPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- CAL PRM PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateProvideCalPrmPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- MODE SENDER PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateModeSenderPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- NV SENDER PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateNvSenderPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- SERVICE PROVIDE PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateServiceProvidePort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- PERSISTENCY PROVIDE PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreatePersistencyProvidePort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- DIAG PORT ---
                    else if ((port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE)
                        || (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE))
                    {
                        // Both diagnostic data-identifier and diagnostic routine interfaces go to
                        // the same factory, so a P port on a routine interface and one on a DID
                        // interface both become diagnostic provide ports; only provided ports have
                        // this mapping.
                        var pPPortPrototype = ImportDemandingServer.CreateDiagnosticProvidePort(port, DDSubObj.Handle);
                        if (pPPortPrototype != null)
                        {
                            AR2DD_PPortPrototype(port, pPPortPrototype);
                        }
                    }

                }
                // Provided-required ports handle only three kinds: NV data, sender-receiver and
                // persistency key-value storage. A PR port typed by a client-server, parameter,
                // mode-switch or any other interface gets no DD port.
                foreach (var port in srcObj.Ports.GetSubcollection<IPrPortPrototype>()) //PrPortPrototype
                {
                    //--- NV SENDER RECEIVER PORT ---
                    if (port.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        var pPrPortPrototype = ImportDemandingServer.CreateNvSenderReceiverPort(port, DDSubObj.Handle);
                        if (pPrPortPrototype == null)
                        {
                            continue;
                        }
                        // PR ports use their own translator, separate from the ones used for
                        // required and provided ports.
                        AR2DD_PrPortPrototype(port, pPrPortPrototype);
                    }

                    //--- SENDER RECEIVER PORT ---
                    else if (port.ProvidedRequiredInterfaceTref.Dest
                         == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        var pPrPortPrototype = ImportDemandingServer.CreateSenderReceiverPort(port, DDSubObj.Handle);
                        if (pPrPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PrPortPrototype(port, pPrPortPrototype);
                    }
                    //--- PERSISTENCY PROVIDE REQUIRE PORT ---
                    else if (port.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        var pPrPortPrototype = ImportDemandingServer.CreatePersistencyProvideRequirePort(port, DDSubObj.Handle);
                        if (pPrPortPrototype != null)
                        {
                            AR2DD_PrPortPrototype(port, pPrPortPrototype);
                        }
                    }
                }
            }

            // Port groups are processed only when the source has at least one, and only after all
            // three port passes have finished.
            if (srcObj.PortGroups.Count > 0)
            {
                // tmpHandle starts at zero and is passed by reference, so GetPortGroups can write
                // a value back into it that the next test reads.
                ushort tmpHandle = 0;
                DDObject DDSubObj = destObj.GetPortGroups(ref tmpHandle);
                //Lazy behavior, workaround
                if (tmpHandle != 0)
                {
                    // When GetPortGroups leaves a nonzero value in tmpHandle, a port-group
                    // container is created, its returned handle replaces tmpHandle, and DDSubObj
                    // is fetched again using that handle.
                    tmpHandle = destObj.CreatePortGroups();
                    DDSubObj = destObj.GetPortGroups(ref tmpHandle);
                }

                // tmpHandle is passed by reference once more and may be overwritten here. Whether
                // the container already has DD_PORTGROUP children or not, both branches create
                // every source port group under DDSubObj.Handle and translate each one the factory
                // returns, so the existing child count does not change which groups are imported.
                if (DDSubObj.GetChildrenByObjectKind(ObjectKindEnum.DD_PORTGROUP, ref tmpHandle).Count > 0)
                {
                    foreach (IPortGroup portgroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup pPortGroup = null;
                        // CreatePortGroup may return null; such a group is left out and the loop
                        // moves on to the next one.
                        pPortGroup = ImportDemandingServer.CreatePortGroup(portgroup, DDSubObj.Handle);
                        if (pPortGroup != null)
                        {
                            AR2DD_PortGroup(portgroup, pPortGroup);
                        }
                    }
                }
                else
                {
                    foreach (IPortGroup portgroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup pPortGroup = null;
                        // Same per-group create-and-translate step as in the branch above, with
                        // the same null handling.
                        pPortGroup = ImportDemandingServer.CreatePortGroup(portgroup, DDSubObj.Handle);
                        if (pPortGroup != null)
                        {
                            AR2DD_PortGroup(portgroup, pPortGroup);
                        }
                    }
                }
            }

            //Behavior
            MIP_CallTransformationForSwcInternalBehavior(srcObj, destObj);
            // Runs after the internal-behavior transformation; at this point all ports and port
            // groups are already in place.
            MIP_TranslateSoftwareComponentModule(srcObj, destObj);
            // Admin data is the final step for the component.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Applies the same translation sequence as the complex device driver method to a service
        /// proxy component: identifiable data, component type, port-interface check, the three port
        /// passes, port groups, behavior, module and admin data. The port-kind dispatch is
        /// duplicated rather than shared, so a change to one method's mapping is not picked up by
        /// the other unless it is made in both.
        /// </summary>
        internal void AR2DD_ServiceProxySwComponentType(IServiceProxySwComponentType srcObj, SoftwareComponent destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            MIP_SetSoftwareComponentType(srcObj, destObj);
            // The port-interface check runs before any port is created, as in the complex device
            // driver path.
            MIP_CheckPortInterface(srcObj, destObj);
            if (srcObj.Ports.Count > 0)
            {
                // Ports container whose handle parents all three passes; it is fetched only when
                // the proxy has ports.
                ushort k = 0;
                DDObject DDSubObj = destObj.GetPorts(ref k);
                // Required ports: one independent if test per interface kind, and each branch ends
                // the iteration with continue when its factory returns null. Kinds without a
                // branch, such as diagnostic interfaces, are skipped.
                foreach (var port in srcObj.Ports.GetSubcollection<IRPortPrototype>()) //RPortPrototype
                {
                    //--- RECEIVER PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateReceiverPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- CLIENT PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateClientPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }

                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- CAL PRM PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateRequireCalPrmPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- MODE RECEIVER PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateModeReceiverPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- NV RECEIVER PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateNvReceiverPort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- SERVICE REQUIRE PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        var pRPortPrototype = ImportDemandingServer.CreateServiceRequirePort(port, DDSubObj.Handle);
                        if (pRPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_RPortPrototype(port, pRPortPrototype);
                    }
                    //--- PERSISTENCY REQUIRED PORT ---
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        // Persistency required ports are translated only when creation succeeds,
                        // matching the null handling of the other branches.
                        var pRPortPrototype = ImportDemandingServer.CreatePersistencyRequirePort(port, DDSubObj.Handle);
                        if (pRPortPrototype != null)
                        {
                            AR2DD_RPortPrototype(port, pRPortPrototype);
                        }
                    }
                }
                // Provided ports: the else-if chain covers sender-receiver, client-server,
                // parameter, mode-switch, NV data, service, persistency and the two diagnostic
                // kinds; any other kind is skipped.
                foreach (var port in srcObj.Ports.GetSubcollection<IPPortPrototype>()) //PPortPrototype
                {
                    //--- SENDER PORT ---
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateSenderPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- SERVER PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateServerPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- CAL PRM PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateProvideCalPrmPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- MODE SENDER PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateModeSenderPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- NV SENDER PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateNvSenderPort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- SERVICE PROVIDE PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreateServiceProvidePort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- PERSISTENCY PROVIDE PORT ---
                    else if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        var pPPortPrototype = ImportDemandingServer.CreatePersistencyProvidePort(port, DDSubObj.Handle);
                        if (pPPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PPortPrototype(port, pPPortPrototype);
                    }
                    //--- DIAG PORT ---
                    else if ((port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE)
                        || (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE))
                    {
                        // DID and routine interfaces share this factory here as well.
                        var pPPortPrototype = ImportDemandingServer.CreateDiagnosticProvidePort(port, DDSubObj.Handle);
                        if (pPPortPrototype != null)
                        {
                            AR2DD_PPortPrototype(port, pPPortPrototype);
                        }
                    }
                }
                // Provided-required ports: only NV data, sender-receiver and persistency key-value
                // storage interfaces produce a DD port.
                foreach (var port in srcObj.Ports.GetSubcollection<IPrPortPrototype>()) //PrPortPrototype
                {
                    //--- NV SENDER RECEIVER PORT ---
                    if (port.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        var pPrPortPrototype = ImportDemandingServer.CreateNvSenderReceiverPort(port, DDSubObj.Handle);
                        if (pPrPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PrPortPrototype(port, pPrPortPrototype);
                    }
                    //--- SENDER RECEIVER PORT ---
                    else if (port.ProvidedRequiredInterfaceTref.Dest
                         == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        var pPrPortPrototype = ImportDemandingServer.CreateSenderReceiverPort(port, DDSubObj.Handle);
                        if (pPrPortPrototype == null)
                        {
                            continue;
                        }
                        AR2DD_PrPortPrototype(port, pPrPortPrototype);
                    }
                    //--- PERSISTENCY PROVIDE REQUIRE PORT ---
                    else if (port.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        var pPrPortPrototype = ImportDemandingServer.CreatePersistencyProvideRequirePort(port, DDSubObj.Handle);
                        if (pPrPortPrototype != null)
                        {
                            AR2DD_PrPortPrototype(port, pPrPortPrototype);
                        }
                    }
                }
            }

            // Port groups follow the same container lookup and create-again step as the complex
            // device driver path.
            if (srcObj.PortGroups.Count > 0)
            {
                ushort tmpHandle = 0;
                DDObject DDSubObj = destObj.GetPortGroups(ref tmpHandle);
                //Lazy behavior, workaround
                if (tmpHandle != 0)
                {
                    // A nonzero value from the first lookup leads to creating the container and
                    // doing a second lookup with the created handle.
                    tmpHandle = destObj.CreatePortGroups();
                    DDSubObj = destObj.GetPortGroups(ref tmpHandle);
                }

                // Either branch imports all source port groups the same way; a group whose factory
                // call returns null is left out.
                if (DDSubObj.GetChildrenByObjectKind(ObjectKindEnum.DD_PORTGROUP, ref tmpHandle).Count > 0)
                {
                    foreach (IPortGroup portgroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup pPortGroup = null;
                        pPortGroup = ImportDemandingServer.CreatePortGroup(portgroup, DDSubObj.Handle);
                        if (pPortGroup != null)
                        {
                            AR2DD_PortGroup(portgroup, pPortGroup);
                        }
                    }
                }
                else
                {
                    foreach (IPortGroup portgroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup pPortGroup = null;
                        pPortGroup = ImportDemandingServer.CreatePortGroup(portgroup, DDSubObj.Handle);
                        if (pPortGroup != null)
                        {
                            AR2DD_PortGroup(portgroup, pPortGroup);
                        }
                    }
                }
            }
            //Behavior
            MIP_CallTransformationForSwcInternalBehavior(srcObj, destObj);
            // Module and admin data translation close the import and run after the internal
            // behavior has been transformed.
            MIP_TranslateSoftwareComponentModule(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }
    }
}
