/*
 * Copies two kinds of AUTOSAR 4.0.x software component type from the source model into a
 * TargetLink data dictionary SoftwareComponent that the caller has already created. Both methods
 * follow the same path. They translate identity, run the MIP component-type and port-interface
 * steps, and create one destination port per source port through ImportDemandingServer. The port's
 * direction and the kind of interface it references choose which port type is created, and port
 * groups follow the ports. The adaptive method then translates internal behavior and the software
 * component module, while the composition method creates nested component prototypes and writes
 * data type mapping set references. Each created destination object goes to its own AR2DD_ routine
 * for property copying, and admin data is translated last in both.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink;
using torneTec.TargetLink.DDAPI;
using DataTypeMappingSet = torneTec.TargetLink.DDAPI.DataTypeMappingSet;
using PortGroup = torneTec.TargetLink.DDAPI.PortGroup;
using SwComponentPrototype = torneTec.TargetLink.DDAPI.SwComponentPrototype;
using System;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Fills destObj from an adaptive application component. Identity and the MIP
        /// component-type step run before any child is created, so the component's type is already
        /// set on destObj when ports and port groups are added beneath it.
        /// </summary>
        internal void AR2DD_AdaptiveApplicationSwComponentType(IAdaptiveApplicationSwComponentType srcObj, global::torneTec.TargetLink.DDAPI.SoftwareComponent destObj)
        {
            // Translate the identifiable object
            TranslateIdentifiable(srcObj, destObj);
            // MIP translation
            this.MIP_SetSoftwareComponentType(srcObj, destObj);

            // The port-interface check runs once for the whole component, before any port is read,
            // and its result is not used here, so it acts only through destObj or through its own
            // reporting.
            this.MIP_CheckPortInterface(srcObj, destObj);

            // Ports are translated only when the source has at least one, so a component without
            // ports never asks the dictionary for its ports container.
            if (srcObj.Ports.Count > 0)
            {
                DDObject sourcePorts;

                // read is passed by reference and GetPorts may write into it, but only the
                // returned DDObject is used afterwards.
                ushort read = 0;
                // The Handle of this ports container is the parent handed to every creator call in
                // the three loops below.
                sourcePorts = destObj.GetPorts(ref read);

                // Required ports are handled first, then provided ports, then provided-required
                // ports. A required port whose interface kind is not one of the seven tested here
                // (for example a diagnostic interface) gets no destination port and no message.
                foreach (IRPortPrototype Sourceport in srcObj.Ports.GetSubcollection<IRPortPrototype>())
                {
                    // These are separate if statements rather than else-if, but Dest holds one
                    // value per port, so at most one branch matches each port.
                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        // The creator receives the source port and the container handle and
                        // returns the typed destination object, or null when nothing was created.
                        ReceiverPort InterfaceDependentport = ImportDemandingServer.CreateReceiverPort(Sourceport, sourcePorts.Handle);
                        // On null, continue moves straight to the next source port, skipping
                        // AR2DD_RPortPrototype and every remaining comparison for this one.
                        if (InterfaceDependentport == null) continue;

                        // All required-port kinds share AR2DD_RPortPrototype; only the concrete
                        // destination type passed in differs between branches.
                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        // A client/server interface on the required side becomes a ClientPort; the
                        // provided loop maps the same interface kind to ServerPort.
                        ClientPort InterfaceDependentport = ImportDemandingServer.CreateClientPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        // A parameter interface maps to the calibration-parameter port type,
                        // RequireCalPrmPort on this side and ProvideCalPrmPort in the provided
                        // loop.
                        RequireCalPrmPort InterfaceDependentport = ImportDemandingServer.CreateRequireCalPrmPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeReceiverPort InterfaceDependentport = ImportDemandingServer.CreateModeReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvReceiverPort InterfaceDependentport = ImportDemandingServer.CreateNvReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        // Service and persistency interfaces each have their own require, provide
                        // and, for persistency only, provide-require port type.
                        ServiceRequirePort InterfaceDependentport = ImportDemandingServer.CreateServiceRequirePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyRequirePort InterfaceDependentport = ImportDemandingServer.CreatePersistencyRequirePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }
                }

                // Provided ports mirror the required loop with the sender-side port types and add
                // one diagnostic case that the required loop lacks. Every created port is passed
                // to AR2DD_PPortPrototype.
                foreach (IPPortPrototype Sourceport in srcObj.Ports.GetSubcollection<IPPortPrototype>())
                {
                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        // A sender/receiver interface becomes a SenderPort here, a ReceiverPort in
                        // the required loop and a SenderReceiverPort in the provided-required
                        // loop.
                        SenderPort InterfaceDependentport = ImportDemandingServer.CreateSenderPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ServerPort InterfaceDependentport = ImportDemandingServer.CreateServerPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        ProvideCalPrmPort InterfaceDependentport = ImportDemandingServer.CreateProvideCalPrmPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeSenderPort InterfaceDependentport = ImportDemandingServer.CreateModeSenderPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderPort InterfaceDependentport = ImportDemandingServer.CreateNvSenderPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceProvidePort InterfaceDependentport = ImportDemandingServer.CreateServiceProvidePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvidePort InterfaceDependentport = ImportDemandingServer.CreatePersistencyProvidePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    // Both the diagnostic data identifier interface and the diagnostic routine
                    // interface become the same DiagnosticProvidePort kind.
                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE
                        || Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
                    {
                        // A single creator serves both diagnostic interface kinds, so the
                        // destination does not record which of the two the source referenced
                        // unless the creator or AR2DD_PPortPrototype reads it from Sourceport.
                        DiagnosticProvidePort InterfaceDependentport = ImportDemandingServer.CreateDiagnosticProvidePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                }
                // Provided-required ports accept only NV data, sender/receiver and persistency
                // key-value storage interfaces. Any other kind creates nothing, and each created
                // port goes to AR2DD_PrPortPrototype.
                foreach (IPrPortPrototype Sourceport in srcObj.Ports.GetSubcollection<IPrPortPrototype>())
                {
                    // NV data is tested before sender/receiver here, the reverse of the other two
                    // loops. The values differ, so the order does not change which port is
                    // created.
                    if (Sourceport.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderReceiverPort InterfaceDependentport = ImportDemandingServer.CreateNvSenderReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PrPortPrototype(Sourceport, InterfaceDependentport);
                    }
                    if (Sourceport.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderReceiverPort InterfaceDependentport = ImportDemandingServer.CreateSenderReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PrPortPrototype(Sourceport, InterfaceDependentport);
                    }
               
                    if (Sourceport.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvideRequirePort InterfaceDependentport = ImportDemandingServer.CreatePersistencyProvideRequirePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PrPortPrototype(Sourceport, InterfaceDependentport);
                    }

                }
            }
            // Port groups are handled only when the source has any, and always after every port of
            // this component has been processed.
            if (srcObj.PortGroups.Count > 0)
            {
                #region PortGroups
                DDObject portGroup;
                // portGroupNumber starts at 0 and is passed by reference, so GetPortGroups may
                // overwrite it. Its value after the call decides whether CreatePortGroups runs.
                ushort portGroupNumber = 0;
                portGroup = destObj.GetPortGroups(ref portGroupNumber);
                if (portGroupNumber != 0)
                {
                    // The number returned by CreatePortGroups is passed straight back to
                    // GetPortGroups to fetch the container it identifies, and that container
                    // replaces the one read above.
                    portGroupNumber = destObj.CreatePortGroups();
                    portGroup = destObj.GetPortGroups(ref portGroupNumber);
                }

                // Enum.Parse converts the kind name into ObjectKindEnum at run time and throws
                // ArgumentException if the enum has no member of that name. portGroupNumber is
                // passed by reference again and may be overwritten here.
                if (portGroup.GetChildrenByObjectKind((ObjectKindEnum)Enum.Parse(typeof(ObjectKindEnum), "_DD_SWC_PORTGROUP"), ref portGroupNumber).Count > 0)
                {
                    ushort newcount = 0;
                    foreach (IPortGroup srcPortgroup in srcObj.PortGroups)
                    {
                        //Create Portgroup
                        PortGroup destPortGroup = null;
                        // Each source group is created under the container's handle. A null result
                        // skips only that group's AR2DD_PortGroup call, and the loop continues
                        // with the next group.
                        destPortGroup = ImportDemandingServer.CreatePortGroup(srcPortgroup, portGroup.Handle);
                        if (destPortGroup != null)
                        {
                            this.AR2DD_PortGroup(srcPortgroup, destPortGroup);
                            newcount++;
                        }
                    }
                }
                else
                {
                    // This loop creates and translates groups in the same way, under the same
                    // container handle.
                    foreach (IPortGroup srcPortgroup in srcObj.PortGroups)
                    {
                        //Create Portgroup
                        PortGroup destPortGroup = ImportDemandingServer.CreatePortGroup(srcPortgroup, portGroup.Handle);
                        if (destPortGroup != null)
                        {
                            this.AR2DD_PortGroup(srcPortgroup, destPortGroup);
                        }
                    }
                }
                #endregion
            }
            // MIP translation
            MIP_CallTransformationForSwcInternalBehavior(srcObj, destObj);
            // Internal behavior is translated before the module, and both run after all ports and
            // port groups exist on destObj.
            this.MIP_TranslateSoftwareComponentModule(srcObj, destObj);

            // Translate the adminData
            this.TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills destObj from a composition component. The identity, MIP, port and port-group steps
        /// repeat those of the adaptive method line for line, so a change to the interface-to-port
        /// mapping in one method does not reach the other. It then adds nested component prototypes
        /// and data type mapping references, and it does not translate internal behavior.
        /// </summary>
        internal void AR2DD_CompositionSwComponentType(ICompositionSwComponentType srcObj, global::torneTec.TargetLink.DDAPI.SoftwareComponent destObj)
        {
            // Translate the identifiable object
            this.TranslateIdentifiable(srcObj, destObj);
            // MIP translation
            this.MIP_SetSoftwareComponentType(srcObj, destObj);
            this.MIP_CheckPortInterface(srcObj, destObj);

            // The same seven required, eight provided (two diagnostic kinds sharing one type) and
            // three provided-required interface kinds are recognised as in the adaptive method.
            // Any other kind creates no port.
            if (srcObj.Ports.Count > 0)
            {
                DDObject sourcePorts;

                ushort read = 0;
                // As above, the container handle from this call is the parent of every port
                // created in the three loops.
                sourcePorts = destObj.GetPorts(ref read);

                foreach (IRPortPrototype Sourceport in srcObj.Ports.GetSubcollection<IRPortPrototype>())
                {
                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        ReceiverPort InterfaceDependentport = ImportDemandingServer.CreateReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ClientPort InterfaceDependentport = ImportDemandingServer.CreateClientPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        RequireCalPrmPort InterfaceDependentport = ImportDemandingServer.CreateRequireCalPrmPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeReceiverPort InterfaceDependentport = ImportDemandingServer.CreateModeReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvReceiverPort InterfaceDependentport = ImportDemandingServer.CreateNvReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceRequirePort InterfaceDependentport = ImportDemandingServer.CreateServiceRequirePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyRequirePort InterfaceDependentport = ImportDemandingServer.CreatePersistencyRequirePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_RPortPrototype(Sourceport, InterfaceDependentport);
                    }
                }

                foreach (IPPortPrototype Sourceport in srcObj.Ports.GetSubcollection<IPPortPrototype>())
                {
                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderPort InterfaceDependentport = ImportDemandingServer.CreateSenderPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                    {
                        ServerPort InterfaceDependentport = ImportDemandingServer.CreateServerPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                    {
                        ProvideCalPrmPort InterfaceDependentport = ImportDemandingServer.CreateProvideCalPrmPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                    {
                        ModeSenderPort InterfaceDependentport = ImportDemandingServer.CreateModeSenderPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderPort InterfaceDependentport = ImportDemandingServer.CreateNvSenderPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SERVICE_INTERFACE)
                    {
                        ServiceProvidePort InterfaceDependentport = ImportDemandingServer.CreateServiceProvidePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvidePort InterfaceDependentport = ImportDemandingServer.CreatePersistencyProvidePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }

                    // Both the diagnostic data identifier interface and the diagnostic routine
                    // interface map to DiagnosticProvidePort.
                    if (Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE
                        || Sourceport.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE)
                    {
                        DiagnosticProvidePort InterfaceDependentport = ImportDemandingServer.CreateDiagnosticProvidePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PPortPrototype(Sourceport, InterfaceDependentport);
                    }
                }

                // Each created provided-required port goes to AR2DD_PrPortPrototype, and a null
                // creator result skips to the next source port.
                foreach (IPrPortPrototype Sourceport in srcObj.Ports.GetSubcollection<IPrPortPrototype>())
                {
                    if (Sourceport.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                    {
                        NvSenderReceiverPort InterfaceDependentport = ImportDemandingServer.CreateNvSenderReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PrPortPrototype(Sourceport, InterfaceDependentport);
                    }
                    if (Sourceport.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                    {
                        SenderReceiverPort InterfaceDependentport = ImportDemandingServer.CreateSenderReceiverPort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PrPortPrototype(Sourceport, InterfaceDependentport);
                    }
               
                    if (Sourceport.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE)
                    {
                        PersistencyProvideRequirePort InterfaceDependentport = ImportDemandingServer.CreatePersistencyProvideRequirePort(Sourceport, sourcePorts.Handle);
                        if (InterfaceDependentport == null) continue;

                        this.AR2DD_PrPortPrototype(Sourceport, InterfaceDependentport);
                    }
                }
            }

            // Port groups are created only after all ports, using the same read, optional create
            // and re-read sequence as the adaptive method.
            if (srcObj.PortGroups.Count > 0)
            {
                #region PortGroups
                DDObject portGroup;
                ushort portGroupNumber = 0;
                // portGroupNumber is an in/out argument, and its value after this call decides
                // whether a new container is created and fetched.
                portGroup = destObj.GetPortGroups(ref portGroupNumber);
                if (portGroupNumber != 0)
                {
                    portGroupNumber = destObj.CreatePortGroups();
                    portGroup = destObj.GetPortGroups(ref portGroupNumber);
                }

                // Throws ArgumentException from Enum.Parse if the kind name is not a member of
                // ObjectKindEnum.
                if (portGroup.GetChildrenByObjectKind((ObjectKindEnum)Enum.Parse(typeof(ObjectKindEnum), "_DD_SWC_PORTGROUP"), ref portGroupNumber).Count > 0)
                {
                    ushort newcount = 0;
                    foreach (IPortGroup srcPortgroup in srcObj.PortGroups)
                    {
                        //Create Portgroup
                        PortGroup destPortGroup = null;
                        // A null result skips AR2DD_PortGroup for that group only.
                        destPortGroup = ImportDemandingServer.CreatePortGroup(srcPortgroup, portGroup.Handle);
                        if (destPortGroup != null)
                        {
                            this.AR2DD_PortGroup(srcPortgroup, destPortGroup);
                            newcount++;
                        }
                    }
                }
                else
                {
                    foreach (IPortGroup srcPortgroup in srcObj.PortGroups)
                    {
                        //Create Portgroup
                        PortGroup destPortGroup = ImportDemandingServer.CreatePortGroup(srcPortgroup, portGroup.Handle);
                        if (destPortGroup != null)
                        {
                            this.AR2DD_PortGroup(srcPortgroup, destPortGroup);
                        }
                    }
                }
                #endregion
            }

            // Nested component prototypes are handled only when the composition contains any. Each
            // source prototype yields at most one SwComponentPrototype under the prototypes
            // container.
            if (srcObj.Components.Count > 0)
            {
                #region SwComponentPrototypes

                DDObject swcPrototypes;
                ushort swcPrototypesUshort = 0;
                // swcPrototypesUshort is written by this call, and its value decides whether
                // CreateSwComponentPrototypes runs and which container is fetched again.
                swcPrototypes = destObj.GetSwComponentPrototypes(ref swcPrototypesUshort);

                if (swcPrototypesUshort != 0)
                {
                    // The number returned by the create call identifies the new container, which
                    // GetSwComponentPrototypes then returns in place of the one read above.
                    swcPrototypesUshort = destObj.CreateSwComponentPrototypes();
                    swcPrototypes = destObj.GetSwComponentPrototypes(ref swcPrototypesUshort);
                }

                // The kind name is parsed at run time, and Enum.Parse throws ArgumentException if
                // ObjectKindEnum does not define it.
                if (swcPrototypes.GetChildrenByObjectKind((ObjectKindEnum)Enum.Parse(typeof(ObjectKindEnum), "_DD_SWCOMPONENTPROTOTYPE"), ref swcPrototypesUshort).Count > 0)
                {
                    ushort newcount = 0;

                    foreach (ISwComponentPrototype srcswComponentPrototype in srcObj.Components)
                    {
                        //Create SwComponentPrototype
                        SwComponentPrototype destswComponentPrototype = null;
                        // Each prototype is created under the container handle. A null result
                        // skips AR2DD_SwComponentPrototype for that prototype, and the loop
                        // continues.
                        destswComponentPrototype = ImportDemandingServer.CreateSwComponentPrototype(srcswComponentPrototype, swcPrototypes.Handle);
                        if (destswComponentPrototype != null)
                        {
                            this.AR2DD_SwComponentPrototype(srcswComponentPrototype, destswComponentPrototype);
                            newcount++;
                        }
                    }
                }
                else
                {
                    // This loop creates and translates prototypes in the same way, under the same
                    // container handle.
                    foreach (ISwComponentPrototype srcswComponentPrototype in srcObj.Components)
                    {
                        //Create SwComponentPrototype
                        SwComponentPrototype destswComponentPrototype = ImportDemandingServer.CreateSwComponentPrototype(srcswComponentPrototype, swcPrototypes.Handle);
                        if (destswComponentPrototype != null)
                        {
                            this.AR2DD_SwComponentPrototype(srcswComponentPrototype, destswComponentPrototype);
                        }
                    }
                }
                #endregion
            }

            // Mapping references are written only when the composition lists any, so destObj's
            // existing mapping slots are left alone otherwise.
            if (srcObj.DataTypeMappingRefs.Count > 0)
            {
                // index counts only the mapping sets that were actually resolved, so an unresolved
                // reference does not use up a slot. The first resolved set is written to slot 0,
                // and later ones are written to index minus one. For example, three
                // resolved references land in slots 0, 1 and 2.
                int index = 1;

                // A reference succeeds only if both its Target and the dictionary lookup are
                // non-null. For references A (resolved), B (Target null) and C (resolved), A goes
                // to slot 0, B submits an invalid-reference error, and C goes to slot 1.
                foreach (IDataTypeMappingSetObjectRef dataTypeMappingSetRef in srcObj.DataTypeMappingRefs)
                {
                    // Target resolves the reference within the source model. A null here means the
                    // path named by TargetPath could not be resolved, and that case falls through
                    // to the error message below.
                    IDataTypeMappingSet dataTypeMappingSet = dataTypeMappingSetRef.Target;
                    if (dataTypeMappingSet != null)
                    {
                        // The resolved source set is looked up in the dictionary. A null means it
                        // has no counterpart there and is treated the same as an unresolved
                        // reference.
                        DataTypeMappingSet newDataTypeMappingSet = ImportDemandingServer.GetDataTypeMappingSet(dataTypeMappingSet);
                        if (newDataTypeMappingSet != null)
                        {
                            // Both branches compute index minus one, so with index starting at 1
                            // each resolved set goes to the next free slot from 0.
                            if (index == 1)
                            {
                                destObj.SetDataTypeMappingSetRef(0, newDataTypeMappingSet.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetDataTypeMappingSetRef(index - 1, newDataTypeMappingSet.NormalizedPath);
                            }
                            // The slot is written before the context check, so a reference outside
                            // the component's context is kept and only reported as a warning.
                            if (destObj.CheckIfRefIsOutsideContext("DataTypeMappingSetRef", newDataTypeMappingSet.NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                // The warning names the dictionary path, the property name and the
                                // component name, and Submit hands it to the message system
                                // without stopping the import.
                                new Messages.ImportReferenceOutsideContextWarningMessage(destObj, newDataTypeMappingSet.NormalizedPath, "DataTypeMappingSetRef", destObj.Name).Submit();
                            }
                            // index advances only on success, so failed references leave no gap
                            // between filled slots.
                            index++;
                            // continue jumps over the error message at the end of the loop body,
                            // so that message is reached only when either lookup returned null.
                            continue;
                        }
                    }
                    // The error reports the source reference's TargetPath rather than a dictionary
                    // path, because no dictionary object was found for it.
                    new Messages.ImportInvalidReferenceErrorMessage(destObj, "DataTypeMappingRefs", dataTypeMappingSetRef.TargetPath, "DataTypeMappingSet", "DataTypeMappingSetRef").Submit();
                }
            }

            // The file name translation runs after all ports, groups, prototypes and mapping
            // references are on destObj, and admin data is translated last, as in the adaptive
            // method.
            this.MIP_TranslateSwComponentFileName(srcObj, destObj);

            // Translate the adminData
            this.TranslateAdminData(srcObj, destObj);
        }
    }
}
