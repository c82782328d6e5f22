/*
 * Maps part of an AUTOSAR import onto TargetLink objects: the outer port references of a port
 * group, and a runnable's symbol plus three of its admin data entries. For port groups, each outer
 * reference is resolved to its prototype and checked against the group's own software component.
 * It is then routed by prototype kind and interface kind to a lookup on ImportDemandingServer, and
 * the returned TL port's path is written into the TL port group at a running index kept for each
 * reference category. For runnables, the symbol becomes the name template, then three helpers run
 * in turn for runnable kind, module name and the NoRestartCode flag. When a helper finds its
 * entry, it removes that entry from the source runnable's admin data, so the import changes the
 * source model.
 */
using System;
using System.Linq;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using PortGroup = torneTec.TargetLink.DDAPI.PortGroup;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// This class is used to translate an AUTOSAR model into a TargetLink model.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        #region Port group references and runnable symbol
        /// <summary>
        /// Translates the outer port references of an AUTOSAR port group into port references of the TL port group.
        /// </summary>
        /// <param name="srcObj">Source port group.</param>
        /// <param name="destObj">TL destination port group.</param>
        internal void MIP_TranslatePortGroupReferences(IPortGroup srcObj, PortGroup destObj)
        {
            // Holds one running counter per reference category, all starting at 1; slots 0 to 17
            // are used, e.g. 0 sender, 4 receiver, 10 NV sender-receiver, 17 diagnostic provide.
            // Each write uses index 0 while the counter is 1 and the counter value after that, so
            // three sender references in a row land at indices 0, 2 and 3. The counters are bytes,
            // so the cast wraps back to 0 after 255.
            byte[] curIndex = new byte[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1 };

            // translate port references
            foreach (IPortPrototypeRefConditional outerPortRef in srcObj.OuterPorts)
            {
                // Dispatches on the kind of prototype the reference points to; kinds other than P,
                // R and PR ports match no case and nothing is written. The order of OuterPorts
                // decides which index each reference gets in its category.
                switch (outerPortRef.PortPrototypeRef.Dest)
                {
                    #region srcObj=PPortPrototype
                    // srcObj is PPortPrototype 
                    case PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE:
                        {
                            IPPortPrototype portPrototype;
                            // Resolves the reference to the concrete provided port; if it cannot
                            // be resolved, the entry is skipped and nothing is written.
                            if (outerPortRef.PortPrototypeRef.TryGetTarget(out portPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj))
                            {
                                // Provided ports compare the general software component parents,
                                // while the R and PR branches below compare atomic component
                                // parents.
                                ISwComponentType componentSrc = srcObj.GetParent<ISwComponentType>();
                                ISwComponentType componentOuter = portPrototype.GetParent<ISwComponentType>();

                                // A port group may only reference ports of its own component; when
                                // the group has no such parent, the check is skipped and the
                                // reference is translated anyway.
                                if (componentSrc != null && componentSrc != componentOuter)
                                {
                                    // The error names the referenced path, the group and its
                                    // component, and the reference is then dropped instead of
                                    // written.
                                    new ImportPortGroupsOuterPortNotInSameSoftwareComponentErrorMessage(destObj, outerPortRef.PortPrototypeRef.TargetPath, srcObj.ShortName, componentSrc.ShortName).Submit();
                                }
                                else
                                {
                                    // Chooses the TL port kind from the provided interface type;
                                    // interface kinds without a case here are ignored silently.
                                    switch (portPrototype.ProvidedInterfaceTref.Dest)
                                    {
                                        //srcObj is ProvidedPort and Interface is SenderReceiverInterface
                                        case PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE:
                                            // The lookup gives the TL port matching this prototype
                                            // or null; on null nothing is written and the sender
                                            // counter does not advance.
                                            SenderPort senderPort = this.ImportDemandingServer.GetSenderPort(portPrototype);
                                            if (senderPort != null)
                                            {
                                                // Applies the index rule from the counter: the first
                                                // sender reference goes to 0, later ones to the
                                                // current counter value.
                                                destObj.SetSenderPortRef(curIndex[0] == 1 ? 0 : curIndex[0], senderPort.NormalizedPath);
                                                // Advances only after a successful write, so
                                                // references that resolve to no TL port do not use
                                                // up an index.
                                                curIndex[0] = (byte)(curIndex[0] + 1);
                                            }
                                            break;
                                        //srcObj is ProvidedPort and Interface is ClientServerInterface
                                        case PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE:
                                            // Server ports count in slot 1, numbered independently
                                            // of the sender references.
                                            ServerPort serverPort = this.ImportDemandingServer.GetServerPort(portPrototype);
                                            if (serverPort != null)
                                            {
                                                destObj.SetServerPortRef(curIndex[1] == 1 ? 0 : curIndex[1], serverPort.NormalizedPath);
                                                curIndex[1] = (byte)(curIndex[1] + 1);
                                            }
                                            break;
                                        //srcObj is ProvidedPort and Interface is ModeSwitchInterface
                                        case PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE:
                                            // Mode sender ports count in slot 2.
                                            ModeSenderPort modeSenderPort = this.ImportDemandingServer.GetModeSenderPort(portPrototype);
                                            if (modeSenderPort != null)
                                            {
                                                destObj.SetModeSenderPortRef(curIndex[2] == 1 ? 0 : curIndex[2], modeSenderPort.NormalizedPath);
                                                curIndex[2] = (byte)(curIndex[2] + 1);
                                            }
                                            break;
                                        //srcObj is ProvidedPort and Interface is ParameterInterface
                                        case PortInterfaceSubtypesEnum.PARAMETER_INTERFACE:
                                            // Parameter interfaces on a provided port become
                                            // provide calibration parameter references, counted in
                                            // slot 3.
                                            ProvideCalPrmPort provideCalPrmPort = this.ImportDemandingServer.GetProvideCalPrmPort(portPrototype);
                                            if (provideCalPrmPort != null)
                                            {
                                                destObj.SetProvideCalPrmPortRef(curIndex[3] == 1 ? 0 : curIndex[3], provideCalPrmPort.NormalizedPath);
                                                curIndex[3] = (byte)(curIndex[3] + 1);
                                            }
                                            break;
                                        //srcObj is ProvidedPort(sender) and Interface is NvDataInterface
                                        case PortInterfaceSubtypesEnum.NV_DATA_INTERFACE:
                                            // NV data interfaces on a provided port count in slot
                                            // 8; the NV receiver and NV sender-receiver
                                            // counterparts use slots 9 and 10.
                                            NvSenderPort nvSenderPort = this.ImportDemandingServer.GetNvSenderPort(portPrototype);
                                            if (nvSenderPort != null)
                                            {
                                                destObj.SetNvSenderPortRef(curIndex[8] == 1 ? 0 : curIndex[8], nvSenderPort.NormalizedPath);
                                                curIndex[8] = (byte)(curIndex[8] + 1);
                                            }
                                            break;
                                        //srcObj is ProvidedPort and Interface is ServiceInterface
                                        case PortInterfaceSubtypesEnum.SERVICE_INTERFACE:
                                            // Service interfaces on a provided port count in slot
                                            // 12, paired with slot 13 on the required side.
                                            ServiceProvidePort serviceProvidePort = this.ImportDemandingServer.GetServiceProvidePort(portPrototype);
                                            if (serviceProvidePort != null)
                                            {
                                                destObj.SetServiceProvidePortRef(curIndex[12] == 1 ? 0 : curIndex[12], serviceProvidePort.NormalizedPath);
                                                curIndex[12] = (byte)(curIndex[12] + 1);
                                            }
                                            break;
                                        //srcObj is ProvidedPort and Interface is PersistencyInterface
                                        case PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE:
                                            // Persistency key-value storage provide ports count in
                                            // slot 14; the require and provide-require kinds use
                                            // slots 15 and 16.
                                            PersistencyProvidePort persistencyProvidePort = this.ImportDemandingServer.GetPersistencyProvidePort(portPrototype);
                                            if (persistencyProvidePort != null)
                                            {
                                                destObj.SetPersistencyProvidePortRef(curIndex[14] == 1 ? 0 : curIndex[14], persistencyProvidePort.NormalizedPath);
                                                curIndex[14] = (byte)(curIndex[14] + 1);
                                            }
                                            break;
                                        //srcObj is ProvidedPort and Interface is DiagnosticDataIdentifierInterface
                                        case PortInterfaceSubtypesEnum.DIAGNOSTIC_DATA_IDENTIFIER_INTERFACE:
                                            // Data identifier interfaces are looked up with the
                                            // same GetDiagnosticProvidePort call that the routine
                                            // case below uses.
                                            DiagnosticProvidePort diagnosticProvidePort = this.ImportDemandingServer.GetDiagnosticProvidePort(portPrototype);
                                            if (diagnosticProvidePort != null)
                                            {
                                                destObj.SetDiagnosticProvidePortRef(curIndex[17] == 1 ? 0 : curIndex[17], diagnosticProvidePort.NormalizedPath);
                                                // Diagnostic routine ports are also counted in this slot,
                                                // because both cases write diagnostic provide port
                                                // references.
                                                curIndex[17] += 1;
                                            }
                                            break;
                                        //srcObj is ProvidedPort and Interface is DiagnosticRoutineInterface
                                        case PortInterfaceSubtypesEnum.DIAGNOSTIC_ROUTINE_INTERFACE:
                                            // Uses the same lookup as the data identifier case, so
                                            // a data identifier port followed by a routine port
                                            // are written at indices 0 and 2 of one list.
                                            DiagnosticProvidePort diagnosticRoutineProvidePort = this.ImportDemandingServer.GetDiagnosticProvidePort(portPrototype);
                                            if (diagnosticRoutineProvidePort != null)
                                            {
                                                // This shares slot 17 with the diagnostic case
                                                // above, so routine and data identifier references
                                                // share one numbering.
                                                destObj.SetDiagnosticProvidePortRef(curIndex[17] == 1 ? 0 : curIndex[17], diagnosticRoutineProvidePort.NormalizedPath);
                                                curIndex[17] += 1;
                                            }
                                            break;
                                    }
                                }
                            }
                            // Leaves the P-port case whether the reference resolved, failed the
                            // component check or produced no TL port.
                            break;
                        }
                    #endregion

                    #region srcObj=RPortPrototype
                    // srcObj is RPortPrototype 
                    case PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE:
                        {
                            IRPortPrototype portPrototype;
                            // Resolves to the concrete required port; references that cannot be
                            // resolved are skipped, as in the provided case.
                            if (outerPortRef.PortPrototypeRef.TryGetTarget(out portPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj))
                            {
                                // Required ports compare the atomic software component parents of
                                // the group and of the referenced port.
                                IAtomicSwComponentType componentSrc = srcObj.GetParent<IAtomicSwComponentType>();
                                IAtomicSwComponentType componentOuter = portPrototype.GetParent<IAtomicSwComponentType>();

                                if (componentSrc != null && componentSrc != componentOuter)
                                {
                                    new ImportPortGroupsOuterPortNotInSameSoftwareComponentErrorMessage(destObj, outerPortRef.PortPrototypeRef.TargetPath, srcObj.ShortName, componentSrc.ShortName).Submit();
                                }
                                else
                                {
                                    // Chooses the TL port kind from the required interface type;
                                    // the mode switch, parameter and NV data cases use slots 6, 7
                                    // and 9. Interface kinds not listed, including both diagnostic
                                    // kinds, are ignored here.
                                    switch (portPrototype.RequiredInterfaceTref.Dest)
                                    {
                                        //srcObj is RequiredPort and Interface is SenderReceiverInterface
                                        case PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE:
                                            // Receiver ports count in slot 4, separately from the
                                            // sender numbering in slot 0.
                                            ReceiverPort receiverPort = this.ImportDemandingServer.GetReceiverPort(portPrototype);
                                            if (receiverPort != null)
                                            {
                                                destObj.SetReceiverPortRef(curIndex[4] == 1 ? 0 : curIndex[4], receiverPort.NormalizedPath);
                                                curIndex[4] = (byte)(curIndex[4] + 1);
                                            }
                                            break;
                                        //srcObj is RequiredPort and Interface is ClientServerInterface
                                        case PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE:
                                            // Client ports count in slot 5.
                                            ClientPort clientPort = this.ImportDemandingServer.GetClientPort(portPrototype);
                                            if (clientPort != null)
                                            {
                                                destObj.SetClientPortRef(curIndex[5] == 1 ? 0 : curIndex[5], clientPort.NormalizedPath);
                                                curIndex[5] = (byte)(curIndex[5] + 1);
                                            }
                                            break;
                                        //srcObj is RequiredPort and Interface is ModeSwitchInterface
                                        case PortInterfaceSubtypesEnum.MODE_SWITCH_INTERFACE:
                                            ModeReceiverPort modeReceiverPort = this.ImportDemandingServer.GetModeReceiverPort(portPrototype);
                                            if (modeReceiverPort != null)
                                            {
                                                destObj.SetModeReceiverPortRef(curIndex[6] == 1 ? 0 : curIndex[6], modeReceiverPort.NormalizedPath);
                                                curIndex[6] = (byte)(curIndex[6] + 1);
                                            }
                                            break;
                                        //srcObj is RequiredPort and Interface is ParameterInterface
                                        case PortInterfaceSubtypesEnum.PARAMETER_INTERFACE:
                                            RequireCalPrmPort requireCalPrmPort = this.ImportDemandingServer.GetRequireCalPrmPort(portPrototype);
                                            if (requireCalPrmPort != null)
                                            {
                                                destObj.SetRequireCalPrmPortRef(curIndex[7] == 1 ? 0 : curIndex[7], requireCalPrmPort.NormalizedPath);
                                                curIndex[7] = (byte)(curIndex[7] + 1);
                                            }
                                            break;
                                        //srcObj is RequiredPort and Interface is NvDataInterface
                                        case PortInterfaceSubtypesEnum.NV_DATA_INTERFACE:
                                            NvReceiverPort nvReceiverPort = this.ImportDemandingServer.GetNvReceiverPort(portPrototype);
                                            if (nvReceiverPort != null)
                                            {
                                                destObj.SetNvReceiverPortRef(curIndex[9] == 1 ? 0 : curIndex[9], nvReceiverPort.NormalizedPath);
                                                curIndex[9] = (byte)(curIndex[9] + 1);
                                            }
                                            break;
                                        //srcObj is RequiredPort and Interface is ServiceInterface
                                        case PortInterfaceSubtypesEnum.SERVICE_INTERFACE:
                                            // Service require ports count in slot 13.
                                            ServiceRequirePort serviceRequirePort = this.ImportDemandingServer.GetServiceRequirePort(portPrototype);
                                            if (serviceRequirePort != null)
                                            {
                                                destObj.SetServiceRequirePortRef(curIndex[13] == 1 ? 0 : curIndex[13], serviceRequirePort.NormalizedPath);
                                                curIndex[13] = (byte)(curIndex[13] + 1);
                                            }
                                            break;
                                        //srcObj is RequiredPort and Interface is PersistencyInterface
                                        case PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE:
                                            PersistencyRequirePort persistencyRequirePort = this.ImportDemandingServer.GetPersistencyRequirePort(portPrototype);
                                            if (persistencyRequirePort != null)
                                            {
                                                destObj.SetPersistencyRequirePortRef(curIndex[15] == 1 ? 0 : curIndex[15], persistencyRequirePort.NormalizedPath);
                                                curIndex[15] = (byte)(curIndex[15] + 1);
                                            }
                                            break;
                                    }
                                }
                            }
                            break;
                        }
                    #endregion

                    #region srcObj=PRPortPrototype
                    // srcObj is PRPortPrototype
                    case PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE:
                        {
                            IPrPortPrototype prPortPrototype;
                            // Resolves to the concrete provide-require port; for this kind only NV
                            // data, sender-receiver and persistency interfaces produce references.
                            if (outerPortRef.PortPrototypeRef.TryGetTarget(out prPortPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj))
                            {
                                IAtomicSwComponentType componentSrc = srcObj.GetParent<IAtomicSwComponentType>();
                                IAtomicSwComponentType componentOuter = prPortPrototype.GetParent<IAtomicSwComponentType>();

                                if (componentSrc != null && componentSrc != componentOuter)
                                {
                                    new ImportPortGroupsOuterPortNotInSameSoftwareComponentErrorMessage(destObj, outerPortRef.PortPrototypeRef.TargetPath, srcObj.ShortName, componentSrc.ShortName).Submit();
                                }
                                else
                                {
                                    // The combined provided-required interface decides the TL port
                                    // kind; the three cases count in slots 10, 11 and 16.
                                    switch (prPortPrototype.ProvidedRequiredInterfaceTref.Dest)
                                    {
                                        //srcObj is PRPort and Interface is NvDataInterface
                                        case PortInterfaceSubtypesEnum.NV_DATA_INTERFACE:
                                            NvSenderReceiverPort nvSenderReceiverPort = this.ImportDemandingServer.GetNvSenderReceiverPort(prPortPrototype);
                                            if (nvSenderReceiverPort != null)
                                            {
                                                destObj.SetNvSenderReceiverPortRef(curIndex[10] == 1 ? 0 : curIndex[10], nvSenderReceiverPort.NormalizedPath);
                                                curIndex[10] = (byte)(curIndex[10] + 1);
                                            }
                                            break;
                                        //srcObj is PRPort and Interface is SenderReceiverInterface
                                        case PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE:
                                            SenderReceiverPort senderReceiverPort = this.ImportDemandingServer.GetSenderReceiverPort(prPortPrototype);
                                            if (senderReceiverPort != null)
                                            {
                                                destObj.SetSenderReceiverPortRef(curIndex[11] == 1 ? 0 : curIndex[11], senderReceiverPort.NormalizedPath);
                                                curIndex[11] = (byte)(curIndex[11] + 1);
                                            }
                                            break;
                                        //srcObj is PRPort and Interface is PersistencyInterface
                                        case PortInterfaceSubtypesEnum.PERSISTENCY_KEY_VALUE_STORAGE_INTERFACE:
                                            PersistencyProvideRequirePort persistencyProvideRequirePort = this.ImportDemandingServer.GetPersistencyProvideRequirePort(prPortPrototype);
                                            if (persistencyProvideRequirePort != null)
                                            {
                                                destObj.SetPersistencyProvideRequirePortRef(curIndex[16] == 1 ? 0 : curIndex[16], persistencyProvideRequirePort.NormalizedPath);
                                                curIndex[16] = (byte)(curIndex[16] + 1);
                                            }
                                            break;
                                    }
                                }
                            }
                            // Ends the PR-port case; the loop then moves on to the next outer port
                            // reference.
                            break;
                        }
                        #endregion
                }
            }
        }

        /// <summary>
        /// Transforms the supported symbol adimin data group into the possibly defined code symbol name template within TL.
        /// </summary>
        /// <param name="srcObj">Source object containing the data.</param>
        /// <param name="destObj">TL destination element.</param>
        internal void MIP_TranslateRunnableSymbol(IRunnableEntity srcObj, Runnable destObj)
        {
            // Starts empty so that a null symbol is handled the same way as an empty one.
            string tmpSymbol = string.Empty;

            if (srcObj.Symbol != null)
            {
                tmpSymbol = srcObj.Symbol;
            }

            // Only a non-empty symbol sets the name template; otherwise the runnable keeps
            // whatever template it already has.
            if (!String.IsNullOrEmpty(tmpSymbol))
            {
                destObj.SetNameTemplate(tmpSymbol);
            }

            // The three helpers run in this order on every call, even without a symbol; each looks
            // for its own special data and removes what it used from srcObj.AdminData.
            Translate_AdminData_RunnableKind(srcObj, destObj);
            Translate_AdminData_ModuleName(srcObj, destObj);
            Translate_AdminData_NoRestartCode(srcObj, destObj);
        }

        /// <summary>
        /// Sets the runnable kind from the first special data group with gid "edve:RunnableKind",
        /// then removes that group from the source. The values "InitRunnable" and
        /// "TerminateRunnable" map to the initialization and terminate kinds; if no such group
        /// exists, the kind is set to NotSet.
        /// </summary>
        private void Translate_AdminData_RunnableKind(IRunnableEntity srcObj, Runnable destObj)
        {
            // Tells whether a RunnableKind group was found; only its absence leads to NotSet.
            bool hasEntry = false;
            // Position of the found group, kept so it can be removed after the loop instead of
            // while the collection is being enumerated.
            int sdgInt = -1;

            // Missing admin data, a null group list or an empty one all lead to NotSet.
            if (srcObj.AdminData != null && srcObj.AdminData.Sdgs != null && srcObj.AdminData.Sdgs.Count > 0)
            {
                foreach (ISdg edveSdg in srcObj.AdminData.Sdgs)
                {
                    if (edveSdg.Gid == "edve:RunnableKind")
                    {
                        // Name and value read from these ISd elements
                        foreach (ISd sd in edveSdg.ChoiceItems.GetSubcollection<ISd>())
                        {
                            // Every ISd in the group is checked by value, so with several entries
                            // the last matching one decides the kind; other values set nothing.
                            switch (sd.Value)
                            {
                                case "InitRunnable":
                                    destObj.SetKind(RunnableKindEnum.Initialization);
                                    break;
                                case "TerminateRunnable":
                                    destObj.SetKind(RunnableKindEnum.Terminate);
                                    break;
                            }
                        }
                        // [SideFX] Translator removes this gid
                        hasEntry = true;
                        // The group is consumed even when none of its values matched; in that case
                        // the kind stays unchanged rather than becoming NotSet.
                        sdgInt = srcObj.AdminData.Sdgs.IndexOf(edveSdg);
                        break;
                    }
                }

                // Removal happens here, after the foreach, so Sdgs is not changed while it is
                // being enumerated.
                if (hasEntry && sdgInt != -1)
                {
                    srcObj.AdminData.Sdgs.RemoveAt(sdgInt);
                }
            }

            // Reached both when admin data is absent and when no group has the RunnableKind gid.
            if (!hasEntry)
            {
                destObj.SetKind(RunnableKindEnum.NotSet);
            }
        }

        /// <summary>
        /// Places the runnable in a TL module named by its admin data, reusing a module already at
        /// the computed path or creating the module groups and the module below the default module
        /// group root. GetAdminData supplies kind, path and name, the kind becomes the module's
        /// name template, and the consumed group is removed from the source afterwards.
        /// </summary>
        private void Translate_AdminData_ModuleName(IRunnableEntity srcObj, Runnable destObj)
        {
            // All paths below are resolved relative to this root, which is connected to the
            // default module group path.
            ModuleGroup rootModuleGroup = new ModuleGroup();
            string defaultRootPath = DDServer.GetServer().GetDefaultPath(ObjectKindEnum.ModuleGroup);
            rootModuleGroup.ConnectToDDObject(defaultRootPath);

            string moduleKind = String.Empty;
            string modulePath = String.Empty;
            string moduleName = String.Empty;

            // Nothing happens, not even the gid removal, when GetAdminData returns false.
            if (GetAdminData(srcObj.AdminData, ref moduleKind, ref modulePath, ref moduleName))
            {
                // normalize Path -> AUTOSAR1[SWCs/Test_Swc_20] to /SWCs/Test_Swc_20 in case root moduleGroup is /
                string path;
                // When the stored path is the root itself, the name alone is the relative path;
                // e.g. root path "/R" with module path "/R" and name "M" gives "M".
                if (modulePath == defaultRootPath)
                {
                    path = moduleName;
                }
                else
                {
                    // Otherwise module path "/SWCs" and name "M" give "/SWCs/M", whose leading
                    // slash yields an empty first segment when it is split below.
                    path = modulePath + "/" + moduleName;
                }

                // check if module/moduleGroup already exists
                DDObject existingModule = rootModuleGroup.GetChildByPath(path, false);

                // An object found at the path is used as the module: only its name template and
                // the runnable's reference are updated, and its description is left as it is.
                if (existingModule != null)
                {
                    // Wraps the found object's handle as a module so the module setters can be
                    // called on it.
                    Module tmpModule = new Module(existingModule.Handle);
                    tmpModule.SetModuleInfoNameTemplate(moduleKind);
                    destObj.SetModuleRef(tmpModule.NormalizedPath);
                }
                else
                {
                    // module does not exist at that path -> create!
                    string[] tmpPath = path.Split('/');
                    // Receives warning codes from the Add calls; zero means the add reported no
                    // problem.
                    ushort warning = 0;
                    // Walks down from the root, one level per non-empty segment.
                    ModuleGroup tmpMG = rootModuleGroup;
                    for (int i = 0; i < tmpPath.Length; i++)
                    {
                        // Empty segments, such as the one before a leading slash or between
                        // doubled slashes, are skipped without changing level.
                        if (!String.IsNullOrEmpty(tmpPath[i]))
                        {
                            // The last segment, when non-empty, becomes a module and every earlier
                            // non-empty segment a module group; e.g. "/SWCs/M" splits into "",
                            // "SWCs" and "M", so "SWCs" is added as a group under the root and "M"
                            // as a module inside it.
                            if (i == tmpPath.Length - 1)
                            {
                                Module tmpModule = tmpMG.AddModule(tmpPath[i], ref warning);
                                // The module is described and linked only when the add gave no
                                // warning and returned an object; otherwise an error names the
                                // module and the runnable gets no module reference.
                                if (warning == 0 && tmpModule != null)
                                {
                                    tmpModule.SetModuleInfoDescription(DefaultValueServer.ModuleInfoDescriptionPrefixForRunnable + srcObj.ShortName);
                                    tmpModule.SetModuleInfoNameTemplate(moduleKind);
                                    destObj.SetModuleRef(tmpModule.NormalizedPath);
                                }
                                else
                                {
                                    new ImportCouldNotCreateObject(AutosarConstants.Module, moduleName).Submit();
                                }
                            }
                            else
                            {
                                ModuleGroup nextMG = tmpMG.AddModuleGroup(tmpPath[i], ref warning);
                                // A warning here submits the same module creation error, but the
                                // walk still continues into whatever nextMG holds.
                                if (warning != 0)
                                {
                                    new ImportCouldNotCreateObject(AutosarConstants.Module, moduleName).Submit();
                                }
                                tmpMG = nextMG;
                            }
                        }
                    }
                }

                // [SideFX] Translator removes this gid
                int sdgInt = -1;
                // Removes the module name group from the source after translation, matching on the
                // gid constant; only the first group with that gid is removed.
                foreach (ISdg edveSdg in srcObj.AdminData.Sdgs)
                {
                    if (edveSdg.Gid == AutosarConstants.AdminData_ModuleName_Gid)
                    {
                        sdgInt = srcObj.AdminData.Sdgs.IndexOf(edveSdg);
                        break;
                    }
                }

                // The index is taken inside the loop and the removal done after it, so Sdgs is not
                // changed during enumeration.
                if (sdgInt != -1)
                {
                    srcObj.AdminData.Sdgs.RemoveAt(sdgInt);
                }
            }
        }

        /// <summary>
        /// Sets the runnable's NoRestartCode flag from a tagged string value and removes just that
        /// entry. Groups with gid "edve:taggedStringValue" are searched for an ISd whose gid is
        /// "NoRestartCode"; "true" and "false" set the flag, and any other value leaves it
        /// unchanged.
        /// </summary>
        private void Translate_AdminData_NoRestartCode(IRunnableEntity srcObj, Runnable destObj)
        {
            // Set once a NoRestartCode entry is found; a runnable without one keeps its flag
            // untouched, unlike the NotSet default in the kind helper.
            bool hasEntry = false;
            int sdgInt = -1;
            // Position of the entry inside its group, so the single ISd can be removed rather than
            // the whole group.
            int sdInt = -1;
            
            if (srcObj.AdminData != null && srcObj.AdminData.Sdgs != null && srcObj.AdminData.Sdgs.Count > 0)
            {
                foreach (ISdg edveSdg in srcObj.AdminData.Sdgs)
                {
                    // All tagged string value groups are visited; the break below only ends the
                    // inner loop, so if several groups hold the entry, the flag from the last one
                    // wins and only that last entry's indices are kept.
                    if (edveSdg.Gid == "edve:taggedStringValue")
                    {
                        foreach (ISd sd in edveSdg.ChoiceItems.GetSubcollection<ISd>())
                        {
                            if (sd.Gid == "NoRestartCode")
                            {
                                switch (sd.Value)
                                {
                                    case "true":
                                        destObj.SetNoRestartCode(true);
                                        break;
                                    case "false":
                                        destObj.SetNoRestartCode(false);
                                        break;
                                }
                                // [SideFX] Translator removes this gid
                                sdgInt = srcObj.AdminData.Sdgs.IndexOf(edveSdg);
                                // Index within the ISd subcollection of the group, the same
                                // subcollection the removal below works on.
                                sdInt = srcObj.AdminData.Sdgs[sdgInt].ChoiceItems.GetSubcollection<ISd>().IndexOf(sd);
                                hasEntry = true;
                                break;
                            }
                        }
                    }
                }

                // Removal happens only after both loops have finished enumerating.
                if (hasEntry && sdgInt != -1 && sdInt != -1)
                {
                    srcObj.AdminData.Sdgs[sdgInt].ChoiceItems.GetSubcollection<ISd>().RemoveAt(sdInt);
                    // The group itself is deleted only when removing the entry left it with no ISd
                    // and no nested ISdg items; a group that still holds other tagged values
                    // stays.
                    if ((srcObj.AdminData.Sdgs[sdgInt].ChoiceItems.GetSubcollection<ISd>().Count == 0) && (srcObj.AdminData.Sdgs[sdgInt].ChoiceItems.GetSubcollection<ISdg>().Count == 0))
                    {
                        srcObj.AdminData.Sdgs.RemoveAt(sdgInt);
                    }
                }
            }
        }

        #endregion
    }
}
