/*
 * Translates one AUTOSAR variable access into one of five DDAPI access objects: NV data read and
 * write accesses, data receive and send points, and NV data receive points. Each
 * AR2DD_VariableAccess overload runs the same order of steps: identity, the optional return value
 * provision, the data element reference, then the port references, and finally admin data. The
 * data and receive/send points also get a communication scope step before admin data. Every
 * reference is resolved in two hops: TryGetTarget yields the AUTOSAR prototype, then
 * ImportDemandingServer yields the matching DDAPI object, whose NormalizedPath is stored on
 * destObj. When a hop fails, that ref stays unset and the method carries on with its later steps.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using AR = torneTec.DomainClasses.Autosar.V403;

    /// <summary>
    /// Imports a model based on V4 of the AUTOSAR standard.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Fills an NV data read access. On the port side it accepts either a receiver (R) port or
        /// a combined PR port, and each kind goes to its own ref setter on destObj.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, DDAPI.NvDataReadAccess destObj)
        {
            // Identity is copied before anything else. The missing-element message below takes
            // destObj.Name, so it carries whatever name destObj has at this point.
            TranslateIdentifiable(srcObj, destObj);

            // hasReturnValueProvision
            if (srcObj.HasReturnValueProvision)
            {
                // The source enumerator is used directly as a key into
                // arRteApiReturnValueProvisionEnumDictionary. Every value that can occur with
                // HasReturnValueProvision set therefore needs an entry there. When the flag is
                // false, destObj keeps its own provision setting.
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            // nvDataElementRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref)
            {
                IVariableDataPrototype dataPrototype;
                // First hop, to the prototype. This call passes WhenTargetMissing and names the
                // source property, whereas the port lookups below pass WhenReferenceInvalid and an
                // empty string. When it returns false, no message is raised here and
                // NvDataElementRef stays unset.
                if (srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef
                    .TryGetTarget<IVariableDataPrototype>(
                    out dataPrototype,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj, "NvDataElementRef", "TargetDataPrototypeRef"))
                {
                    // Second hop, to the DDAPI object. The NV variant of the lookup is used here;
                    // the plain data receive and send points use GetDataElement instead.
                    var nvDataElement = this.ImportDemandingServer.GetNvDataElement(dataPrototype);

                    if (null != nvDataElement)
                    {
                        destObj.SetNvDataElementRef(nvDataElement.NormalizedPath);
                    }
                    else
                    {
                        // The prototype resolved but has no DDAPI counterpart. The message records
                        // destObj, the source property path, the unresolved target path, the
                        // expected AUTOSAR type and the DDAPI property that stays empty.
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "NvDataElementRef");
                        message.Submit();
                    }
                }
            }
            else
            {
                // Reached when AccessedVariable or its AutosarVariableIref is null. The message
                // names the runtime type of srcObj. Both port branches below test the same two
                // nulls and are skipped without a further message, so this one message covers the
                // whole missing reference.
                var message = new ImportMissingAutosarElementErrorMessage(destObj, (srcObj as IIdentifiable).GetType().Name, destObj.Name, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef");
                message.Submit();
            }

            // nvReceiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
            {
                // This branch runs only when the reference points at an R port. A reference of
                // another kind sets no NvReceiverPortRef and raises no message here.
                IRPortPrototype rPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IRPortPrototype>(
                       out rPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "NvReceiverPortRef", ""))
                {
                    // The receiver port comes from the typed IRPortPrototype result of the
                    // TryGetTarget call above. When that call fails, this lookup is never reached.
                    var nvReceiverPort = this.ImportDemandingServer.GetNvReceiverPort(rPortPrototype);

                    if (null != nvReceiverPort)
                    {
                        destObj.SetNvReceiverPortRef(nvReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        // The prototype exists, but no NV receiver port corresponds to it.
                        // NvReceiverPortRef stays unset and the method goes on to the PR branch
                        // and admin data.
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "RPortPrototype", "NvReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // nvSenderReceiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
            {
                // A PR port needs this separate branch because the cast target is IPrPortPrototype
                // and the result goes to NvSenderReceiverPortRef instead of NvReceiverPortRef.
                IPrPortPrototype prPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IPrPortPrototype>(
                       out prPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "NvSenderReceiverPortRef", ""))
                {
                    // This lookup is shared with the write access overload, so a PR port ends up
                    // in the same kind of DDAPI object whichever direction it is accessed from.
                    var nvSenderReceiverPort = this.ImportDemandingServer.GetNvSenderReceiverPort(prPortPrototype);

                    if (null != nvSenderReceiverPort)
                    {
                        destObj.SetNvSenderReceiverPortRef(nvSenderReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "NvSenderReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // Admin data is translated last, after all references, whether or not any of the
            // lookups above succeeded.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills an NV data write access. It mirrors the read overload, except that the port side
        /// accepts a provider (P) port or a PR port. An R port reference matches neither branch and
        /// leaves both port refs unset.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, DDAPI.NvDataWriteAccess destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // hasReturnValueProvision
            if (srcObj.HasReturnValueProvision)
            {
                // This uses the same dictionary mapping as the read access, so the read and write
                // sides share one translation of return value provisions.
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            // nvDataElementRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref)
            {
                IVariableDataPrototype dataPrototype;
                // The data element hop is the same as for reads: a VariableDataPrototype is
                // resolved and mapped through GetNvDataElement.
                if (srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef
                    .TryGetTarget<IVariableDataPrototype>(
                    out dataPrototype,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj, "NvDataElementRef", "TargetDataPrototypeRef"))
                {
                    var nvDataElement = this.ImportDemandingServer.GetNvDataElement(dataPrototype);

                    if (null != nvDataElement)
                    {
                        destObj.SetNvDataElementRef(nvDataElement.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "NvDataElementRef");
                        message.Submit();
                    }
                }
            }
            else
            {
                // This is the only message for a missing accessed variable. The P and PR port
                // checks below fail on the same nulls and stay silent.
                var message = new ImportMissingAutosarElementErrorMessage(destObj, (srcObj as IIdentifiable).GetType().Name, destObj.Name, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef");
                message.Submit();
            }

            // nvSenderPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
            {
                // This branch is entered only for a P port. A PR port is handled by the branch
                // after it, so each port reference fills at most one of NvSenderPortRef and
                // NvSenderReceiverPortRef.
                IPPortPrototype pPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IPPortPrototype>(
                       out pPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "NvSenderPortRef", ""))
                {
                    // GetNvSenderPort receives the typed P port prototype resolved just above, and
                    // a null result means no NV sender port is known for it.
                    var nvSenderPort = this.ImportDemandingServer.GetNvSenderPort(pPortPrototype);

                    if (null != nvSenderPort)
                    {
                        destObj.SetNvSenderPortRef(nvSenderPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PPortPrototype", "NvSenderPortRef");
                        message.Submit();
                    }
                }
            }

            // nvSenderReceiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
            {
                // This block is the same as the read overload's PR branch, down to the
                // GetNvSenderReceiverPort lookup and the NvSenderReceiverPortRef setter.
                IPrPortPrototype prPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IPrPortPrototype>(
                       out prPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "NvSenderReceiverPortRef", ""))
                {
                    var nvSenderReceiverPort = this.ImportDemandingServer.GetNvSenderReceiverPort(prPortPrototype);

                    if (null != nvSenderReceiverPort)
                    {
                        destObj.SetNvSenderReceiverPortRef(nvSenderReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "NvSenderReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // Admin data is translated last, as in every overload of this file.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills a data receive point. The steps are those of the NV read access, but the lookups
        /// go to the plain data element, receiver port and sender-receiver port, and a
        /// communication scope step runs before admin data.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, DDAPI.DataReceivePoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // hasReturnValueProvision
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            // dataElementRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref)
            {
                // The prototype type is the same as in the NV overloads, so only the
                // ImportDemandingServer lookup decides whether a plain or an NV data element is
                // referenced.
                IVariableDataPrototype dataPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef
                    .TryGetTarget<IVariableDataPrototype>(
                    out dataPrototype,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj, "DataElementRef", "TargetDataPrototypeRef"))
                {
                    // GetDataElement, not GetNvDataElement, is used here. A data prototype known
                    // only as an NV data element returns null and triggers the invalid-reference
                    // message below.
                    var dataElement = this.ImportDemandingServer.GetDataElement(dataPrototype);

                    if (null != dataElement)
                    {
                        destObj.SetDataElementRef(dataElement.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "DataElementRef");
                        message.Submit();
                    }
                }
            }
            else
            {
                // The message is raised with the path of the data prototype ref even though the
                // null may lie one level higher, at AccessedVariable.
                var message = new ImportMissingAutosarElementErrorMessage(destObj, (srcObj as IIdentifiable).GetType().Name, destObj.Name, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef");
                message.Submit();
            }

            // receiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
            {
                // Only R port references take this branch. Their result goes to ReceiverPortRef.
                IRPortPrototype rPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IRPortPrototype>(
                       out rPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "ReceiverPortRef", ""))
                {
                    // The receiver port is looked up from the resolved R port prototype. A null
                    // result leaves ReceiverPortRef unset and submits the message below.
                    var receiverPort = this.ImportDemandingServer.GetReceiverPort(rPortPrototype);

                    if (null != receiverPort)
                    {
                        destObj.SetReceiverPortRef(receiverPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "RPortPrototype", "ReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // senderReceiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
            {
                // For a PR port, the sender-receiver port lookup is shared with the data send
                // point, so both points reference the same kind of DDAPI port.
                IPrPortPrototype prPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IPrPortPrototype>(
                       out prPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "SenderReceiverPortRef", ""))
                {
                    var senderReceiverPort = this.ImportDemandingServer.GetSenderReceiverPort(prPortPrototype);

                    if (null != senderReceiverPort)
                    {
                        destObj.SetSenderReceiverPortRef(senderReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "SenderReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // MetaInformation_PortDataAccess
            MIP_TranslateCommunicationScope(srcObj, destObj);

            // The communication scope is translated just before this call, from the same srcObj.
            // Admin data still comes last.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills a data send point. Example: an access whose reference targets a PR port sets
        /// DataElementRef from GetDataElement. The P port branch is skipped because Dest is
        /// PR_PORT_PROTOTYPE. The PR branch then resolves IPrPortPrototype and stores the
        /// NormalizedPath of GetSenderReceiverPort as SenderReceiverPortRef.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, DDAPI.DataSendPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // hasReturnValueProvision
            if (srcObj.HasReturnValueProvision)
            {
                // When HasReturnValueProvision is false, no provision is written, so destObj keeps
                // whatever it held before this call.
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            // dataElementRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref)
            {
                IVariableDataPrototype dataPrototype;
                // The data element resolution is the same as for the receive point. Its failure
                // does not stop the port branches, which test only for nulls and the port kind.
                if (srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef
                    .TryGetTarget<IVariableDataPrototype>(
                    out dataPrototype,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj, "DataElementRef", "TargetDataPrototypeRef"))
                {
                    var dataElement = this.ImportDemandingServer.GetDataElement(dataPrototype);

                    if (null != dataElement)
                    {
                        destObj.SetDataElementRef(dataElement.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "DataElementRef");
                        message.Submit();
                    }
                }
            }
            else
            {
                // The missing-element message is built from destObj and destObj.Name after
                // TranslateIdentifiable has run.
                var message = new ImportMissingAutosarElementErrorMessage(destObj, (srcObj as IIdentifiable).GetType().Name, destObj.Name, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef");
                message.Submit();
            }

            // senderPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
            {
                // Only P port references reach this branch. An R port reference on a send point
                // matches neither port branch and raises no message.
                IPPortPrototype pPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IPPortPrototype>(
                       out pPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "SenderPortRef", ""))
                {
                    // GetSenderPort is the plain counterpart of GetNvSenderPort, which the NV
                    // write access uses for the same kind of P port prototype.
                    var senderPort = this.ImportDemandingServer.GetSenderPort(pPortPrototype);

                    if (null != senderPort)
                    {
                        destObj.SetSenderPortRef(senderPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PPortPrototype", "SenderPortRef");
                        message.Submit();
                    }
                }
            }

            // senderReceiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
            {
                IPrPortPrototype prPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IPrPortPrototype>(
                       out prPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "SenderReceiverPortRef", ""))
                {
                    // A null result means the PR port has no sender-receiver port counterpart, and
                    // SenderReceiverPortRef stays unset.
                    var senderReceiverPort = this.ImportDemandingServer.GetSenderReceiverPort(prPortPrototype);

                    if (null != senderReceiverPort)
                    {
                        destObj.SetSenderReceiverPortRef(senderReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "SenderReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // MetaInformation_PortDataAccess
            MIP_TranslateCommunicationScope(srcObj, destObj);

            // Admin data is translated after the communication scope, the same order as in the
            // receive point.
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills an NV data receive point. Its references are the same as those of the NV data read
        /// access: an NV data element plus an R or PR port. Like the plain data points, it adds a
        /// communication scope step.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, DDAPI.NvDataReceivePoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // hasReturnValueProvision
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            // nvDataElementRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref)
            {
                IVariableDataPrototype dataPrototype;
                // The NV data element is resolved the same way as for the read access, with
                // WhenTargetMissing and the TargetDataPrototypeRef property name.
                if (srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef
                    .TryGetTarget<IVariableDataPrototype>(
                    out dataPrototype,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj, "NvDataElementRef", "TargetDataPrototypeRef"))
                {
                    var nvDataElement = this.ImportDemandingServer.GetNvDataElement(dataPrototype);

                    if (null != nvDataElement)
                    {
                        destObj.SetNvDataElementRef(nvDataElement.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "NvDataElementRef");
                        message.Submit();
                    }
                }
            }
            else
            {
                // A null accessed variable or instance ref yields this single message. The two
                // port branches below then do nothing.
                var message = new ImportMissingAutosarElementErrorMessage(destObj, (srcObj as IIdentifiable).GetType().Name, destObj.Name, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef");
                message.Submit();
            }

            // nvReceiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
            {
                // The R port case gives NvReceiverPortRef through GetNvReceiverPort, the same pair
                // of calls as in the read access.
                IRPortPrototype rPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IRPortPrototype>(
                       out rPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "NvReceiverPortRef", ""))
                {
                    var nvReceiverPort = this.ImportDemandingServer.GetNvReceiverPort(rPortPrototype);

                    if (null != nvReceiverPort)
                    {
                        destObj.SetNvReceiverPortRef(nvReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "RPortPrototype", "NvReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // nvSenderReceiverPortRef (Composite)
            if (null != srcObj.AccessedVariable && null != srcObj.AccessedVariable.AutosarVariableIref && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
            {
                // The PR port case gives NvSenderReceiverPortRef. It can run only when the R
                // branch above did not match.
                IPrPortPrototype prPortPrototype;
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef
                       .TryGetTarget<IPrPortPrototype>(
                       out prPortPrototype,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                       destObj, "NvSenderReceiverPortRef", ""))
                {
                    var nvSenderReceiverPort = this.ImportDemandingServer.GetNvSenderReceiverPort(prPortPrototype);

                    if (null != nvSenderReceiverPort)
                    {
                        destObj.SetNvSenderReceiverPortRef(nvSenderReceiverPort.NormalizedPath);
                    }
                    else
                    {
                        var message = new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "NvSenderReceiverPortRef");
                        message.Submit();
                    }
                }
            }

            // The communication scope is translated after all references have been attempted,
            // including those that failed with a message.
            MIP_TranslateCommunicationScope(srcObj, destObj);
            // Admin data closes the translation, here as in the other four overloads.
            TranslateAdminData(srcObj, destObj);
        }
    }
}
