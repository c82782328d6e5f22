/*
 * Converts an AUTOSAR ECU-abstraction software component type into a data dictionary
 * SoftwareComponent, working through this partial ImportTransformation class. The identity, the
 * component type and the interface check come first. The source ports are then walked in three
 * passes: required, provided and provided-required prototypes. In each pass the interface kind
 * picks a DD port type. ImportDemandingServer creates that port under the component's port
 * container, and AR2DD_RPortPrototype, AR2DD_PPortPrototype or AR2DD_PrPortPrototype fills it.
 * Port groups follow, with their container created on demand, and the internal behavior, module
 * and admin data are translated last.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using torneTec.TargetLink.DDAPI;
    using PortGroup = torneTec.TargetLink.DDAPI.PortGroup;
    using torneTec.DomainClasses.Autosar.V403;

    partial class ImportTransformation 
    {        
        /// <summary>
        /// AR to DD transformation method for IEcuAbstractionSwComponentType.
        /// </summary>
        /// <param name="srcObj">AR IEcuAbstractionSwComponentType.</param>
        /// <param name="destObj">DD SoftwareComponent.</param>
        internal void AR2DD_EcuAbstractionSwComponentType(IEcuAbstractionSwComponentType srcObj, SoftwareComponent destObj)
        {
            // Runs before anything else, so destObj already holds the translated identifiable data
            // when the component type, ports and groups are added.
            TranslateIdentifiable(srcObj, destObj);

            // MIP_SetSoftwareComponentType and then MIP_CheckPortInterface each receive the source
            // and the target, and both run even when the component has no ports at all.
            MIP_SetSoftwareComponentType(srcObj, destObj);
            
            MIP_CheckPortInterface(srcObj, destObj);

            // With zero ports the whole port block is skipped: GetPorts is never called and no
            // port container is read.
            if (srcObj.Ports.Count > 0)
            {
                DDObject ddPorts;
                ushort portError = 0;
                // ddPorts.Handle becomes the parent handle passed to every port-creation call in
                // the three loops below. portError receives the status of this read, and the loops
                // do not consult it.
                ddPorts = destObj.GetPorts(ref portError);
                // Required ports are dispatched on RequiredInterfaceTref.Dest. Each interface kind
                // maps to exactly one DD port type, for example SENDER_RECEIVER_INTERFACE to
                // ReceiverPort and CLIENT_SERVER_INTERFACE to ClientPort. A kind that matches no
                // case below creates nothing.
                foreach (IRPortPrototype port in srcObj.Ports.GetSubcollection<IRPortPrototype>())
                {
                    #region ReceiverPort

                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        ReceiverPort ddReceiverPort = this.ImportDemandingServer.CreateReceiverPort(port, ddPorts.Handle);
                        // A null from the creation call means no DD port exists to fill. Continue
                        // moves straight to the next source port without calling
                        // AR2DD_RPortPrototype, and the later checks in this body test the same
                        // Dest against other kinds anyway.
                        if (ddReceiverPort == null)
                            continue;
                        this.AR2DD_RPortPrototype(port, ddReceiverPort);
                    }

                    #endregion ReceiverPort

                    #region ClientPort
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ClientPort ddClientPort = this.ImportDemandingServer.CreateClientPort(port, ddPorts.Handle);
                        if (ddClientPort == null)
                            continue;
                        this.AR2DD_RPortPrototype(port, ddClientPort);
                    }
                    #endregion ClientPort

                    #region RequireCalPrmPort
                    // PARAMETER_INTERFACE on a required port yields a RequireCalPrmPort. The same
                    // kind on a provided port further down yields a ProvideCalPrmPort.
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        RequireCalPrmPort ddRequireCalPrmPort = this.ImportDemandingServer.CreateRequireCalPrmPort(port, ddPorts.Handle);
                        if (ddRequireCalPrmPort == null)
                            continue;
                        this.AR2DD_RPortPrototype(port, ddRequireCalPrmPort);
                    }

                    #endregion RequireCalPrmPort
                    #region ModeRceiverPort
                    // MODE_SWITCH_INTERFACE maps to ModeReceiverPort here, while a provided port
                    // of that kind becomes a ModeSenderPort.
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeReceiverPort ddModeReceiverPort = this.ImportDemandingServer.CreateModeReceiverPort(port, ddPorts.Handle);
                        if (ddModeReceiverPort == null)
                            continue;
                        this.AR2DD_RPortPrototype(port, ddModeReceiverPort);
                    }

                    #endregion  ModeRceiverPort

                    #region NVReceiverPort
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvReceiverPort ddNvReceiverPort = this.ImportDemandingServer.CreateNvReceiverPort(port, ddPorts.Handle);
                        if (ddNvReceiverPort == null)
                            continue;
                        this.AR2DD_RPortPrototype(port, ddNvReceiverPort);
                    }

                    #endregion NVReceiverPort
                    #region ServiceRequirePort
                    // SERVICE_INTERFACE gives a ServiceRequirePort, which is filled through the
                    // same AR2DD_RPortPrototype as every other required port.
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceRequirePort ddServiceRequirePort = this.ImportDemandingServer.CreateServiceRequirePort(port, ddPorts.Handle);
                        if (ddServiceRequirePort == null)
                            continue;
                        this.AR2DD_RPortPrototype(port, ddServiceRequirePort);
                    }

                    #endregion  ServiceRequirePort

                    #region PersistencyRequirePort
                    if (port.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyRequirePort ddPersistencyRequirePort = this.ImportDemandingServer.CreatePersistencyRequirePort(port, ddPorts.Handle);
                        // As the last check in the loop body, guarding the fill call with a null
                        // test has the same effect as the continue used by the earlier cases.
                        if (ddPersistencyRequirePort != null)
                            this.AR2DD_RPortPrototype(port, ddPersistencyRequirePort);
                    }

                    #endregion PersistencyRequirePort
                }

                // Provided ports are dispatched on ProvidedInterfaceTref.Dest and filled through
                // AR2DD_PPortPrototype. Nine interface kinds are recognised here, mapped to eight
                // DD port types.
                foreach (IPPortPrototype port in srcObj.Ports.GetSubcollection<IPPortPrototype>())
                {
                    #region SenderPort

                    // An example of the mapping: a provided SENDER_RECEIVER_INTERFACE port becomes
                    // a SenderPort, and the created port is then passed together with the source
                    // to AR2DD_PPortPrototype.
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderPort ddSenderPort = this.ImportDemandingServer.CreateSenderPort(port, ddPorts.Handle);
                        if (ddSenderPort == null)
                            continue;
                        this.AR2DD_PPortPrototype(port, ddSenderPort);
                    }

                    #endregion SenderPort

                    #region ServerPort

                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ServerPort ddServerPort = this.ImportDemandingServer.CreateServerPort(port, ddPorts.Handle);
                        if (ddServerPort == null)
                            continue;
                        this.AR2DD_PPortPrototype(port, ddServerPort);
                    }

                    #endregion ServerPort
                    #region ProvideCalPrmPort
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        ProvideCalPrmPort ddProvideCalPrmPort = this.ImportDemandingServer.CreateProvideCalPrmPort(port, ddPorts.Handle);
                        if (ddProvideCalPrmPort == null)
                            continue;
                        this.AR2DD_PPortPrototype(port, ddProvideCalPrmPort);
                    }

                    #endregion ProvideCalPrmPort
                    #region ModeSenderPort
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeSenderPort ddModeSenderPort = this.ImportDemandingServer.CreateModeSenderPort(port, ddPorts.Handle);
                        if (ddModeSenderPort == null)
                            continue;
                        this.AR2DD_PPortPrototype(port, ddModeSenderPort);
                    }

                    #endregion  ModeSenderPort

                    #region NVSenderPort
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderPort ddNvSenderPort = this.ImportDemandingServer.CreateNvSenderPort(port, ddPorts.Handle);
                        if (ddNvSenderPort == null)
                            continue;
                        this.AR2DD_PPortPrototype(port, ddNvSenderPort);
                    }

                    #endregion NVSenderPort
                    #region ServiceProvidePort
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceProvidePort ddServiceProvidePort = this.ImportDemandingServer.CreateServiceProvidePort(port, ddPorts.Handle);
                        if (ddServiceProvidePort == null)
                            continue;
                        this.AR2DD_PPortPrototype(port, ddServiceProvidePort);
                    }

                    #endregion  ServiceProvidePort

                    #region PersistencyProvidePort
                    // PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE becomes a PersistencyProvidePort. A
                    // null result skips to the next provided port, leaving only the diagnostic
                    // check unevaluated.
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvidePort ddPersistencyProvidePort = this.ImportDemandingServer.CreatePersistencyProvidePort(port, ddPorts.Handle);
                        if (ddPersistencyProvidePort == null)
                            continue;
                        this.AR2DD_PPortPrototype(port, ddPersistencyProvidePort);
                    }

                    #endregion PersistencyProvidePort

                    #region DiagnosticProvidePort

                    // Two interface kinds share one DD port type. A provided port whose Dest is
                    // either DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE or DIAGNOSTIC_ROUTINE_INTERFACE
                    // becomes a DiagnosticProvidePort.
                    if (port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE || port.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
                    {
                        DiagnosticProvidePort ddDiagnosticProvidePort = this.ImportDemandingServer.CreateDiagnosticProvidePort(port, ddPorts.Handle);
                        if (ddDiagnosticProvidePort != null)
                            this.AR2DD_PPortPrototype(port, ddDiagnosticProvidePort);
                    }

                    #endregion DiagnosticProvidePort
                }

                // Provided-required ports are dispatched on ProvidedRequiredInterfaceTref.Dest.
                // Only NV data, sender-receiver and persistency kinds are recognised; for example,
                // an NV_DATA_INTERFACE port becomes an NvSenderReceiverPort filled by
                // AR2DD_PrPortPrototype.
                foreach (IPrPortPrototype port in srcObj.Ports.GetSubcollection<IPrPortPrototype>())
                {
                    #region NVSenderReceiverPort

                    if (port.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderReceiverPort ddNvSRPort = this.ImportDemandingServer.CreateNvSenderReceiverPort(port, ddPorts.Handle);
                        if (ddNvSRPort == null)
                            continue;
                        this.AR2DD_PrPortPrototype(port, ddNvSRPort);
                    }

                    #endregion NVSenderReceiverPort

                    #region SenderReceiverPort

                    // SENDER_RECEIVER_INTERFACE on a provided-required port yields a
                    // SenderReceiverPort, distinct from the ReceiverPort and SenderPort used for
                    // the one-directional prototypes.
                    if (port.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderReceiverPort ddSRPort = this.ImportDemandingServer.CreateSenderReceiverPort(port, ddPorts.Handle);
                        if (ddSRPort == null)
                            continue;
                        this.AR2DD_PrPortPrototype(port, ddSRPort);
                    }

                    #endregion SenderReceiverPort

                    #region PersistencyProvideRequirePort

                    if (port.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvideRequirePort ddPersistencyProvideRequirePort = this.ImportDemandingServer.CreatePersistencyProvideRequirePort(port, ddPorts.Handle);
                        if (ddPersistencyProvideRequirePort != null)
                            this.AR2DD_PrPortPrototype(port, ddPersistencyProvideRequirePort);
                    }

                    #endregion PersistencyProvideRequirePort
                }
            }
            // Port groups are handled independently of the port block, so a component with groups
            // but no ports still gets its groups translated.
            if (srcObj.PortGroups.Count > 0)
            {
                DDObject ddPortGroups;
                ushort portGroupErr = 0;
                ddPortGroups = destObj.GetPortGroups(ref portGroupErr);
                // A nonzero status from reading the port-group container triggers CreatePortGroups
                // and a second read. The result of CreatePortGroups is stored in portGroupErr and
                // is then overwritten by the status of the second GetPortGroups call.
                if (portGroupErr != 0)
                {
                    portGroupErr = destObj.CreatePortGroups();
                    ddPortGroups = destObj.GetPortGroups(ref portGroupErr);
                }
                // Counts the PORT_GROUP children already under the container. In either branch,
                // every source group goes to CreatePortGroup with the container handle and, when a
                // group comes back, is filled by AR2DD_PortGroup.
                if (ddPortGroups.GetChildrenByObjectKind(ObjectKindEnum.PORT_GROUP, ref portGroupErr).Count > 0)
                {
                    ushort pgIndex = 0;
                    foreach (IPortGroup portGroup in srcObj.PortGroups)
                    {
                        PortGroup ddPortGroup = null;
                        ddPortGroup = this.ImportDemandingServer.CreatePortGroup(portGroup, ddPortGroups.Handle);
                        if (ddPortGroup != null)
                        {
                            this.AR2DD_PortGroup(portGroup, ddPortGroup);
                            // pgIndex rises only for groups that were both created and filled, so
                            // a null from CreatePortGroup leaves it unchanged.
                            pgIndex++;
                        }
                    }
                }
                else
                {
                    // When the container holds no PORT_GROUP children yet, one group is created
                    // per source group. Any group for which CreatePortGroup returns null is
                    // skipped without filling.
                    foreach (IPortGroup portGroup in srcObj.PortGroups)
                    {
                        PortGroup ddPortGroup = this.ImportDemandingServer.CreatePortGroup(portGroup, ddPortGroups.Handle);
                        if (ddPortGroup != null) 
                            this.AR2DD_PortGroup(portGroup, ddPortGroup);
                    }
                }
            }

            // The internal behavior is translated only after every port and port group has been
            // created under destObj. The module translation follows it.
            this.MIP_CallTransformationForSwcInternalBehavior(srcObj, destObj);
                        
            this.MIP_TranslateSoftwareComponentModule(srcObj, destObj);

            // Admin data is copied as the final step, after all child objects of the component
            // have been created and translated.
            this.TranslateAdminData(srcObj, destObj);
        }
    }
}
