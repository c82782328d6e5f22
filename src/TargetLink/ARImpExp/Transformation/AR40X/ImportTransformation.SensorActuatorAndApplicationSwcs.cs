/*
 * Translates AUTOSAR sensor/actuator and application software component types into data dictionary
 * SoftwareComponent objects, as two members of the partial ImportTransformation class. Both
 * methods run the same fixed sequence on destObj: identity and component type, a port interface
 * check, then ports, then port groups, and finally internal behavior, module and admin data. Ports
 * are read in three passes over the source port collection, each filtered to one prototype kind
 * (required, provided, provided-required). Within a pass each port is matched on the kind of
 * interface its reference points to, created under the component's port container through
 * ImportDemandingServer, and then filled in by the AR2DD helper for that prototype kind.
 */
using torneTec.TargetLink.DDAPI;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Copies one sensor/actuator component type into an existing destObj; every later step
        /// either writes into destObj or creates children under its port and port group containers.
        /// Identity and component type are set before any port is created. Internal behavior,
        /// module and admin data are translated only after all ports and port groups exist.
        /// </summary>
        internal void AR2DD_SensorActuatorSwComponentType(ISensorActuatorSwComponentType srcObj, SoftwareComponent destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            MIP_SetSoftwareComponentType(srcObj, destObj);
            MIP_CheckPortInterface(srcObj, destObj);
            // When the source has no ports, the whole port stage is skipped, including fetching
            // the port container.
            if (srcObj.Ports.Count > 0)
            {
                DDObject ddPorts;
                ushort errno = 0;
                // ddPorts.Handle is the parent passed to every port create call in the three
                // passes below.
                ddPorts = destObj.GetPorts(ref errno);
                // First pass, required prototypes only. Each branch compares the kind of interface
                // the port requires, creates the matching DD port type and copies its data with
                // AR2DD_RPortPrototype. When creation returns null, continue moves to the next
                // port and skips the remaining comparisons. A required port whose interface kind
                // has no branch here gets no DD port.
                foreach (IRPortPrototype srcPort in srcObj.Ports.GetSubcollection<IRPortPrototype>())
                {
                    // Example: a required port referencing a sender-receiver interface becomes a
                    // ReceiverPort, and one referencing a client-server interface becomes a
                    // ClientPort.
                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        ReceiverPort destPort = ImportDemandingServer.CreateReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ClientPort destPort = ImportDemandingServer.CreateClientPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        RequireCalPrmPort destPort = ImportDemandingServer.CreateRequireCalPrmPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    // Mode switch interfaces on the required side become ModeReceiverPort; the
                    // provided pass maps the same kind to ModeSenderPort.
                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeReceiverPort destPort = ImportDemandingServer.CreateModeReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvReceiverPort destPort = ImportDemandingServer.CreateNvReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceRequirePort destPort = ImportDemandingServer.CreateServiceRequirePort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    // This is the last branch of the loop, so a plain null check has the same
                    // effect as the continue used above.
                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyRequirePort destPort = ImportDemandingServer.CreatePersistencyRequirePort(srcPort, ddPorts.Handle);
                        if (destPort != null)
                        { AR2DD_RPortPrototype(srcPort, destPort); }
                    }
                }

                // Second pass, provided prototypes only, matched on the provided interface
                // reference and filled in by AR2DD_PPortPrototype. It covers the same seven
                // interface kinds as the required pass, plus the diagnostic kinds.
                foreach (IPPortPrototype srcPort in srcObj.Ports.GetSubcollection<IPPortPrototype>())
                {
                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        // A sender-receiver interface on a provided port becomes a SenderPort, the
                        // counterpart of the ReceiverPort created in the first pass.
                        SenderPort destPort = ImportDemandingServer.CreateSenderPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ServerPort destPort = ImportDemandingServer.CreateServerPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        ProvideCalPrmPort destPort = ImportDemandingServer.CreateProvideCalPrmPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeSenderPort destPort = ImportDemandingServer.CreateModeSenderPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderPort destPort = ImportDemandingServer.CreateNvSenderPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceProvidePort destPort = ImportDemandingServer.CreateServiceProvidePort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvidePort destPort = ImportDemandingServer.CreatePersistencyProvidePort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    // Both diagnostic interface kinds, data identifier and routine, map to one
                    // DiagnosticProvidePort type. This is the only mapping with no counterpart in
                    // the required-port pass.
                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE || srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
                    {
                        DiagnosticProvidePort destPort = ImportDemandingServer.CreateDiagnosticProvidePort(srcPort, ddPorts.Handle);
                        if (destPort != null)
                        { AR2DD_PPortPrototype(srcPort, destPort); }

                    }
                }

                // Third pass, provided-required prototypes, filled in by AR2DD_PrPortPrototype.
                // Only three interface kinds are handled here: NV data, sender-receiver and
                // persistency key-value storage. A provided-required port with any other interface
                // kind gets no DD port.
                foreach (IPrPortPrototype srcPort in srcObj.Ports.GetSubcollection<IPrPortPrototype>())
                {
                    // NV data gets its own NvSenderReceiverPort type rather than the general
                    // SenderReceiverPort used for the next branch.
                    if (srcPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderReceiverPort destPort = ImportDemandingServer.CreateNvSenderReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PrPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderReceiverPort destPort = ImportDemandingServer.CreateSenderReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PrPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvideRequirePort destPort = ImportDemandingServer.CreatePersistencyProvideRequirePort(srcPort, ddPorts.Handle);
                        if (destPort != null)
                        { AR2DD_PrPortPrototype(srcPort, destPort); }
                    }
                }
            }

            // Port groups are handled only when the source declares any, so a component without
            // groups gets no port group container created.
            if (srcObj.PortGroups.Count > 0)
            {
                DDObject ddPortGroups;
                ushort errno = 0;
                ddPortGroups = destObj.GetPortGroups(ref errno);
                // ddSoft.GetPortGroups() function does not create a PortGroup container on its own. So calling CreatePortGroups explicitely
                if (errno != 0)
                {
                    // After creating the container, the lookup is repeated so ddPortGroups refers
                    // to the new container. The same errno variable is reused for the retry.
                    errno = destObj.CreatePortGroups();
                    ddPortGroups = destObj.GetPortGroups(ref errno);
                }
                // Queries the port group objects already present under the container before the
                // source groups are added.
                if (ddPortGroups.GetChildrenByObjectKind(ObjectKindEnum.OBJ_PORTGROUP_T, ref errno).Count > 0)
                {
                    ushort i = 0;
                    // Creates one DD port group per source group under the container and
                    // translates it with AR2DD_PortGroup. Groups whose creation returns null are
                    // skipped.
                    foreach (IPortGroup srcGroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup destGroup = null;
                        destGroup = ImportDemandingServer.CreatePortGroup(srcGroup, ddPortGroups.Handle);
                        if (destGroup != null)
                        {
                            AR2DD_PortGroup(srcGroup, destGroup);
                            i++;
                        }
                    }
                }
                else
                {
                    // Each source group is created under the container and translated in source
                    // order; a null result leaves that group out.
                    foreach (IPortGroup srcGroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup destGroup = ImportDemandingServer.CreatePortGroup(srcGroup, ddPortGroups.Handle);
                        if (destGroup != null)
                        {
                            AR2DD_PortGroup(srcGroup, destGroup);
                        }
                    }
                }
            }

            // Runs only after all ports and port groups have been created on destObj.
            MIP_CallTransformationForSwcInternalBehavior(srcObj, destObj);
            MIP_TranslateSoftwareComponentModule(srcObj, destObj);
            // Admin data is copied last, after the module translation.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Runs the same sequence as the sensor/actuator method for an application component type.
        /// The DD target is the same SoftwareComponent kind, and every mapping from interface kind
        /// to DD port type matches the one above.
        /// </summary>
        internal void AR2DD_ApplicationSwComponentType(IApplicationSwComponentType srcObj, SoftwareComponent destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            MIP_SetSoftwareComponentType(srcObj, destObj);
            MIP_CheckPortInterface(srcObj, destObj);
            // An empty port collection skips all three passes, and the port container is then
            // never fetched.
            if (srcObj.Ports.Count > 0)
            {
                DDObject ddPorts;
                ushort errno = 0;
                ddPorts = destObj.GetPorts(ref errno);
                // Example: ports R1 (mode switch), P1 (NV data) and PR1 (sender-receiver), in any
                // source order, yield ModeReceiverPort, then NvSenderPort, then
                // SenderReceiverPort. Each pass filters the collection to one prototype kind
                // before the next pass starts.
                foreach (IRPortPrototype srcPort in srcObj.Ports.GetSubcollection<IRPortPrototype>())
                {
                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        // Each create call returns the new DD port or null. On null the loop moves
                        // on before AR2DD_RPortPrototype is called, so no data is copied into a
                        // missing object.
                        ReceiverPort destPort = ImportDemandingServer.CreateReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ClientPort destPort = ImportDemandingServer.CreateClientPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        RequireCalPrmPort destPort = ImportDemandingServer.CreateRequireCalPrmPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeReceiverPort destPort = ImportDemandingServer.CreateModeReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    // NV data interfaces on the required side become NvReceiverPort; the provided
                    // and provided-required passes use NvSenderPort and NvSenderReceiverPort.
                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvReceiverPort destPort = ImportDemandingServer.CreateNvReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceRequirePort destPort = ImportDemandingServer.CreateServiceRequirePort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_RPortPrototype(srcPort, destPort);
                    }

                    // Persistency key-value storage is the final comparison, so the null check
                    // simply falls through to the next port.
                    if (srcPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyRequirePort destPort = ImportDemandingServer.CreatePersistencyRequirePort(srcPort, ddPorts.Handle);
                        if (destPort != null)
                        { AR2DD_RPortPrototype(srcPort, destPort); }
                    }
                }

                // Provided prototypes are matched on ProvidedInterfaceTref rather than
                // RequiredInterfaceTref and filled in by AR2DD_PPortPrototype.
                foreach (IPPortPrototype srcPort in srcObj.Ports.GetSubcollection<IPPortPrototype>())
                {
                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderPort destPort = ImportDemandingServer.CreateSenderPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ServerPort destPort = ImportDemandingServer.CreateServerPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    // Parameter interfaces on a provided port become ProvideCalPrmPort, paired
                    // with RequireCalPrmPort from the required pass.
                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        ProvideCalPrmPort destPort = ImportDemandingServer.CreateProvideCalPrmPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeSenderPort destPort = ImportDemandingServer.CreateModeSenderPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderPort destPort = ImportDemandingServer.CreateNvSenderPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceProvidePort destPort = ImportDemandingServer.CreateServiceProvidePort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvidePort destPort = ImportDemandingServer.CreatePersistencyProvidePort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PPortPrototype(srcPort, destPort);
                    }

                    // Either diagnostic kind produces a DiagnosticProvidePort. A required or
                    // provided-required port with a diagnostic interface has no branch and is not
                    // imported.
                    if (srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE || srcPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
                    {
                        DiagnosticProvidePort destPort = ImportDemandingServer.CreateDiagnosticProvidePort(srcPort, ddPorts.Handle);
                        if (destPort != null)
                        { AR2DD_PPortPrototype(srcPort, destPort); }
                    }
                }

                // Provided-required ports are limited to NV data, sender-receiver and persistency
                // key-value storage interfaces. Any other kind is passed over without creating a
                // DD port.
                foreach (IPrPortPrototype srcPort in srcObj.Ports.GetSubcollection<IPrPortPrototype>())
                {
                    if (srcPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderReceiverPort destPort = ImportDemandingServer.CreateNvSenderReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PrPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderReceiverPort destPort = ImportDemandingServer.CreateSenderReceiverPort(srcPort, ddPorts.Handle);
                        if (destPort == null)
                        { continue; }
                        AR2DD_PrPortPrototype(srcPort, destPort);
                    }

                    if (srcPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvideRequirePort destPort = ImportDemandingServer.CreatePersistencyProvideRequirePort(srcPort, ddPorts.Handle);
                        if (destPort != null)
                        { AR2DD_PrPortPrototype(srcPort, destPort); }
                    }
                }
            }

            // This stage runs only after every port pass has finished, and only when the source
            // has at least one port group.
            if (srcObj.PortGroups.Count > 0)
            {
                DDObject ddPortGroups;
                ushort errno = 0;
                // A nonzero errno from this lookup is the signal that the container has to be
                // created first.
                ddPortGroups = destObj.GetPortGroups(ref errno);
                // ddSoft.GetPortGroups() function does not create a PortGroup container on its own. So calling CreatePortGroups explicitely
                if (errno != 0)
                {
                    // The create status lands in errno and is then passed into the repeated
                    // lookup, which returns the newly created container.
                    errno = destObj.CreatePortGroups();
                    ddPortGroups = destObj.GetPortGroups(ref errno);
                }
                // Queries the existing port group children of the container before the source
                // groups are added.
                if (ddPortGroups.GetChildrenByObjectKind(ObjectKindEnum.OBJ_PORTGROUP_T, ref errno).Count > 0)
                {
                    ushort i = 0;
                    // For each source group, a DD group is created under the container and filled
                    // in by AR2DD_PortGroup. A null result skips that group.
                    foreach (IPortGroup srcGroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup destGroup = null;
                        destGroup = ImportDemandingServer.CreatePortGroup(srcGroup, ddPortGroups.Handle);
                        if (destGroup != null)
                        {
                            AR2DD_PortGroup(srcGroup, destGroup);
                            i++;
                        }
                    }
                }
                else
                {
                    // Source groups are created and translated in order, and any group whose
                    // creation returns null is left out.
                    foreach (IPortGroup srcGroup in srcObj.PortGroups)
                    {
                        DDAPI.PortGroup destGroup = ImportDemandingServer.CreatePortGroup(srcGroup, ddPortGroups.Handle);
                        if (destGroup != null)
                        {
                            AR2DD_PortGroup(srcGroup, destGroup);
                        }
                    }
                }
            }

            // Internal behavior, module and admin data follow in this order, after ports and port
            // groups, as in the sensor/actuator method.
            MIP_CallTransformationForSwcInternalBehavior(srcObj, destObj);
            MIP_TranslateSoftwareComponentModule(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }
    }
}
