/*
 * Decides whether the AUTOSAR variable accesses of a runnable fit a given DSDD object kind. It
 * resolves the port prototype behind each access (provided, required or provided-required) and the
 * interface subtype that port refers to, and falls back to the interface that owns the accessed
 * data prototype. The four Has... scans each walk one access collection of a runnable, OR the
 * per-entry matches into one flag, and submit a missing-element message when an entry's port
 * cannot be resolved for one particular kind. The rest of the file holds parsers that read hex,
 * binary, octal and decimal AUTOSAR literals and return null instead of throwing, a membership
 * check against existingVariablesBeforeImport, and a translation of a prototype's single
 * SwDataDefProps variant onto a DataElement through its setter methods.
 */
#nullable enable
using System;
using System.Globalization;
using System.Linq;

#region References
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;

#endregion






namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        #region GetAccessType

        /// <summary>
        /// Checks whether the <see cref="IVariableAccess">variable access</see> type <paramref name="dsddObjectEnum"/> allows the <see href="IVariableAccess">variable access</see> <paramref name="autosarVariableAccess"/>
        /// </summary>
        /// <param name="autosarVariableAccess"><see href="IVariableAccess">Variable access</see></param>
        /// <param name="dsddObjectEnum">Type of <see href="IVariableAccess">variable access</see></param>
        /// <returns>Flag, if the variable is allowed or not</returns>
        internal static bool GetAccessTypeByObjectKind(IVariableAccess autosarVariableAccess, DDAPI.ObjectKindEnum dsddObjectEnum)
        {
            // The three port locals start null and are filled in turn. The fallback below tests
            // all three together, so any port found here suppresses the data-prototype fallback,
            // even one whose interface does not match the kind.
            IPPortPrototype? autosarPPort = null;
            IRPortPrototype? autosarRPort = null;
            IPrPortPrototype? autosarPrPort = null;

            // Without an instance reference there is nothing to resolve, so an access lacking
            // AccessedVariable or AutosarVariableIref yields false for every kind.
            if ((autosarVariableAccess.AccessedVariable != null) && (autosarVariableAccess.AccessedVariable.AutosarVariableIref != null))
            {
                if (autosarVariableAccess.AccessedVariable.AutosarVariableIref.PortPrototypeRef != null)
                {
                    // A provided port matches write kinds only against a sender-receiver interface
                    // and send kinds only against an NV data interface. Example: a P port with
                    // SENDER_RECEIVER_INTERFACE and rteWriteXArgInline returns true here. The same
                    // port with rteReadXArgInline falls through to the R and PR lookups.
                    autosarPPort = autosarVariableAccess.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPPortPrototype;
                    if (autosarPPort != null)
                    {
                        //sender and sender receiver
                        if (dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference || dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline)
                        {
                            if (autosarPPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                return true;
                            }
                        }
                        //Data send points
                        else if (dsddObjectEnum == DDAPI.ObjectKindEnum.arDataSendPoint || dsddObjectEnum == DDAPI.ObjectKindEnum.rteSendXOpMacroReference)
                        {
                            if (autosarPPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                return true;
                            }
                        }
                    }

                    // Reached only when no provided-port case returned. The same reference is
                    // tried as a required port, which accepts the read kinds for a sender-receiver
                    // interface and the receive kinds for an NV data interface.
                    autosarRPort = autosarVariableAccess.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsRPortPrototype;
                    if (autosarRPort != null)
                    {
                        //sender and sender receiver
                        if (dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference || dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                        {
                            if (autosarRPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                return true;
                            }
                        }
                        //Data receive points
                        else if (dsddObjectEnum == DDAPI.ObjectKindEnum.arDataReceivePoint || dsddObjectEnum == DDAPI.ObjectKindEnum.rteReceiveXOpMacroReference)
                        {
                            if (autosarRPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                return true;
                            }
                        }
                    }

                    // A provided-required port accepts the union of the provided and required
                    // cases. The four write/read kinds need a sender-receiver interface and the
                    // four send/receive kinds need an NV data interface.
                    autosarPrPort = autosarVariableAccess.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPrPortPrototype;
                    if (autosarPrPort != null)
                    {
                        //sender and sender receiver
                        if (dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference 
                            || dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline
                            || dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference
                            || dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                        {
                            if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                return true;
                            }
                        }
                        //Data send and receive points
                        else if (dsddObjectEnum == DDAPI.ObjectKindEnum.arDataSendPoint 
                            || dsddObjectEnum == DDAPI.ObjectKindEnum.rteSendXOpMacroReference
                            || dsddObjectEnum == DDAPI.ObjectKindEnum.arDataReceivePoint
                            || dsddObjectEnum == DDAPI.ObjectKindEnum.rteReceiveXOpMacroReference)
                        {
                            if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                return true;
                            }
                        }
                    }
                }
                // The fallback runs only when no port of any kind resolved, either because
                // PortPrototypeRef was null or because none of its TargetAs properties gave a
                // port. Example: a P port with an NV interface and kind rteReadXArgInline does not
                // reach the fallback, because autosarPPort is non-null, so the method returns
                // false.
                if (autosarPPort == null && autosarRPort == null && autosarPrPort == null)
                {
                    // The first two checks repeat the outer condition. The new requirement is a
                    // non-null TargetDataPrototypeRef with a non-null Target, so that GetParent
                    // can be called on it.
                    if (autosarVariableAccess.AccessedVariable != null && autosarVariableAccess.AccessedVariable.AutosarVariableIref != null &&
                        autosarVariableAccess.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef != null && autosarVariableAccess.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target != null)
                    {
                        if (dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference || dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline ||
                        dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference || dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                        {
                            // For the four write/read kinds, the access matches when GetParent
                            // finds a sender-receiver interface above the target data prototype.
                            ISenderReceiverInterface? autosarSR = autosarVariableAccess.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<ISenderReceiverInterface>();
                            if (autosarSR != null)
                            {
                                return true;
                            }
                        }
                        else if (dsddObjectEnum == DDAPI.ObjectKindEnum.arDataSendPoint || dsddObjectEnum == DDAPI.ObjectKindEnum.rteSendXOpMacroReference ||
                        dsddObjectEnum == DDAPI.ObjectKindEnum.arDataReceivePoint || dsddObjectEnum == DDAPI.ObjectKindEnum.rteReceiveXOpMacroReference)
                        {
                            // The four send/receive kinds instead need an NV data interface above
                            // the target data prototype.
                            INvDataInterface? autosarNv = autosarVariableAccess.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<INvDataInterface>();
                            if (autosarNv != null)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            // Any kind outside the eight listed above, and any port or interface combination that
            // did not match, ends here.
            return false;
        }
        /// <summary>
        /// Checks whether the <see cref="IVariableAccess">variable access</see> type <paramref name="dsddObjectEnum"/> allows the <see href="IVariableAccess">variable access</see> <paramref name="autosarVariableAccess"/>
        /// </summary>
        /// <param name="autosarRunnableEntity"><see href="IRunnableEntity">Autosar runnable</see></param>
        /// <param name="dsddObjectEnum">Type of <see href="IVariableAccess">variable access</see></param>
        /// <returns>True if there is necessary read access</returns>
        internal static bool HasRequiredReadAccessType(IRunnableEntity autosarRunnableEntity, DDAPI.ObjectKindEnum dsddObjectEnum)
        {
            // Once set, the flag is never cleared, so the result is true if any read access
            // matches. The loop still visits every entry so that each one can raise its own
            // message. An empty DataReadAccesss gives false and submits nothing.
            bool isRequiredReadAccess = false;
            foreach (var dataReadAcces in autosarRunnableEntity.DataReadAccesss)
            {
                // These locals are reset for every access because the message checks at the end of
                // the loop body read them per access.
                IRPortPrototype? autosarRPort = null;
                IPrPortPrototype? autosarPrPort = null;
                //read access
                if ((dataReadAcces.AccessedVariable != null) && (dataReadAcces.AccessedVariable.AutosarVariableIref != null))
                {
                    // Only R and PR ports are tried, so a reference to a provided port leaves both
                    // locals null. In this method, an NV data interface pairs only with
                    // arDataReceivePoint and a sender-receiver interface pairs only with
                    // rteReadXOpMacroReference. No other kind ever sets the flag here.
                    if (dataReadAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef != null)
                    {
                        autosarRPort = dataReadAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsRPortPrototype;
                        if (autosarRPort != null)
                        {
                            if (autosarRPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.arDataReceivePoint)
                            {
                                isRequiredReadAccess = true;
                            }
                            else if (autosarRPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference)
                            {
                                isRequiredReadAccess = true;
                            }
                        }

                        // The PR lookup runs even after an R port was found, so autosarPrPort
                        // reflects the reference independently of autosarRPort.
                        autosarPrPort = dataReadAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPrPortPrototype;
                        if (autosarPrPort != null)
                        {
                            if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.arDataReceivePoint)
                            {
                                isRequiredReadAccess = true;
                            }
                            else if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference)
                            {
                                isRequiredReadAccess = true;
                            }
                        }
                    }
                }

                ISenderReceiverInterface? autosarSRInterface = null;
                INvDataInterface? autosarNVDataInterface = null;
                // Unlike GetAccessTypeByObjectKind, this scan checks the data-prototype path
                // whether or not a port resolved, so either path alone can set the flag.
                if (dataReadAcces.AccessedVariable != null && dataReadAcces.AccessedVariable.AutosarVariableIref != null &&
                    dataReadAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef != null && dataReadAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target != null)
                {
                    autosarSRInterface = dataReadAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<ISenderReceiverInterface>();
                    if (autosarSRInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference)
                    {
                        isRequiredReadAccess = true;
                    }

                    // Both ancestor lookups always run. An element under a sender-receiver
                    // interface matches only rteReadXOpMacroReference, and one under an NV data
                    // interface matches only arDataReceivePoint.
                    autosarNVDataInterface = dataReadAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<INvDataInterface>();
                    if (autosarNVDataInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.arDataReceivePoint)
                    {
                        isRequiredReadAccess = true;
                    }
                }
                // Messages are produced only for rteReadXOpMacroReference. This branch covers an
                // access for which neither a port nor an owning interface was found.
                if (autosarRPort == null && autosarPrPort == null && autosarNVDataInterface == null && autosarSRInterface == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference)
                {
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataReadAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
                else if (autosarRPort == null && autosarPrPort == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXOpMacroReference)
                {
                    // This branch covers an access with no R or PR port but with an owning
                    // interface found through the data prototype. It submits the same message, so
                    // for this kind every access without an R or PR port is reported, including
                    // one that set the flag through the data prototype.
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataReadAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
            }
            return isRequiredReadAccess;
        }
        /// <summary>
        /// Checks whether the <see cref="IVariableAccess">variable access</see> type <paramref name="dsddObjectEnum"/> allows the <see href="IVariableAccess">variable access</see> <paramref name="autosarVariableAccess"/>
        /// </summary>
        /// <param name="autosarRunnableEntity"><see href="IRunnableEntity">Autosar runnable</see></param>
        /// <param name="dsddObjectEnum">Type of <see href="IVariableAccess">variable access</see></param>
        /// <returns>True if there is necessary write access</returns>
        internal static bool HasRequiredWriteAccessType(IRunnableEntity autosarRunnableEntity, DDAPI.ObjectKindEnum dsddObjectEnum)
        {
            // Mirrors HasRequiredReadAccessType for DataWriteAccesss, using P and PR ports instead
            // of R and PR. An NV data interface pairs with arDataSendPoint and a sender-receiver
            // interface with rteWriteXOpMacroReference. The flag stays set once any entry matches,
            // and an empty collection gives false.
            bool isRequiredWriteAccess = false;
            foreach (var dataWriteAcces in autosarRunnableEntity.DataWriteAccesss)
            {
                IPPortPrototype? autosarPPort = null;
                IPrPortPrototype? autosarPrPort = null;
                //write acces
                if ((dataWriteAcces.AccessedVariable != null) && (dataWriteAcces.AccessedVariable.AutosarVariableIref != null))
                {
                    if (dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef != null)
                    {
                        //respect port
                        autosarPPort = dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPPortPrototype;

                        // Example: a write access on a P port whose provided interface is
                        // NV_DATA_INTERFACE sets the flag for arDataSendPoint. It leaves the flag
                        // untouched for rteSendXOpMacroReference, which only the send-point scan
                        // pairs with NV data.
                        if (autosarPPort != null)
                        {
                            if (autosarPPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.arDataSendPoint)
                            {
                                isRequiredWriteAccess = true;
                            }
                            else if (autosarPPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference)
                            {
                                isRequiredWriteAccess = true;
                            }
                        }

                        // The PR lookup runs regardless of the P-port result.
                        autosarPrPort = dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPrPortPrototype;

                        if (autosarPrPort != null)
                        {
                            if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.arDataSendPoint)
                            {
                                isRequiredWriteAccess = true;
                            }
                            else if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference)
                            {
                                isRequiredWriteAccess = true;
                            }
                        }
                    }
                }

                ISenderReceiverInterface? autosarSRInterface = null;
                INvDataInterface? autosarNVDataInterface = null;
                if (dataWriteAcces.AccessedVariable != null && dataWriteAcces.AccessedVariable.AutosarVariableIref != null &&
                    dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef != null && dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target != null)
                {
                    // As in the read scan, the owning-interface path is checked whether or not a
                    // port resolved.
                    autosarSRInterface = dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<ISenderReceiverInterface>();
                    if (autosarSRInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference)
                    {
                        isRequiredWriteAccess = true;
                    }

                    autosarNVDataInterface = dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<INvDataInterface>();
                    if (autosarNVDataInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.arDataSendPoint)
                    {
                        isRequiredWriteAccess = true;
                    }
                }
                // Messages are tied to rteWriteXOpMacroReference. This branch and the next submit
                // the same message, so every write access with neither a P nor a PR port is
                // reported for that kind.
                if (autosarPPort == null && autosarPrPort == null && autosarNVDataInterface == null && autosarSRInterface == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference)
                {
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataWriteAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
                else if (autosarPPort == null && autosarPrPort == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXOpMacroReference)
                {
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataWriteAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
            }
            return isRequiredWriteAccess;
        }

        /// <summary>
        /// Checks whether the <see cref="IVariableAccess">variable access</see> type <paramref name="dsddObjectEnum"/> allows the <see href="IVariableAccess">variable access</see> <paramref name="autosarVariableAccess"/>
        /// </summary>
        /// <param name="autosarRunnableEntity"><see href="IRunnableEntity">Autosar runnable</see></param>
        /// <param name="dsddObjectEnum">Type of <see href="IVariableAccess">variable access</see></param>
        /// <returns>True if there is necessary send point</returns>
        internal static bool HasRequiredDataSendPointType(IRunnableEntity autosarRunnableEntity, DDAPI.ObjectKindEnum dsddObjectEnum)
        {
            // Scans DataSendPoints with the same P/PR-port logic as the write scan but a different
            // kind pairing. An NV data interface pairs with rteSendXOpMacroReference and a
            // sender-receiver interface with rteWriteXArgInline. The flag stays set once any entry
            // matches.
            bool isRequiredWriteAccess = false;
            foreach (var dataWriteAcces in autosarRunnableEntity.DataSendPoints)
            {
                IPPortPrototype ? autosarPPort = null;
                IPrPortPrototype? autosarPrPort = null;
                //write acces
                if ((dataWriteAcces.AccessedVariable != null) && (dataWriteAcces.AccessedVariable.AutosarVariableIref != null))
                {
                    if (dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef != null)
                    {
                        //respect port
                        //Data send point depends from data  type.
                        autosarPPort = dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPPortPrototype;
                        if (autosarPPort != null)
                        {
                            // Example: a send point on a P port with NV_DATA_INTERFACE sets the
                            // flag for rteSendXOpMacroReference but not for arDataSendPoint.
                            if (autosarPPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteSendXOpMacroReference)
                            {
                                isRequiredWriteAccess = true;
                            }
                            else if (autosarPPort.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline)
                            {
                                isRequiredWriteAccess = true;
                            }
                        }

                        // The PR lookup runs regardless of the P-port result, just as in the other
                        // scans.
                        autosarPrPort = dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPrPortPrototype;
                        if (autosarPrPort != null)
                        {
                            if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteSendXOpMacroReference)
                            {
                                isRequiredWriteAccess = true;
                            }
                            else if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline)
                            {
                                isRequiredWriteAccess = true;
                            }
                        }                        
                    }
                }

                ISenderReceiverInterface? autosarSRInterface = null;
                INvDataInterface? autosarNVDataInterface = null;
                if (dataWriteAcces.AccessedVariable != null && dataWriteAcces.AccessedVariable.AutosarVariableIref != null &&
                    dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef != null && dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target != null)
                {
                    // An owning sender-receiver interface matches only rteWriteXArgInline here,
                    // and an owning NV data interface matches only rteSendXOpMacroReference.
                    autosarSRInterface = dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<ISenderReceiverInterface>();
                    if (autosarSRInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline)
                    {
                        isRequiredWriteAccess = true;
                    }

                    autosarNVDataInterface = dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<INvDataInterface>();
                    if (autosarNVDataInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteSendXOpMacroReference)
                    {
                        isRequiredWriteAccess = true;
                    }
                }
                // Missing-port messages in this scan are tied to rteWriteXArgInline. Both branches
                // report any send point with neither a P nor a PR port.
                if (autosarPPort == null && autosarPrPort == null && autosarNVDataInterface == null && autosarSRInterface == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline)
                {
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataWriteAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
                else if (autosarPPort == null && autosarPrPort == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteWriteXArgInline)
                {
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataWriteAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
            }
            return isRequiredWriteAccess;
        }
        /// <summary>
        /// Checks whether the <see cref="IVariableAccess">variable access</see> type <paramref name="dsddObjectEnum"/> allows the <see href="IVariableAccess">variable access</see> <paramref name="autosarVariableAccess"/>
        /// </summary>
        /// <param name="autosarRunnableEntity"><see href="IRunnableEntity">Autosar runnable</see></param>
        /// <param name="dsddObjectEnum">Type of <see href="IVariableAccess">variable access</see></param>
        /// <returns>True if there is necessary data receive point</returns>
        internal static bool HasRequiredDataReceivePointType(IRunnableEntity autosarRunnableEntity, DDAPI.ObjectKindEnum dsddObjectEnum)
        {
            // Scans DataReceivePointByArguments over R and PR ports. An NV data interface pairs
            // with rteReceiveXOpMacroReference and a sender-receiver interface with
            // rteReadXArgInline. Every entry is visited, and the flag stays set once any entry
            // matches.
            bool isRequiredWriteAccess = false;
            foreach (var dataWriteAcces in autosarRunnableEntity.DataReceivePointByArguments)
            {
                IRPortPrototype? autosarRPort = null; 
                IPrPortPrototype? autosarPrPort = null;
                //read access
                if ((dataWriteAcces.AccessedVariable != null) && (dataWriteAcces.AccessedVariable.AutosarVariableIref != null))
                {
                    if (dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef != null)
                    {
                        //respect port
                        //Data receive point depends from  data type.
                        autosarRPort = dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsRPortPrototype;
                        if (autosarRPort != null)
                        {
                            // Example: an R port whose required interface is
                            // SENDER_RECEIVER_INTERFACE sets the flag only when the kind is
                            // rteReadXArgInline.
                            if (autosarRPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReceiveXOpMacroReference)
                            {
                                isRequiredWriteAccess = true;
                            }
                            else if (autosarRPort.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                            {
                                isRequiredWriteAccess = true;
                            }
                        }

                        // The PR lookup runs regardless of the R-port result.
                        autosarPrPort = dataWriteAcces.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetAsPrPortPrototype;
                        if (autosarPrPort != null)
                        {
                            if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReceiveXOpMacroReference)
                            {
                                isRequiredWriteAccess = true;
                            }
                            else if (autosarPrPort.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                            {
                                isRequiredWriteAccess = true;
                            }
                        }
                    }
                }

                ISenderReceiverInterface? autosarSRInterface = null;
                INvDataInterface? autosarNVDataInterface = null;
                if (dataWriteAcces.AccessedVariable != null && dataWriteAcces.AccessedVariable.AutosarVariableIref != null &&
                    dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef != null && dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target != null)
                {
                    // An owning sender-receiver interface matches only rteReadXArgInline here, and
                    // an owning NV data interface matches only rteReceiveXOpMacroReference.
                    autosarSRInterface = dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<ISenderReceiverInterface>();
                    if (autosarSRInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                    {
                        isRequiredWriteAccess = true;
                    }

                    autosarNVDataInterface = dataWriteAcces.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.Target.GetParent<INvDataInterface>();
                    if (autosarNVDataInterface != null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReceiveXOpMacroReference)
                    {
                        isRequiredWriteAccess = true;
                    }
                }
                // Missing-port messages in this scan are tied to rteReadXArgInline. Both branches
                // report any receive point with neither an R nor a PR port.
                if (autosarRPort == null && autosarPrPort == null && autosarNVDataInterface == null && autosarSRInterface == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                {
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataWriteAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
                else if (autosarRPort == null && autosarPrPort == null && dsddObjectEnum == DDAPI.ObjectKindEnum.rteReadXArgInline)
                {
                    new ImportMissingAutosarElementErrorMessage("VARIABLE-ACCESS", dataWriteAcces.ShortName, "PORT-PROTOTYPE-REF or TARGET-DATA-PROTOTYPE-REF").Submit();
                }
            }
            return isRequiredWriteAccess;
        }
        #endregion

        /// <summary>
        /// Return if it "INF" or "NAN" or "inf" or "nan" or "-inf" or "-INF"
        /// </summary>
        /// <param name="limitValue"></param>
        /// <returns></returns>
        internal static bool IsValueInfOrNan(string limitValue)
        {
            // The comparison uses the lower-cased text, so "INF", "Inf", "-INF" and "NaN" all
            // match. "+inf" and text with surrounding whitespace do not match. A null argument
            // throws from ToLower instead of returning false.
            if (limitValue.ToLower() == "inf" || limitValue.ToLower() == "-inf" || limitValue.ToLower() == "nan")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Convert a string into ulong or null.Support different literal formats of autosar (hex, binary, decimal and octals)
        /// </summary>
        /// <param name="valueString"></param>
        /// <returns></returns>
        private static ulong? UInt64TryParse(string valueString)
        {

            // Every exception inside the try is turned into a null result, including format
            // errors, overflow and the NullReferenceException from a null argument.
            try
            {
                // Strings shorter than two characters skip the prefix checks. Otherwise
                // Substring(0, 2) would throw and turn a valid single digit such as "7" into null.
                // An empty string fails Parse and yields null.
                if (valueString.Length < 2)
                {
                    return (ulong?)ulong.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
                }
                // Only the lowercase "0x" prefix is recognized. It is stripped because
                // AllowHexSpecifier accepts bare hex digits only. Example: "0x1F" parses "1F" to
                // 31.
                if (valueString.Substring(0, 2) == "0x")
                {
                    return (ulong?)ulong.Parse(valueString.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                }

                // Only the lowercase "0b" prefix is recognized. Example: "0b101" converts "101" in
                // base 2 to 5.
                if (valueString.Substring(0, 2) == "0b")
                {
                    return (ulong?)Convert.ToUInt64(valueString.Substring(2), 2);
                }

                // 8 and 9 are not octal numbers. Return null for these values.
                switch (valueString.Substring(0, 2))
                {
                    case "00":
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "07":
                        // Only the first zero is dropped and the rest is read in base 8. Example:
                        // "0755" becomes "755", which is 7*64 + 5*8 + 5 = 493. "00" becomes "0",
                        // which is 0. "078" throws on the digit 8 and yields null.
                        return (ulong?)Convert.ToUInt64(valueString.Substring(1), 8);
                    case "08":
                    case "09":
                        return null;
                }
                
                // Any other text, such as "42", is parsed as decimal with NumberStyles.Any under
                // the invariant culture. A negative value such as "-5", or one too large for
                // ulong, throws and becomes null.
                return (ulong?)ulong.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Checks if specfic variable is exsiting before AR Import
        /// </summary>
        /// <param name="dsddObjectNormalizedPath"></param>
        /// <returns></returns>
        private static bool CheckIsExistingVariablesBeforeImport(string dsddObjectNormalizedPath)
        {
            // Returns true exactly when the existingVariablesBeforeImport collection contains the
            // given path, using whatever equality that collection's Contains applies.
            if (existingVariablesBeforeImport.Contains(dsddObjectNormalizedPath))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Convert a string into long or null.Support different literal formats of autosar (hex, binary, decimal and octals)
        /// </summary>
        /// <param name="valueString"></param>
        /// <returns></returns>
        private static long? Int64TryParse(string valueString)
        {

            // Uses the same prefix rules and the same null-on-failure behaviour as UInt64TryParse,
            // but produces a long.
            try
            {
                if (valueString.Length < 2)
                {
                    return (long?)long.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
                }
                if (valueString.Substring(0, 2) == "0x")
                {
                    // With AllowHexSpecifier, the digits are read as a two's-complement bit
                    // pattern, so "0xFFFFFFFFFFFFFFFF" yields -1 rather than failing.
                    return (long?)long.Parse(valueString.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                }

                if (valueString.Substring(0, 2) == "0b")
                {
                    return (long?)Convert.ToInt64(valueString.Substring(2), 2);
                }

                // 8 and 9 are not octal numbers. Return null for these values.
                switch (valueString.Substring(0, 2))
                {
                    case "00":
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "07":
                        // Example: "017" reads "17" in base 8, which is 15.
                        return (long?)Convert.ToInt64(valueString.Substring(1), 8);
                    case "08":
                    case "09":
                        return null;
                }
                
                // Decimal text may carry a leading minus sign, so "-5" gives -5 here, unlike in
                // the unsigned parsers.
                return (long?)long.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Convert a string into int or null.Support different literal formats of autosar (hex, binary, decimal and octals)
        /// </summary>
        /// <param name="valueString"></param>
        /// <returns></returns>
        private static int? Int32TryParse(string valueString)
        {

            // Uses the same prefix rules and the same null-on-failure behaviour as UInt64TryParse,
            // narrowed to int.
            try
            {
                if (valueString.Length < 2)
                {
                    return (int?)int.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
                }
                if (valueString.Substring(0, 2) == "0x")
                {
                    // Hex digits are read as a 32-bit pattern, so "0xFFFFFFFF" yields -1, while
                    // "0x100000000" overflows and yields null.
                    return (int?)int.Parse(valueString.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                }

                if (valueString.Substring(0, 2) == "0b")
                {
                    // Base-2 conversion also fills the 32 bits directly, so thirty-two ones after
                    // "0b" give -1.
                    return (int?)Convert.ToInt32(valueString.Substring(2), 2);
                }

                // 8 and 9 are not octal numbers. Return null for these values.
                switch (valueString.Substring(0, 2))
                {
                    case "00":
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "07":
                        return (int?)Convert.ToInt32(valueString.Substring(1), 8);
                    case "08":
                    case "09":
                        return null;
                }
                
                // A decimal value outside the int range throws OverflowException and becomes null.
                return (int?)int.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }
        
        /// <summary>
        /// Convert a string into uint or null.Support different literal formats of autosar (hex, binary, decimal and octals)
        /// </summary>
        /// <param name="valueString"></param>
        /// <returns></returns>
        private static uint? UInt32TryParse(string valueString)
        {

            // Uses the same prefix rules and the same null-on-failure behaviour as UInt64TryParse,
            // narrowed to uint.
            try
            {
                if (valueString.Length < 2)
                {
                    return (uint?)uint.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
                }
                if (valueString.Substring(0, 2) == "0x")
                {
                    // Example: "0xFFFFFFFF" gives 4294967295, while "0x100000000" overflows and
                    // yields null.
                    return (uint?)uint.Parse(valueString.Substring(2), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture);
                }

                if (valueString.Substring(0, 2) == "0b")
                {
                    return (uint?)Convert.ToUInt32(valueString.Substring(2), 2);
                }

                // 8 and 9 are not octal numbers. Return null for these values.
                switch (valueString.Substring(0, 2))
                {
                    case "00":
                    case "01":
                    case "02":
                    case "03":
                    case "04":
                    case "05":
                    case "06":
                    case "07":
                        // Example: "010" reads "10" in base 8, which is 8.
                        return (uint?)Convert.ToUInt32(valueString.Substring(1), 8);
                    case "08":
                    case "09":
                        return null;
                }
                
                // A negative decimal such as "-1", or a value above the uint range, throws and
                // becomes null.
                return (uint?)uint.Parse(valueString, NumberStyles.Any, CultureInfo.InvariantCulture);
            }
            catch
            {
                return null;
            }
        }
        


        #region SwDataDefProps
        internal void MIP_TranslateSwDataDefPropsOfPrototype(IVariableDataPrototype srcObj, DDAPI.DataElement destObj)
        {
            // Only a single variant is translated. A missing SwDataDefProps, a null variant list,
            // a variant count other than one, or a null first entry logs a trace and returns
            // without changing destObj.
            if (srcObj.SwDataDefProps == null || srcObj.SwDataDefProps.SwDataDefPropsVariants == null || srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 || srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }
            // The single conditional is handed to every translator below. Most of them receive
            // setter methods of destObj as delegates to call with the translated value.
            ISwDataDefPropsConditional srcObjSwDataDefPropsConditional = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            // The constraint translation receives three setters at once, for the minimum, the
            // maximum and the constraint level, plus destObj itself.
            Translate_DataConstr(destObj, srcObjSwDataDefPropsConditional, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            Translate_SwImplPolicyFromSwDataDefProps(srcObjSwDataDefPropsConditional, destObj);
            Translate_DisplayFormat(srcObjSwDataDefPropsConditional, destObj.SetDisplayFormat);
            Translate_CalibrationAccess(srcObjSwDataDefPropsConditional, destObj.SetCalibrationAccess);
            Translate_StepSize(srcObjSwDataDefPropsConditional, destObj.SetStepSize);
            // This call takes the prototype's ShortName in addition to the conditional and
            // destObj.
            Check_NonExistingCompuMethod(srcObjSwDataDefPropsConditional, srcObj.ShortName, destObj);
            Translate_SwAddrMethodRef(srcObjSwDataDefPropsConditional, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(srcObjSwDataDefPropsConditional, destObj.SetDisplayPresentation);

        }

        #endregion
            }
}
