/*
 * Fills the outer-port references of delegation and pass-through connectors, and the file name of
 * composition and parameter component types, while importing ARXML data into TargetLink objects.
 * Each port method first finds the destination port slot, creating it when needed, and clears a
 * fixed set of port reference properties on it. It then resolves the source port prototype and, by
 * prototype kind and interface kind, fetches the matching TargetLink port through
 * ImportDemandingServer and stores its normalized path. MIP_TranslateConnectorContent runs the
 * provided-port step before the required-port step. The file-name methods climb to the enclosing
 * AR package and ask the AR server for that package's file when the SaveFileNames option is set.
 */
using System;
using System.Linq;
using torneTec.TargetLink.DDAPI;
using DelegationSwConnector = torneTec.TargetLink.DDAPI.DelegationSwConnector;
using PassThroughSwConnector = torneTec.TargetLink.DDAPI.PassThroughSwConnector;
using SOp = torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        #region DELEGATION-SW-CONNECTOR
        /// <summary>
        /// Transfer the OUTER-PORT of the <see cref="IDelegationSwConnector"/> object to a
        /// <see cref="DelegationSwConnector"/> object.
        /// </summary>
        /// <param name="srcObj">The <see cref="IDelegationSwConnector"/> source object.</param>
        /// <param name="destObj">The <see cref="DelegationSwConnector"/> target object.</param>
        private void TranslateDelegationSwConnectorOuterPort(IDelegationSwConnector srcObj, DelegationSwConnector destObj)
        {
            // Additional infos: Attributs and Children
            if (srcObj.OuterPortRef != null)
            {
                // The index is passed by reference to GetOuterPort and read back afterwards; the
                // rest of the method only runs when it is zero after the lookup.
                ushort index = 0;
                // This first lookup may already yield a usable slot. In that case the index stays
                // zero and no new outer port is created.
                DelegationSwConnectorOuterPort oPort = destObj.GetOuterPort(ref index);

                // A non-zero index after the lookup leads to creating an outer port, but only when
                // the source reference names a target path. Without a path there is nothing to
                // point at, so the check below then ends the method.
                if ((srcObj.OuterPortRef.TargetPath != null) && (index != 0))
                {
                    // The index returned by CreateOuterPort is fed straight into a second lookup,
                    // so oPort refers to the newly created slot rather than the one from the first
                    // lookup.
                    index = destObj.CreateOuterPort();
                    oPort = destObj.GetOuterPort(ref index);
                }
                // This check stops processing when the index is still non-zero, either after a
                // failed create-and-lookup or when no target path allowed creation. oPort is then
                // never written.
                if (index != 0)
                {
                    return;
                }

                // All twelve provided, required and provided-required reference properties are
                // removed before one is set. A slot refilled on a later import therefore never
                // keeps a stale reference of another kind. If no branch below sets a reference,
                // the port ends with none at all.
                if (oPort.HasProperty("ServerPortRef"))
                {
                    oPort.DeleteProperty("ServerPortRef");
                }
                if (oPort.HasProperty("SenderPortRef"))
                {
                    oPort.DeleteProperty("SenderPortRef");
                }
                if (oPort.HasProperty("NvSenderPortRef"))
                {
                    oPort.DeleteProperty("NvSenderPortRef");
                }
                if (oPort.HasProperty("ModeSenderPortRef"))
                {
                    oPort.DeleteProperty("ModeSenderPortRef");
                }
                if (oPort.HasProperty("ProvideCalPrmPortRef"))
                {
                    oPort.DeleteProperty("ProvideCalPrmPortRef");
                }
                if (oPort.HasProperty("SenderReceiverPortRef"))
                {
                    oPort.DeleteProperty("SenderReceiverPortRef");
                }
                if (oPort.HasProperty("NvSenderReceiverPortRef"))
                {
                    oPort.DeleteProperty("NvSenderReceiverPortRef");
                }
                if (oPort.HasProperty("ClientPortRef"))
                {
                    oPort.DeleteProperty("ClientPortRef");
                }
                if (oPort.HasProperty("ReceiverPortRef"))
                {
                    oPort.DeleteProperty("ReceiverPortRef");
                }
                if (oPort.HasProperty("NvReceiverPortRef"))
                {
                    oPort.DeleteProperty("NvReceiverPortRef");
                }
                if (oPort.HasProperty("ModeReceiverPortRef"))
                {
                    oPort.DeleteProperty("ModeReceiverPortRef");
                }
                if (oPort.HasProperty("RequireCalPrmPortRef"))
                {
                    oPort.DeleteProperty("RequireCalPrmPortRef");
                }

                // The reference kind selects the prototype interface that TryGetTarget resolves
                // to. P ports then dispatch on ProvidedInterfaceTref, R ports on
                // RequiredInterfaceTref, and PR ports on ProvidedRequiredInterfaceTref.
                if (srcObj.OuterPortRef.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
                {
                    // TryGetTarget receives oPort, a text naming the candidate properties and the
                    // element name "PORT-PROTOTYPE-REF". When it returns false, no reference is
                    // set and the cleared port stays empty.
                    if (srcObj.OuterPortRef.TryGetTarget(out IPPortPrototype prPorts, oPort, "SenderPortRef or NvSenderPortRef or ServerPortRef or ModeSenderPortRef or ProvideCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                    {
                        // Five interface kinds are mapped for a P port: client-server gives a
                        // server port, sender-receiver a sender port, NV data an NV sender port,
                        // mode switch a mode sender port, and parameter a calibration provide
                        // port. Any other kind leaves the port without a reference.
                        if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                        {
                            // A null result means no TargetLink server port matches this
                            // prototype. It is skipped instead of storing a path, so the outer
                            // port stays cleared.
                            ServerPort serverPort = ImportDemandingServer.GetServerPort(prPorts);

                            if (serverPort != null)
                            {
                                // The outer port stores the TargetLink port's normalized path, not
                                // the object itself, so the link is kept by path.
                                oPort.SetServerPortRef(serverPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                        {
                            SenderPort sPort = ImportDemandingServer.GetSenderPort(prPorts);

                            if (sPort != null)
                            {
                                oPort.SetSenderPortRef(sPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                        {
                            NvSenderPort nvSender = ImportDemandingServer.GetNvSenderPort(prPorts);

                            if (nvSender != null)
                            {
                                oPort.SetNvSenderPortRef(nvSender.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                        {
                            ModeSenderPort modeSender = ImportDemandingServer.GetModeSenderPort(prPorts);

                            if (modeSender != null)
                            {
                                oPort.SetModeSenderPortRef(modeSender.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                        {
                            ProvideCalPrmPort provideCalPrmPort = ImportDemandingServer.GetProvideCalPrmPort(prPorts);

                            if (provideCalPrmPort != null)
                            {
                                oPort.SetProvideCalPrmPortRef(provideCalPrmPort.NormalizedPath);
                            }
                        }
                    }
                }
                else if (srcObj.OuterPortRef.Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                {
                    // This mirrors the P-port branch for a required port. Client-server maps to a
                    // client port, sender-receiver to a receiver port, NV data to an NV receiver
                    // port, mode switch to a mode receiver port, and parameter to a calibration
                    // require port.
                    if (srcObj.OuterPortRef.TryGetTarget(out IRPortPrototype prPorts, oPort, "ReceiverPortRef or NvReceiverPortRef or ClientPortRef or ModeReceiverPortRef or RequireCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                    {
                        // Only RequiredInterfaceTref is consulted here, because an R port
                        // prototype carries just the required interface.
                        if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                        {
                            ClientPort clientPort = ImportDemandingServer.GetClientPort(prPorts);

                            if (clientPort != null)
                            {
                                oPort.SetClientPortRef(clientPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                        {
                            // As in every branch, a null lookup result leaves the port with no
                            // reference.
                            ReceiverPort rPort = ImportDemandingServer.GetReceiverPort(prPorts);

                            if (rPort != null)
                            {
                                oPort.SetReceiverPortRef(rPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                        {
                            NvReceiverPort nvReceiver = ImportDemandingServer.GetNvReceiverPort(prPorts);

                            if (nvReceiver != null)
                            {
                                oPort.SetNvReceiverPortRef(nvReceiver.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                        {
                            ModeReceiverPort modeReceiver = ImportDemandingServer.GetModeReceiverPort(prPorts);

                            if (modeReceiver != null)
                            {
                                oPort.SetModeReceiverPortRef(modeReceiver.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                        {
                            RequireCalPrmPort requireCalPrmPort = ImportDemandingServer.GetRequireCalPrmPort(prPorts);

                            if (requireCalPrmPort != null)
                            {
                                oPort.SetRequireCalPrmPortRef(requireCalPrmPort.NormalizedPath);
                            }
                        }
                    }
                }
                else
                {
                    // Reference kinds other than P, R and PR fall through all branches. The port
                    // keeps only the clearing done above.
                    if (srcObj.OuterPortRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
                    {
                        // A PR port can resolve only to a sender-receiver or NV sender-receiver
                        // port, which is why the candidate text lists just those two properties.
                        if (srcObj.OuterPortRef.TryGetTarget(out IPrPortPrototype prPorts, oPort, "SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // Only sender-receiver and NV data interfaces are handled for a PR
                            // port. Client-server, mode switch and parameter interfaces leave the
                            // port without a reference.
                            if (prPorts.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                SenderReceiverPort srPort = ImportDemandingServer.GetSenderReceiverPort(prPorts);

                                if (srPort != null)
                                {
                                    oPort.SetSenderReceiverPortRef(srPort.NormalizedPath);
                                }
                            }
                            else if (prPorts.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                NvSenderReceiverPort nvSrReceiver = ImportDemandingServer.GetNvSenderReceiverPort(prPorts);

                                if (nvSrReceiver != null)
                                {
                                    oPort.SetNvSenderReceiverPortRef(nvSrReceiver.NormalizedPath);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region PASS-THROUGH-SW-CONNECTOR
        /// <summary>
        /// This method transfers all missing data from the <see cref="IPassThroughSwConnector"/> object to
        /// the appropriate <see cref="PassThroughSwConnector"/> object.
        /// </summary>
        /// <param name="srcObj">The <see cref="IPassThroughSwConnector"/>object from the ARXML file.</param>
        /// <param name="destObj">The <see cref="PassThroughSwConnector"/> object in TargetLink.</param>
        internal void MIP_TranslateConnectorContent(IPassThroughSwConnector srcObj, PassThroughSwConnector destObj)
        {
            // The provided side runs first and the required side second. Each one handles its own
            // slot and returns early on its own, so one side failing does not stop the other.
            TranslatePassThroughSwConnectorProvidedOuterPort(srcObj, destObj);
            TranslatePassThroughSwConnectorRequiredOuterPort(srcObj, destObj);
        }

        /// <summary>
        /// Transfer the PROVIDED-OUTER-PORT of the <see cref="IPassThroughSwConnector"/> object to a
        /// <see cref="PassThroughSwConnector"/> object.
        /// </summary>
        /// <param name="srcObj">The <see cref="IPassThroughSwConnector"/> source object.</param>
        /// <param name="destObj">The <see cref="PassThroughSwConnector"/> target object.</param>
        private void TranslatePassThroughSwConnectorProvidedOuterPort(IPassThroughSwConnector srcObj, PassThroughSwConnector destObj)
        {
            // Additional infos: Attributs and Children
            if (srcObj.ProvidedOuterPortRef != null)
            {
                // This follows the same create-or-stop pattern as the delegation outer port. Work
                // continues only when the index is zero after the lookup or after creating a
                // provided outer port for a reference with a target path.
                ushort index = 0;
                PassThroughSwConnectorProvidedOuterPort oPort = destObj.GetProvidedOuterPort(ref index);

                if ((srcObj.ProvidedOuterPortRef.TargetPath != null) && (index != 0))
                {
                    // The new slot's index is looked up again, so oPort points at the created
                    // provided outer port.
                    index = destObj.CreateProvidedOuterPort();
                    oPort = destObj.GetProvidedOuterPort(ref index);
                }
                // With a non-zero index, the provided outer port is left untouched and the
                // required side is handled separately by the caller.
                if (index != 0)
                {
                    return;
                }

                // Only the seven properties that a provided slot can hold are cleared: the five
                // provided kinds plus the two provided-required kinds. Required-only references
                // are not part of this slot.
                if (oPort.HasProperty("ServerPortRef"))
                {
                    oPort.DeleteProperty("ServerPortRef");
                }
                if (oPort.HasProperty("SenderPortRef"))
                {
                    oPort.DeleteProperty("SenderPortRef");
                }
                if (oPort.HasProperty("NvSenderPortRef"))
                {
                    oPort.DeleteProperty("NvSenderPortRef");
                }
                if (oPort.HasProperty("ModeSenderPortRef"))
                {
                    oPort.DeleteProperty("ModeSenderPortRef");
                }
                if (oPort.HasProperty("ProvideCalPrmPortRef"))
                {
                    oPort.DeleteProperty("ProvideCalPrmPortRef");
                }
                if (oPort.HasProperty("SenderReceiverPortRef"))
                {
                    oPort.DeleteProperty("SenderReceiverPortRef");
                }
                if (oPort.HasProperty("NvSenderReceiverPortRef"))
                {
                    oPort.DeleteProperty("NvSenderReceiverPortRef");
                }

                // The reference enum here is PPortPrototypeSubtypesEnum, so only P and PR targets
                // are possible. An R target cannot appear on the provided side.
                if (srcObj.ProvidedOuterPortRef.Dest == PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
                {
                    // When the target does not resolve, the provided outer port keeps only the
                    // clearing done above.
                    if (srcObj.ProvidedOuterPortRef.TryGetTarget(out IPPortPrototype prPorts, oPort, "SenderPortRef or NvSenderPortRef or ServerPortRef or ModeSenderPortRef or ProvideCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                    {

                        // The interface kind chooses which ImportDemandingServer getter and setter
                        // pair is used. A kind outside these five leaves the slot empty.
                        if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                        {
                            ServerPort serverPort = ImportDemandingServer.GetServerPort(prPorts);

                            if (serverPort != null)
                            {
                                oPort.SetServerPortRef(serverPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                        {
                            SenderPort sPort = ImportDemandingServer.GetSenderPort(prPorts);

                            if (sPort != null)
                            {
                                oPort.SetSenderPortRef(sPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                        {
                            NvSenderPort nvSender = ImportDemandingServer.GetNvSenderPort(prPorts);

                            if (nvSender != null)
                            {
                                oPort.SetNvSenderPortRef(nvSender.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                        {
                            ModeSenderPort modeSender = ImportDemandingServer.GetModeSenderPort(prPorts);

                            if (modeSender != null)
                            {
                                oPort.SetModeSenderPortRef(modeSender.NormalizedPath);
                            }
                        }
                        else if (prPorts.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                        {
                            ProvideCalPrmPort provideCalPrmPort = ImportDemandingServer.GetProvideCalPrmPort(prPorts);

                            if (provideCalPrmPort != null)
                            {
                                oPort.SetProvideCalPrmPortRef(provideCalPrmPort.NormalizedPath);
                            }
                        }
                    }
                }
                else
                {
                    // A PR prototype can sit on the provided side because it both provides and
                    // requires. It is matched through ProvidedRequiredInterfaceTref.
                    if (srcObj.ProvidedOuterPortRef.Dest == PPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
                    {
                        // The candidate text names only the two provided-required properties,
                        // matching the two interface kinds handled below.
                        if (srcObj.ProvidedOuterPortRef.TryGetTarget(out IPrPortPrototype prPorts, oPort, "SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
                        {

                            // Sender-receiver maps to a sender-receiver port and NV data to an NV
                            // sender-receiver port. Other kinds leave the slot empty.
                            if (prPorts.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                SenderReceiverPort srPort = ImportDemandingServer.GetSenderReceiverPort(prPorts);

                                if (srPort != null)
                                {
                                    oPort.SetSenderReceiverPortRef(srPort.NormalizedPath);
                                }
                            }
                            else if (prPorts.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                NvSenderReceiverPort nvSrReceiver = ImportDemandingServer.GetNvSenderReceiverPort(prPorts);

                                if (nvSrReceiver != null)
                                {
                                    oPort.SetNvSenderReceiverPortRef(nvSrReceiver.NormalizedPath);
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transfer the REQUIRED-OUTER-PORT of the <see cref="IPassThroughSwConnector"/> object to a
        /// <see cref="PassThroughSwConnector"/> object.
        /// </summary>
        /// <param name="srcObj">The <see cref="IPassThroughSwConnector"/> source object.</param>
        /// <param name="destObj">The <see cref="PassThroughSwConnector"/> target object.</param>
        private void TranslatePassThroughSwConnectorRequiredOuterPort(IPassThroughSwConnector srcObj, PassThroughSwConnector destObj)
        {
            // Additional infos: Attributs and Children
            if (srcObj.RequiredOuterPortRef != null)
            {
                // This is the required-side copy of the same create-or-stop pattern, using
                // GetRequiredOuterPort and CreateRequiredOuterPort.
                ushort index = 0;
                PassThroughSwConnectorRequiredOuterPort oPort = destObj.GetRequiredOuterPort(ref index);

                if ((srcObj.RequiredOuterPortRef.TargetPath != null) && (index != 0))
                {
                    // A required outer port is created only when the lookup left a non-zero index
                    // and the source reference carries a target path.
                    index = destObj.CreateRequiredOuterPort();
                    oPort = destObj.GetRequiredOuterPort(ref index);
                }
                // A non-zero index here leaves the required slot as it is, so nothing below is
                // cleared or set.
                if (index != 0)
                {
                    return;
                }

                // Seven properties are cleared: the five required kinds plus the two
                // provided-required kinds. Provided-only references do not belong to a required
                // slot.
                if (oPort.HasProperty("ClientPortRef"))
                {
                    oPort.DeleteProperty("ClientPortRef");
                }
                if (oPort.HasProperty("ReceiverPortRef"))
                {
                    oPort.DeleteProperty("ReceiverPortRef");
                }
                if (oPort.HasProperty("NvReceiverPortRef"))
                {
                    oPort.DeleteProperty("NvReceiverPortRef");
                }
                if (oPort.HasProperty("ModeReceiverPortRef"))
                {
                    oPort.DeleteProperty("ModeReceiverPortRef");
                }
                if (oPort.HasProperty("RequireCalPrmPortRef"))
                {
                    oPort.DeleteProperty("RequireCalPrmPortRef");
                }
                if (oPort.HasProperty("SenderReceiverPortRef"))
                {
                    oPort.DeleteProperty("SenderReceiverPortRef");
                }
                if (oPort.HasProperty("NvSenderReceiverPortRef"))
                {
                    oPort.DeleteProperty("NvSenderReceiverPortRef");
                }

                // The reference enum here is RPortPrototypeSubtypesEnum, so only R and PR targets
                // reach the branches below.
                if (srcObj.RequiredOuterPortRef.Dest == RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                {
                    // When the target cannot be resolved, the required slot stays empty after
                    // clearing.
                    if (srcObj.RequiredOuterPortRef.TryGetTarget(out IRPortPrototype prPorts, oPort, "ReceiverPortRef or NvReceiverPortRef or ClientPortRef or ModeReceiverPortRef or RequireCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                    {

                        // Client-server gives a client port, sender-receiver a receiver port, NV
                        // data an NV receiver port, mode switch a mode receiver port, and
                        // parameter a calibration require port. Any other kind sets nothing.
                        if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                        {
                            ClientPort clientPort = ImportDemandingServer.GetClientPort(prPorts);

                            if (clientPort != null)
                            {
                                oPort.SetClientPortRef(clientPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                        {
                            ReceiverPort rPort = ImportDemandingServer.GetReceiverPort(prPorts);

                            if (rPort != null)
                            {
                                oPort.SetReceiverPortRef(rPort.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                        {
                            NvReceiverPort nvReceiver = ImportDemandingServer.GetNvReceiverPort(prPorts);

                            if (nvReceiver != null)
                            {
                                oPort.SetNvReceiverPortRef(nvReceiver.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                        {
                            ModeReceiverPort modeReceiver = ImportDemandingServer.GetModeReceiverPort(prPorts);

                            if (modeReceiver != null)
                            {
                                oPort.SetModeReceiverPortRef(modeReceiver.NormalizedPath);
                            }
                        }
                        else if (prPorts.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                        {
                            RequireCalPrmPort requireCalPrmPort = ImportDemandingServer.GetRequireCalPrmPort(prPorts);

                            if (requireCalPrmPort != null)
                            {
                                oPort.SetRequireCalPrmPortRef(requireCalPrmPort.NormalizedPath);
                            }
                        }
                    }
                }
                else
                {
                    // A PR prototype may also fill the required side, using the same two-kind
                    // mapping as on the provided side.
                    if (srcObj.RequiredOuterPortRef.Dest == RPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
                    {
                        if (srcObj.RequiredOuterPortRef.TryGetTarget(out IPrPortPrototype prPorts, oPort, "SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
                        {

                            // Only sender-receiver and NV data are mapped; every other interface
                            // kind leaves the required slot without a reference.
                            if (prPorts.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                SenderReceiverPort srPort = ImportDemandingServer.GetSenderReceiverPort(prPorts);

                                if (srPort != null)
                                {
                                    oPort.SetSenderReceiverPortRef(srPort.NormalizedPath);
                                }
                            }
                            else if (prPorts.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                NvSenderReceiverPort nvSrReceiver = ImportDemandingServer.GetNvSenderReceiverPort(prPorts);

                                if (nvSrReceiver != null)
                                {
                                    oPort.SetNvSenderReceiverPortRef(nvSrReceiver.NormalizedPath);
                                }
                            }
                        }
                    }
                }
            }
        }
        #endregion

        #region COMPOSITION-SW-COMPONENT-TYPE
        /// <summary>
        /// This method transforms the file name of the <see cref="ICompositionSwComponentType"/> object
        /// into the <see cref="SoftwareComponent"/> object.
        /// </summary>
        /// <param name="srcObj">The <see cref="ICompositionSwComponentType"/> object from the ARXML file.</param>
        /// <param name="destObj">The <see cref="SoftwareComponent"/> object in TargetLink.</param>
        internal void MIP_TranslateSwComponentFileName(ICompositionSwComponentType srcObj, SoftwareComponent destObj)
        {
            // The walk starts at the component itself and follows ParentElement links up to the
            // nearest enclosing AR package. For a component declared directly in package P, one
            // step reaches P and the loop stops.
            IAutosarObjectBase objPackage;
            objPackage = srcObj;
            // The null test ends the walk at the top of the tree. An object with no package
            // ancestor leaves objPackage null, and the file name is then not set.
            while (!(objPackage is IArPackage) && (objPackage != null))
            {
                objPackage = objPackage.ParentElement;
            }

            // The file name is stored only when the SaveFileNames option is on. With it off, the
            // parent walk above has no effect on destObj.
            if (Options.GetOptions().SaveFileNames)
            {
                // A null objPackage fails this type test, so a component outside any package is
                // skipped without error.
                if (objPackage is IArPackage)
                {
                    IArPackage arPackage = objPackage as IArPackage;
                    // The AR server receives both the package and the component to find the file
                    // name.
                    string autosarFilePath = ARServer.GetServer().GetFileNameForAutosarPackage(arPackage, srcObj);

                    // A null or empty file name is ignored, so any component file name already on
                    // destObj is kept.
                    if (!String.IsNullOrEmpty(autosarFilePath))
                    {
                        destObj.SetComponentFileName(autosarFilePath);
                    }
                }
            }
        }
        #endregion

        #region PARAMETER-SW-COMPONENT-TYPE
        /// <summary>
        /// This method transforms the file name of the <see cref="SOp.IParameterSwComponentType"/> object
        /// into the <see cref="SoftwareComponent"/> object.
        /// </summary>
        /// <param name="srcObj">The <see cref="IParameterSwComponentType"/> object from the ARXML file.</param>
        /// <param name="destObj">The <see cref="SoftwareComponent"/> object in TargetLink.</param>
        internal void MIP_TranslateSwComponentFileName(IParameterSwComponentType srcObj, SoftwareComponent destObj)
        {
            // This uses the same parent walk as the composition overload. It stops at the first
            // IArPackage ancestor, or at null if there is none.
            IAutosarObjectBase objPackage;
            objPackage = srcObj;
            while (!(objPackage is IArPackage) && (objPackage != null))
            {
                objPackage = objPackage.ParentElement;
            }

            // As in the composition overload, nothing is written unless SaveFileNames is set.
            if (Options.GetOptions().SaveFileNames)
            {
                if (objPackage is IArPackage)
                {
                    IArPackage arPackage = objPackage as IArPackage;
                    // The package and the parameter component are passed together to get the file
                    // name that is stored below.
                    string autosarFilePath = ARServer.GetServer().GetFileNameForAutosarPackage(arPackage, srcObj);

                    // Only a non-empty file name replaces the component's file name, so a failed
                    // lookup leaves destObj unchanged.
                    if (!String.IsNullOrEmpty(autosarFilePath))
                    {
                        destObj.SetComponentFileName(autosarFilePath);
                    }
                }
            }
        }
        #endregion

        #region NV-BLOCK-SW-COMPONENT
        /// <summary>
        /// Checks if the unsupported object NV-BLOCK-SW-COMPONENT-TYPE exists in the ARXML file
        /// and creates an import warning message if the object exists.
        /// </summary>
        /// <param name="root">The root element of the ARXML file.</param>
        private void ImportNotSupportedSoftwareComponents(IAutosar root)
        {
            // PackageIterator is given the root's package collection. Each yielded package is
            // checked in turn for NV block component elements.
            foreach (IArPackage arPackage in PackageIterator(root.ArPackages))
            {
                // A package counts only if its Elements collection holds at least one
                // INvBlockSwComponentType. Packages with other element kinds are passed over.
                if (arPackage.Elements.GetSubcollection<INvBlockSwComponentType>().Count > 0)
                {
                    // One warning naming the unsupported element type is submitted. The NV block
                    // components themselves are not imported here.
                    new Messages.ImportUnsupportedAutosarObject("NV-BLOCK-SW-COMPONENT-TYPE").Submit();
                    // Stopping after the first hit means at most one warning per call. For
                    // example, NV block components in three packages still give a single message.
                    break;
                }
            }
        }
        #endregion
    }
}
