/*
 * Fills in the DDAPI side of imported AUTOSAR 4.0.x software connectors by turning each instance
 * reference into a component-prototype path and a port path. Each method works the same way: it
 * gets or creates a child object on the target connector, then deletes the port-reference
 * properties it could hold. Next it resolves the context component, and last it picks one
 * port-reference kind from the source port's prototype subtype and interface subtype.
 * ImportDemandingServer maps each source element to its DDAPI counterpart, and a failed component
 * lookup submits an ImportInvalidReferenceErrorMessage. For delegation connectors,
 * MIP_TranslateConnectorContent is the entry point.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Writes the requester end of an assembly connector into destObj. It does nothing when the
        /// source has no RequesterIref. It sets at most one port reference on the requester, and a
        /// missing component is reported without stopping the port step. Every successful branch
        /// returns at once, so code added after the branches would be skipped whenever a port
        /// reference was set.
        /// </summary>
        private void TranslateAssemblySwConnectorProvider(IAssemblySwConnector srcObj, DDAPI.AssemblySwConnector destObj)
        {
            if (srcObj.RequesterIref != null)
            {
                // Zero marks "no requester yet". GetRequester updates obj_ID through the ref
                // parameter when a requester already exists. If obj_ID is still zero afterwards,
                // one is created and fetched again with the new ID. The steps below then always
                // have a requester to write to.
                ushort obj_ID = 0x0;
                DDAPI.AssemblySwConnectorRequester requester = destObj.GetRequester(ref obj_ID);
                if (obj_ID == 0x0)
                {
                    obj_ID = destObj.CreateRequester();
                    requester = destObj.GetRequester(ref obj_ID);
                }
                ISwComponentPrototype requesterComp;
                // The context component must resolve in the source model before its DDAPI
                // counterpart is looked up. If it does not resolve, no component reference is
                // written and no message is raised here.
                if (srcObj.RequesterIref.ContextComponentRef != null && srcObj.RequesterIref.ContextComponentRef.TryGetTarget(out requesterComp))
                {
                    DDAPI.SwComponentPrototype destCompProto =
                      ImportDemandingServer.GetSwComponentPrototype(srcObj.RequesterIref.ContextComponentRef.Target);
                    if (destCompProto != null)
                    {
                        requester.SetSwComponentPrototypeRef(destCompProto.NormalizedPath);
                    }
                    else
                    {
                        // The error is attached to the requester and names the unresolved target
                        // path. Execution goes on, so the port reference can still be set even
                        // when the component lookup failed.
                        new ImportInvalidReferenceErrorMessage(
                          requester, "ContextComponentRef",
                          srcObj.RequesterIref.ContextComponentRef.TargetPath, "SoftwareComponent", "SoftwareComponentRef")
                          .Submit();
                    }
                }
                
                // The requester may already exist and carry a reference of another kind. All seven
                // port-reference kinds are removed first, so only the one set below remains. This
                // clearing happens only when a target port is given. Without one, any old
                // reference stays untouched.
                if (srcObj.RequesterIref.TargetRPortRef != null)
                {
                    if (requester.HasProperty("ClientPortRef"))
                    {
                        requester.DeleteProperty("ClientPortRef");
                    }
                    if (requester.HasProperty("ReceiverPortRef"))
                    {
                        requester.DeleteProperty("ReceiverPortRef");
                    }
                    if (requester.HasProperty("NvReceiverPortRef"))
                    {
                        requester.DeleteProperty("NvReceiverPortRef");
                    }
                    if (requester.HasProperty("ModeReceiverPortRef"))
                    {
                        requester.DeleteProperty("ModeReceiverPortRef");
                    }
                    if (requester.HasProperty("RequireCalPrmPortRef"))
                    {
                        requester.DeleteProperty("RequireCalPrmPortRef");
                    }
                    if (requester.HasProperty("SenderReceiverPortRef"))
                    {
                        requester.DeleteProperty("SenderReceiverPortRef");
                    }
                    if (requester.HasProperty("NvSenderReceiverPortRef"))
                    {
                        requester.DeleteProperty("NvSenderReceiverPortRef");
                    }
                }

                // Plain required ports (R_PORT_PROTOTYPE) are handled here. Combined
                // provide-require ports fall to the else branch. The requester and the list of
                // candidate property names go to TryGetTarget, which uses them when the target
                // cannot be resolved.
                if (srcObj.RequesterIref.TargetRPortRef != null
                    && srcObj.RequesterIref.TargetRPortRef.Dest == RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                {
                    IRPortPrototype destPort;
                    if (srcObj.RequesterIref.TargetRPortRef.TryGetTarget(out destPort, requester, "ReceiverPortRef or NvReceiverPortRef or ClientPortRef or ModeReceiverPortRef or RequireCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                    {
                        // The required interface's subtype picks the reference kind: client-server
                        // gives ClientPortRef, sender-receiver gives ReceiverPortRef, NV data
                        // gives NvReceiverPortRef, mode-switch gives ModeReceiverPortRef, and
                        // parameter gives RequireCalPrmPortRef. If a lookup returns null, the
                        // later checks cannot match the same subtype, so no reference is set.
                        if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                        {
                            DDAPI.ClientPort destClientPort = ImportDemandingServer.GetClientPort(destPort);

                            if (destClientPort != null)
                            {
                                requester.SetClientPortRef(destClientPort.NormalizedPath);
                                return;
                            }
                        }
                        // Reached when the interface is not client-server, or when it is
                        // client-server but no DDAPI client port was found.
                        if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                        {
                            DDAPI.ReceiverPort destClientPort = ImportDemandingServer.GetReceiverPort(destPort);

                            if (destClientPort != null)
                            {
                                requester.SetReceiverPortRef(destClientPort.NormalizedPath);
                                return;
                            }
                        }
                        if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                        {
                            DDAPI.NvReceiverPort destClientPort = ImportDemandingServer.GetNvReceiverPort(destPort);

                            if (destClientPort != null)
                            {
                                requester.SetNvReceiverPortRef(destClientPort.NormalizedPath);
                                return;
                            }
                        }
                        if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                        {
                            DDAPI.ModeReceiverPort destClientPort = ImportDemandingServer.GetModeReceiverPort(destPort);

                            if (destClientPort != null)
                            {
                                requester.SetModeReceiverPortRef(destClientPort.NormalizedPath);
                                return;
                            }
                        }
                        // For any interface subtype not listed in these five checks, the requester
                        // is left with no port reference after the clearing above.
                        if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                        {
                            DDAPI.RequireCalPrmPort destClientPort = ImportDemandingServer.GetRequireCalPrmPort(destPort);

                            if (destClientPort != null)
                            {
                                requester.SetRequireCalPrmPortRef(destClientPort.NormalizedPath);
                                return;
                            }
                        }
                    }
                }
                else
                {
                    // This branch is also entered when TargetRPortRef is null, so the null check
                    // is repeated here. For that case, and for any subtype other than
                    // PR_PORT_PROTOTYPE, nothing is set. Here TryGetTarget gets destObj, not the
                    // requester, as its context.
                    IPrPortPrototype destPort;
                    if (srcObj.RequesterIref.TargetRPortRef != null
                    && srcObj.RequesterIref.TargetRPortRef.Dest == RPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE
                    && srcObj.RequesterIref.TargetRPortRef.TryGetTarget(out destPort, destObj, "SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
                    {
                        // A provide-require port can only become a SenderReceiverPortRef or an
                        // NvSenderReceiverPortRef. Any other interface subtype leaves the
                        // requester without a port reference.
                        if (destPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                        {
                            DDAPI.SenderReceiverPort destClientPort = ImportDemandingServer.GetSenderReceiverPort(destPort);

                            if (destClientPort != null)
                            {
                                requester.SetSenderReceiverPortRef(destClientPort.NormalizedPath);
                                return;
                            }
                        }
                        if (destPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                        {
                            DDAPI.NvSenderReceiverPort destClientPort = ImportDemandingServer.GetNvSenderReceiverPort(destPort);

                            if (destClientPort != null)
                            {
                                // There is no return here, since this is the last statement the
                                // method can reach.
                                requester.SetNvSenderReceiverPortRef(destClientPort.NormalizedPath);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Translates both ends of a delegation connector. The inner port is handled first, then
        /// the outer port. Both read the same source connector and write separate children of
        /// destObj.
        /// </summary>
        internal void MIP_TranslateConnectorContent(IDelegationSwConnector srcObj, DDAPI.DelegationSwConnector destObj)
        {
            TranslateDelegationSwConnectorInnerPort(srcObj, destObj);
            TranslateDelegationSwConnectorOuterPort(srcObj, destObj);
        }

        /// <summary>
        /// Writes the inner end of a delegation connector. The inner end points into a component
        /// instance, and that instance may expose either a provided port or a required port. The
        /// method does nothing when InnerPortIref is null. If both instance references are set,
        /// only PPortInCompositionInstanceRef is used, because of the else-if below.
        /// </summary>
        private void TranslateDelegationSwConnectorInnerPort(IDelegationSwConnector srcObj, DDAPI.DelegationSwConnector destObj)
        {
            if (srcObj.InnerPortIref != null)
            {
                // Same get-or-create step as for the requester. A zero ID after GetInnerPort means
                // no inner port exists yet, so one is created and read back.
                ushort obj_ID = 0x0;
                DDAPI.DelegationSwConnectorInnerPort innerPort = destObj.GetInnerPort(ref obj_ID);
                if (obj_ID == 0x0)
                {
                    obj_ID = destObj.CreateInnerPort();
                    innerPort = destObj.GetInnerPort(ref obj_ID);
                }

                /*
                 * innerPort supports only either <componentInInstancePortRef> or <innerPorReferToRPort>,
                 * therefore the other SubElement needs to be removed if existing.
                 */
                if(srcObj.PPortInCompositionInstanceRef != null || srcObj.RPortInCompositionInstanceRef != null)
                {
                    // All twelve reference kinds are cleared, both provided-side and
                    // required-side. The new reference may be of either direction, whatever the
                    // inner port held before. The clearing happens only when one of the two
                    // instance references is present.
                    if (innerPort.HasProperty("ServerPortRef")) { innerPort.DeleteProperty("ServerPortRef"); }
                    if (innerPort.HasProperty("SenderPortRef")) { innerPort.DeleteProperty("SenderPortRef"); }
                    if (innerPort.HasProperty("NvSenderPortRef")) { innerPort.DeleteProperty("NvSenderPortRef"); }
                    if (innerPort.HasProperty("ModeSenderPortRef")) { innerPort.DeleteProperty("ModeSenderPortRef"); }
                    if (innerPort.HasProperty("ProvideCalPrmPortRef")) { innerPort.DeleteProperty("ProvideCalPrmPortRef"); }
                    if (innerPort.HasProperty("SenderReceiverPortRef")) { innerPort.DeleteProperty("SenderReceiverPortRef"); }
                    if (innerPort.HasProperty("NvSenderReceiverPortRef")) { innerPort.DeleteProperty("NvSenderReceiverPortRef"); }
                    if (innerPort.HasProperty("ClientPortRef")) { innerPort.DeleteProperty("ClientPortRef"); }
                    if (innerPort.HasProperty("ReceiverPortRef")) { innerPort.DeleteProperty("ReceiverPortRef"); }
                    if (innerPort.HasProperty("NvReceiverPortRef")) { innerPort.DeleteProperty("NvReceiverPortRef"); }
                    if (innerPort.HasProperty("ModeReceiverPortRef")) { innerPort.DeleteProperty("ModeReceiverPortRef"); }
                    if (innerPort.HasProperty("RequireCalPrmPortRef")) { innerPort.DeleteProperty("RequireCalPrmPortRef"); }
                }

                /*
                 *  <innerPortInCompositionInstanceRef>
                 *  
                 *    => needs translated in xml to a SubElement 
                 *    
                 */
                if(srcObj.PPortInCompositionInstanceRef != null)
                {
                    // The provided-port instance reference carries its own context component. It
                    // is resolved the same way as the requester's: resolve in the source first,
                    // then look up the DDAPI prototype.
                    ISwComponentPrototype compPro;
                    if (srcObj.PPortInCompositionInstanceRef.ContextComponentRef != null
                        && srcObj.PPortInCompositionInstanceRef.ContextComponentRef.TryGetTarget(out compPro))
                    {
                        DDAPI.SwComponentPrototype inCompositionInstanceRef =
                            ImportDemandingServer.GetSwComponentPrototype(srcObj.PPortInCompositionInstanceRef.ContextComponentRef.Target);
                        if (inCompositionInstanceRef != null)
                        {
                            innerPort.SetSwComponentPrototypeRef(inCompositionInstanceRef.NormalizedPath);
                        }
                        else
                        {
                            // A missing DDAPI prototype is reported against the inner port. Port
                            // translation then goes on as normal.
                            new ImportInvalidReferenceErrorMessage
                              (innerPort, "ContextComponentRef",
                              srcObj.PPortInCompositionInstanceRef.ContextComponentRef.TargetPath, "SoftwareComponent", "SoftwareComponentRef")
                              .Submit();
                        }
                    }

                    // Plain provided ports (P_PORT_PROTOTYPE) map to the five provided-side kinds.
                    // Provide-require ports go to the else branch.
                    if (srcObj.PPortInCompositionInstanceRef.TargetPPortRef != null
                        && srcObj.PPortInCompositionInstanceRef.TargetPPortRef.Dest == PPortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
                    {
                        IPPortPrototype destPort;
                        if (srcObj.PPortInCompositionInstanceRef.TargetPPortRef.TryGetTarget(out destPort, innerPort, "SenderPortRef or NvSenderPortRef or ServerPortRef or ModeSenderPortRef or ProvideCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // Mapping by provided interface subtype: client-server gives
                            // ServerPortRef, sender-receiver gives SenderPortRef, NV data gives
                            // NvSenderPortRef, mode-switch gives ModeSenderPortRef, and parameter
                            // gives ProvideCalPrmPortRef. Each return leaves the whole method, and
                            // the R-port branch below is not reached either way.
                            if (destPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                            {
                                DDAPI.ServerPort destClientPort = ImportDemandingServer.GetServerPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetServerPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            if (destPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                DDAPI.SenderPort destClientPort = ImportDemandingServer.GetSenderPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetSenderPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            if (destPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                DDAPI.NvSenderPort destClientPort = ImportDemandingServer.GetNvSenderPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetNvSenderPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            if (destPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                            {
                                DDAPI.ModeSenderPort destClientPort = ImportDemandingServer.GetModeSenderPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetModeSenderPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            // If the lookup fails or the subtype is not one of these five, no
                            // provided-side reference is set, and no message is raised by this
                            // method.
                            if (destPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                            {
                                DDAPI.ProvideCalPrmPort destClientPort = ImportDemandingServer.GetProvideCalPrmPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetProvideCalPrmPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Like the requester code, this else covers a null TargetPPortRef too.
                        // That is why the null and subtype checks are repeated before the target
                        // is resolved.
                        IPrPortPrototype destPort;
                        if (srcObj.PPortInCompositionInstanceRef.TargetPPortRef != null
                            && srcObj.PPortInCompositionInstanceRef.TargetPPortRef.Dest == PPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE
                            && srcObj.PPortInCompositionInstanceRef.TargetPPortRef.TryGetTarget(out destPort, innerPort, "SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // A provide-require port behind a provided-port reference uses the
                            // same two combined kinds as on the requester side.
                            if (destPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                DDAPI.SenderReceiverPort destClientPort = ImportDemandingServer.GetSenderReceiverPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetSenderReceiverPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            // This is the last chance in the P-port path. After it, control leaves
                            // the method with or without a reference set.
                            if (destPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                DDAPI.NvSenderReceiverPort destClientPort = ImportDemandingServer.GetNvSenderReceiverPort(destPort);
                                if (destClientPort != null)
                                {
                                    innerPort.SetNvSenderReceiverPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                        }
                    }
                }

                /*
                 *  <innerPortReferToRPort>
                 *  
                 *    => needs translated in xml to a SubElement
                 */
                else if(srcObj.RPortInCompositionInstanceRef !=null)
                {
                    // Used only when PPortInCompositionInstanceRef is null. The context component
                    // is handled as in the P-port path, but from the required-port instance
                    // reference.
                    ISwComponentPrototype comp;
                    if (srcObj.RPortInCompositionInstanceRef.ContextComponentRef != null 
                        && srcObj.RPortInCompositionInstanceRef.ContextComponentRef.TryGetTarget(out comp))
                    {
                        DDAPI.SwComponentPrototype destCompProto =
                            ImportDemandingServer.GetSwComponentPrototype(srcObj.RPortInCompositionInstanceRef.ContextComponentRef.Target);
                        if (destCompProto != null)
                        {
                            innerPort.SetSwComponentPrototypeRef(destCompProto.NormalizedPath);
                        }
                        else
                        {
                            // The error is attached to the inner port. The target-port step still
                            // runs, so a port reference can be written next to a missing component
                            // reference.
                            new ImportInvalidReferenceErrorMessage(
                              innerPort, "ContextComponentRef",
                              srcObj.RPortInCompositionInstanceRef.ContextComponentRef.TargetPath, "SoftwareComponent", "SoftwareComponentRef")
                              .Submit();
                        }
                    }

                    // Plain required ports map to the five required-side kinds, as for the
                    // assembly requester. Here the inner port is the destination and the context
                    // for messages.
                    if (srcObj.RPortInCompositionInstanceRef.TargetRPortRef != null
                    && srcObj.RPortInCompositionInstanceRef.TargetRPortRef.Dest == RPortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                    {
                        IRPortPrototype destPort;
                        if (srcObj.RPortInCompositionInstanceRef.TargetRPortRef.TryGetTarget(out destPort, innerPort, "ReceiverPortRef or NvReceiverPortRef or ClientPortRef or ModeReceiverPortRef or RequireCalPrmPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // Example: a required port typed by a mode-switch interface skips the
                            // first three checks and sets ModeReceiverPortRef, provided
                            // GetModeReceiverPort finds a DDAPI port.
                            if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                            {
                                DDAPI.ClientPort destClientPort = ImportDemandingServer.GetClientPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetClientPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                DDAPI.ReceiverPort destClientPort = ImportDemandingServer.GetReceiverPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetReceiverPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                DDAPI.NvReceiverPort destClientPort = ImportDemandingServer.GetNvReceiverPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetNvReceiverPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE)
                            {
                                DDAPI.ModeReceiverPort destClientPort = ImportDemandingServer.GetModeReceiverPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetModeReceiverPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            // Parameter interfaces are checked last. Any other subtype, or a null
                            // lookup, leaves the inner port with no port reference after the
                            // earlier clearing.
                            if (destPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.PARAMETER_INTERFACE)
                            {
                                DDAPI.RequireCalPrmPort destClientPort = ImportDemandingServer.GetRequireCalPrmPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetRequireCalPrmPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                        }
                    }
                    else
                    {
                        // Reached for provide-require ports and for a null TargetRPortRef. The
                        // repeated null check keeps the second case from dereferencing anything.
                        IPrPortPrototype destPort;
                        if (srcObj.RPortInCompositionInstanceRef.TargetRPortRef != null
                            && srcObj.RPortInCompositionInstanceRef.TargetRPortRef.Dest == RPortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE
                            && srcObj.RPortInCompositionInstanceRef.TargetRPortRef.TryGetTarget(out destPort, innerPort, "SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // Sender-receiver is tested before NV data. Each test looks at the
                            // same provided-required interface reference, so at most one can
                            // match.
                            if (destPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                DDAPI.SenderReceiverPort destClientPort = ImportDemandingServer.GetSenderReceiverPort(destPort);

                                if (destClientPort != null)
                                {
                                    innerPort.SetSenderReceiverPortRef(destClientPort.NormalizedPath);
                                    return;
                                }
                            }
                            // This is the final branch of the method, so no return is needed after
                            // the NV sender-receiver reference is set.
                            if (destPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                DDAPI.NvSenderReceiverPort destClientPort = ImportDemandingServer.GetNvSenderReceiverPort(destPort);
                                if (destClientPort != null)
                                {
                                    innerPort.SetNvSenderReceiverPortRef(destClientPort.NormalizedPath);
                                }
                            }
                        }
                    }
                }                
            }

        }
    }
}
