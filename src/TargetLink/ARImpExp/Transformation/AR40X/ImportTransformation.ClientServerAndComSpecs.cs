namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using torneTec.TargetLink.DDAPI;
    using ApplicationError = torneTec.TargetLink.DDAPI.ApplicationError;
    using ClientComSpec = torneTec.TargetLink.DDAPI.ClientComSpec;
    using PortGroup = torneTec.TargetLink.DDAPI.PortGroup;
    using ServerComSpec = torneTec.TargetLink.DDAPI.ServerComSpec;
    using TransmissionComSpecProps = torneTec.TargetLink.DDAPI.TransmissionComSpecProps;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.DomainClasses.Autosar.Foundation;
    using IDomainClass40X = torneTec.DomainClasses.Autosar.V403.IIdentifiable;
    using ApApplicationError = torneTec.TargetLink.DDAPI.ApApplicationError;
    using ApApplicationErrorSet = torneTec.TargetLink.DDAPI.ApApplicationErrorSet;

    /// <summary>
    /// Default implementation of AUTOSAR 4.0/4.1/4.2 transformation.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Translates the object of type IClientServerOperation (AR) to an object of type Operation (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IClientServerOperation (AR)</param>
        /// <param name="destObj">Object of type Operation (TL)</param>
        internal void AR2DD_ClientServerOperation(
                    IClientServerOperation srcObj,
                    Operation destObj)
        {
            //Translate attributes of the base class GCLObject
            this.TranslateIdentifiable(srcObj, destObj);

            //
            // Translating AR property: FireAndForget to TL property: FireAndForget
            // AR type: Boolean TL type: Bool
            // IsOptional false, HasDefaultValue true
            //
            bool parseResultFromStringToBoolean;
            // An empty or missing FireAndForget string leaves the data dictionary property unset.
            // A string that fails to parse is passed to BooleanTryParse first, which gets the
            // destination object and both property names, and nothing is written.
            if (!string.IsNullOrEmpty(srcObj.FireAndForget) &&
                BooleanTryParse(destObj,
                              "FireAndForget",
                              "FireAndForget",
                              srcObj.FireAndForget,
                              out parseResultFromStringToBoolean))
            {
                // This is reached only when the string was non-empty and parsed as a Boolean.
                destObj.SetFireAndForget(parseResultFromStringToBoolean);
            }

            //
            // Translating AR property: Arguments to TL property: Arguments
            // AR type: 1-n ArgumentDataPrototype target DomainClasses.Autosar.V403.IArgumentDataPrototype
            //
            if (srcObj.Arguments.Count > 0)
            {
                ushort opArgsErrCode = 0;
                // The error code is passed by reference. A non-zero value after this call means
                // the OperationArguments container could not be read, which is taken as the sign
                // that it still has to be created.
                DDObject tlOperArgs = destObj.GetOperationArguments(ref opArgsErrCode);
                if (opArgsErrCode != 0)
                {
                    // The creation call returns its own error code. That code then goes into the
                    // second lookup, so the lookup result reflects the state after creation.
                    opArgsErrCode = destObj.CreateOperationArguments();

                    tlOperArgs = destObj.GetOperationArguments(ref opArgsErrCode);
                }

                // The same argument creation happens whether or not the container already holds
                // OperationArgument children. Each source argument leads to one
                // CreateOperationArgument call against the container handle.
                if (tlOperArgs.GetChildrenByObjectKind(ObjectKindEnum.OperationArgument, ref opArgsErrCode).Count > 0)
                {
                    ushort childErrCode = 0;
                    foreach (IArgumentDataPrototype arArgData in srcObj.Arguments)
                    {
                        OperationArgument tlArgData = null;
                        // CreateOperationArgument may return null for a source argument. That
                        // argument is then skipped without translation and without a message at
                        // this point.
                        tlArgData = this.ImportDemandingServer.CreateOperationArgument(arArgData, tlOperArgs.Handle);
                        if (tlArgData != null)
                        {
                            // Arguments are translated right after creation, in source order. The
                            // order of the created children therefore follows srcObj.Arguments.
                            this.AR2DD_ArgumentDataPrototype(arArgData, tlArgData);
                            ++childErrCode;
                        }
                    }
                }
                else
                {
                    foreach (IArgumentDataPrototype arArgData in srcObj.Arguments)
                    {
                        // This is the same per-argument creation as in the branch above, used when
                        // the container has no OperationArgument children yet.
                        OperationArgument tlArgData = this.ImportDemandingServer.CreateOperationArgument(arArgData, tlOperArgs.Handle);
                        if (tlArgData != null)
                        {
                            this.AR2DD_ArgumentDataPrototype(arArgData, tlArgData);
                        }
                    }
                }
            }

            //
            // Translating AR property: PossibleErrorRefs to TL property: PossibleErrorRefs
            // AR type: 0-n PossibleErrorRef target DomainClasses.Autosar.V403.IApplicationError
            // TL type: Hashed Object Reference
            //
            if (srcObj.PossibleErrorRefs.Count > 0)
            {
                // Counter advances only for references that resolved to a data dictionary
                // ApplicationError. Unresolved references are reported and do not advance it.
                int counter = 1;
                foreach (var arRef in srcObj.PossibleErrorRefs)
                {
                    // A null Target means the AUTOSAR reference could not be resolved inside the
                    // source model. It is reported as an invalid reference using the raw
                    // TargetPath.
                    IApplicationError childArSrcObj = arRef.Target;
                    if (childArSrcObj != null)
                    {
                        // The AUTOSAR element can resolve but still have no data dictionary
                        // counterpart. That case is reported with the same invalid reference
                        // message as an unresolved target.
                        ApplicationError tlChildSrcObj = this.ImportDemandingServer.GetApplicationError(childArSrcObj);
                        if (tlChildSrcObj != null)
                        {
                            if (counter == 1)
                            {
                                // The first resolved reference is written at index 0.
                                destObj.SetPossibleErrorRef(0, tlChildSrcObj.NormalizedPath);
                            }
                            else
                            {
                                // Each later resolved reference is written at the current counter
                                // value.
                                destObj.SetPossibleErrorRef(counter, tlChildSrcObj.NormalizedPath);
                            }

                            // A reference that was written but points outside the current context
                            // is still kept. The only extra effect is a warning naming the
                            // referring object and the path.
                            if (destObj.CheckIfRefIsOutsideContext("PossibleErrorRef", tlChildSrcObj.NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new ImportReferenceOutsideContextWarningMessage(
                                destObj,
                                tlChildSrcObj.NormalizedPath,
                                "PossibleErrorRef",
                                destObj.Name).Submit();
                            }

                            // Counter is incremented only after a successful write and context
                            // check.
                            counter++;
                        }
                        else
                        {
                            // This branch is reached when the AUTOSAR error exists but the data
                            // dictionary has no ApplicationError for it.
                            new ImportInvalidReferenceErrorMessage(destObj, "PossibleErrorRefs", arRef.TargetPath, "ApplicationError", "PossibleErrorRef").Submit();
                        }
                    }
                    else
                    {
                        // This branch is reached when the AUTOSAR reference target itself is
                        // missing.
                        new ImportInvalidReferenceErrorMessage(destObj, "PossibleErrorRefs", arRef.TargetPath, "ApplicationError", "PossibleErrorRef").Submit();
                    }
                }
            }

            //
            // Translating AR property: PossibleApErrorRef to TL property: PossibleApErrorRef
            // AR type: 0-n PossibleApErrorRef target DomainClasses.Autosar.V403.IApApplicationError
            // TL type: Hashed Object Reference
            //
            if(srcObj.PossibleApErrorRefs.Count > 0)
            {
                // This block follows the same counting and indexing rules as PossibleErrorRefs,
                // applied to ApApplicationError references with their own counter.
                int counter = 1;
                foreach (var arRef in srcObj.PossibleApErrorRefs)
                {
                    // A null target means an unresolved reference, which is reported below by its
                    // TargetPath.
                    IApApplicationError childArSrcObj = arRef.Target;
                    if (childArSrcObj != null)
                    {
                        // The data dictionary lookup may return null even for a resolved AUTOSAR
                        // element. That is reported as an invalid reference.
                        ApApplicationError tlChildSrcObj = this.ImportDemandingServer.GetApApplicationError(childArSrcObj);
                        if (tlChildSrcObj != null)
                        {
                            if (counter == 1)
                            {
                                // The first resolved reference goes to index 0.
                                destObj.SetPossibleApErrorRef(0, tlChildSrcObj.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetPossibleApErrorRef(counter, tlChildSrcObj.NormalizedPath);
                            }

                            // An out-of-context reference is kept and only produces a warning.
                            if (destObj.CheckIfRefIsOutsideContext("PossibleApErrorRef", tlChildSrcObj.NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new ImportReferenceOutsideContextWarningMessage(
                                destObj,
                                tlChildSrcObj.NormalizedPath,
                                "PossibleApErrorRef",
                                destObj.Name).Submit();
                            }

                            // Counter moves on only for written references.
                            counter++;
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(destObj, "PossibleApErrorRefs", arRef.TargetPath, "ApApplicationError", "PossibleApErrorRef").Submit();
                        }
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "PossibleApErrorRefs", arRef.TargetPath, "ApApplicationError", "PossibleApErrorRef").Submit();
                    }
                }
            }

            //
            // Translating AR property: PossibleApErrorSetRef to TL property: PossibleApErrorSetRef
            // AR type: 0-n PossibleApErrorSetRef target DomainClasses.Autosar.V403.IApApplicationErrorSet
            // TL type: Hashed Object Reference
            //
            if (srcObj.PossibleApErrorSetRefs.Count > 0)
            {
                // This block follows the same counting and indexing rules as the two reference
                // lists above, applied to ApApplicationErrorSet references.
                int counter = 1;
                foreach (var arRef in srcObj.PossibleApErrorSetRefs)
                {
                    // A null target is reported below as an invalid reference.
                    IApApplicationErrorSet childArSrcObj = arRef.Target;
                    if (childArSrcObj != null)
                    {
                        // A data dictionary lookup that returns null is also reported as an
                        // invalid reference.
                        ApApplicationErrorSet tlChildSrcObj = this.ImportDemandingServer.GetApApplicationErrorSet(childArSrcObj);
                        if (tlChildSrcObj != null)
                        {
                            if (counter == 1)
                            {
                                // The first resolved reference goes to index 0.
                                destObj.SetPossibleApErrorSetRef(0, tlChildSrcObj.NormalizedPath);
                            }
                            else
                            {
                                destObj.SetPossibleApErrorSetRef(counter, tlChildSrcObj.NormalizedPath);
                            }

                            // An out-of-context reference is kept and only produces a warning.
                            if (destObj.CheckIfRefIsOutsideContext("PossibleApErrorSetRef", tlChildSrcObj.NormalizedPath) == ErrorCodes._DD_WARNING_REFERENCE_OUTSIDE_CONTEXT)
                            {
                                new ImportReferenceOutsideContextWarningMessage(
                                    destObj,
                                    tlChildSrcObj.NormalizedPath,
                                    "PossibleApErrorSetRef",
                                    destObj.Name).Submit();
                            }
                            
                            // Counter moves on only for written references.
                            counter++;
                        }
                        else
                        {
                            new ImportInvalidReferenceErrorMessage(destObj, "PossibleApErrorSetRefs", arRef.TargetPath, "ApApplicationErrorSet", "PossibleApErrorSetRef").Submit();
                        }
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "PossibleApErrorSetRefs", arRef.TargetPath, "ApApplicationErrorSet", "PossibleApErrorSetRef").Submit();
                    }
                }
            }

            // Extensions run after all standard properties and references are set. Admin data is
            // translated last.
            MIP_TranslateClientServerOperationExtensions(srcObj, destObj);
            TranslateAdminData((IIdentifiable)srcObj, destObj);
        }


        /// <summary>
        /// Translates the object of type ApplicationError (AR) to an object of type ApplicationError (TL).
        /// </summary>
        /// <param name="srcObj">Object of type ApplicationError (AR)</param>
        /// <param name="destObj">Object of type ApplicationError (TL)</param>
        internal void AR2DD_ApplicationError(
                    IApplicationError srcObj,
                    ApplicationError destObj)
        {
            //Translate attributes of the base class GCLObject
            this.TranslateIdentifiable(srcObj, destObj);

            //
            // Translating AR property: ErrorCode to TL property: ErrorCode
            // AR type: PositiveInteger TL type: Integer
            // IsOptional false, HasDefaultValue false
            //
            int parseResultFromStringToInt;
            // An empty ErrorCode leaves the property unset. A non-numeric value, or one outside
            // the Int32 range, is handled inside Int32TryParse and nothing is written.
            if (!string.IsNullOrEmpty(srcObj.ErrorCode) &&
                Int32TryParse(destObj,
                              "ErrorCode",
                              "ErrorCode",
                              srcObj.ErrorCode,
                              out parseResultFromStringToInt))
            {
                // The value is written only after a successful Int32 parse.
                destObj.SetErrorCode(parseResultFromStringToInt);
            }

            // Admin data is translated after the error code, as the final step.
            this.TranslateAdminData((IIdentifiable)srcObj, destObj);
        }

        /// <summary>
        /// Translates the object of type IArgumentDataPrototype (AR) to an object of type OperationArgument (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IArgumentDataPrototype (AR)</param>
        /// <param name="destObj">Object of type OperationArgument (TL)</param>
        internal void AR2DD_ArgumentDataPrototype(
                    IArgumentDataPrototype srcObj,
                    OperationArgument destObj)
        {
            //Translate attributes of the base class GCLObject
            this.TranslateIdentifiable(srcObj, destObj);

            //
            // Translating AR property: Direction to TL property: Kind
            // AR type: ArgumentDirectionEnum TL type: EnumBase
            // IsOptional false, HasDefaultValue false
            //
            if (srcObj.HasDirection)
                destObj.SetKind(this.arArgumentDirectionEnumDictionary[srcObj.Direction]);

            //
            // Translating AR property: ServerArgumentImplPolicy to TL property: TLServerArgumentImplPolicy
            // AR type: ServerArgumentImplPolicy TL type: EnumBase
            // IsOptional true, HasDefaultValue false
            //
            MIP_TranslateServerArgumentImplPolicy(srcObj, destObj);

            //
            // Translating AR property: DataType to HashedObjectRef to TL property: DataType
            // AR type: ArTypedPerInstanceMemory TL type: HashedObjectRef
            //
            MIP_TranslateDataTypeReference(srcObj, destObj);

            //
            // Translating AR property: SwDataDefProps to TL property: SwDataDefProps
            // AR type: SwDataDefProps TL type: SwDataDefProps
            // IsOptional false, HasDefaultValue false
            //
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);

            //
            // Translating AR ServerArguments with isArray true attribute to an OperationArgument which has one subOperationArgument ("Member0") 
            // for each instance in the defining array.
            // Note that ServerArguments may not appear in ClientServerInterfaces, because the AUTOSAR DomainModel not sufficiently supports this;
            // it may only apprear in ClientServerOperations.
            //
            MIP_ExpandOperationArgumentComponents(srcObj, destObj);

            // Admin data comes after the kind, policy, data type, SwDataDefProps and array
            // expansion steps.
            this.TranslateAdminData((IIdentifiable)srcObj, destObj);
        }

        /// <summary>
        /// Translates the object of type IPortGroup (AR) to an object of type PortGroup (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IPortGroup (AR)</param>
        /// <param name="destObj">Object of type PortGroup (TL)</param>
        internal void AR2DD_PortGroup(
                    IPortGroup srcObj,
                    PortGroup destObj)
        {
            //Translate attributes of the base class GCLObject
            this.TranslateIdentifiable(srcObj, destObj);

            //
            // Tranlating AR property: PortAttributes to TL prop: PortGroup
            //
            MIP_TranslatePortGroupReferences(srcObj, destObj);

            // Admin data comes after the port group references.
            this.TranslateAdminData((IIdentifiable)srcObj, destObj);
        }

        /// <summary>
        /// Translates the object of type IModeSwitchSenderComSpec (AR) to an object of type ModeSenderComSpec (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IModeSwitchSenderComSpec (AR)</param>
        /// <param name="destObj">Object of type ModeSenderComSpec (TL)</param>
        internal void AR2DD_ModeSwitchSenderComSpec(
                    IModeSwitchSenderComSpec srcObj,
                    ModeSenderComSpec destObj)
        {
            // No own attributes besides those of GCLObject (none because IModeSwitchedAck are converted to container)

            //
            // Translating AR property: QueueLength to TL property: QueueLenght
            // AR type: ModeSwitchQueue TL type: UInt 
            // IsOptional false, HasDefaultValue false,
            //
            uint parseResultFromStringToUInt;
            // An empty QueueLength leaves the property unset. A negative value, or one outside the
            // UInt32 range, is not written and is handled inside UInt32TryParse.
            if (!string.IsNullOrEmpty(srcObj.QueueLength) &&
                UInt32TryParse(destObj,
                              "QueueLength",
                              "QueueLength",
                              srcObj.QueueLength,
                              out parseResultFromStringToUInt))
            {
                // The queue length is written only after a successful UInt32 parse.
                destObj.SetQueueLength(parseResultFromStringToUInt);
            }

            //
            // Translating AR property: ModeSwitchedAck to TL subobj: Acknowledgement
            // AR type: ModeSwitchedAckRequest (Subobject) 
            // TL type: Acknowledgement
            //
            if (srcObj.ModeSwitchedAck != null)
            {
                // The Acknowledgement subobject is reused if it exists and created otherwise. The
                // error code returned by the creation call decides whether the lookup that follows
                // is trusted.
                ushort tlAckErrCode = 0;
                Acknowledgement tlAckSubObj = null;
                tlAckSubObj = destObj.GetAcknowledgement(ref tlAckErrCode);
                // Both a non-zero error code and a null result count as missing.
                if (tlAckErrCode != 0 || tlAckSubObj == null)
                {
                    tlAckErrCode = destObj.CreateAcknowledgement();
                    // This re-fetch reads the subobject that was just created.
                    tlAckSubObj = destObj.GetAcknowledgement(ref tlAckErrCode);
                }

                // If creation or re-fetch fails, the ModeSwitchedAck content is dropped without a
                // message.
                if (tlAckErrCode == 0 && tlAckSubObj != null)
                {
                    this.AR2DD_ModeSwitchedAckRequest(srcObj.ModeSwitchedAck, tlAckSubObj);
                }
            }

            //
            // Translating AR property: ModeGroupRef to TL property: ModeElementRef
            // AR type: ModeGroup target DomainClasses.Autosar.V403.IModeDeclarationGroupPrototype
            // TL type: Hashed Object Reference
            //
            if (srcObj.ModeGroupRef.TryGetTarget(
                    out IModeDeclarationGroupPrototype arElement,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ModeElementRef", "ModeGroupRef"))
            {
                // With WhenReferenceInvalid, TryGetTarget submits its own message for invalid
                // references. Reaching this line means the AUTOSAR target was resolved.
                ModeElement tlElement = this.ImportDemandingServer.GetModeElement(arElement);
                if (tlElement != null)
                {
                    // Only the first-level mode element reference is written.
                    destObj.SetModeElementRef(tlElement.NormalizedPath);
                }
                else
                {
                    // This branch is reached when the resolved AUTOSAR mode group has no data
                    // dictionary ModeElement.
                    new ImportInvalidReferenceErrorMessage(destObj, "ModeGroupRef", srcObj.ModeGroupRef.TargetPath, "ModeDeclarationGroupPrototype", "ModeElementRef").Submit();
                }
            }

            // 
            // MIP extension: Translating AR property: EnhancedModeApi (server) to TL property: EnhancedModeApi (ModeSenderComSpec)
            // AR type: EnhancedModeApi TL type: EnhancedModeApiEnum
            // IsOptional true, HasDefaultValue false
            //
            MIP_TranslateEnhanceModeApiSender(srcObj, destObj);
        }

        /// <summary>
        /// Translates the object of type INonqueuedSenderComSpec (AR) to an object of type DataSenderComSpec (TL).
        /// </summary>
        /// <param name="srcObj">Object of type INonqueuedSenderComSpec (AR)</param>
        /// <param name="destObj">Object of type DataSenderComSpec (TL)</param>
        internal void AR2DD_NonqueuedSenderComSpec(
                    INonqueuedSenderComSpec srcObj,
                    DataSenderComSpec destObj)
        {
            // Do nothing: no own attributes besides those of GCLObject (none because IModeSwitchedAck is converted to container)

            //
            // Translating AR property: HandleOutOfRange to TL property: OutOfRangeBehaviour
            // AR type: HandleOutOfRangeEnum TL type: OutOfRangeBehaviourEnum
            // IsOptional false, HasDefaultValue false
            //
            if (srcObj.HasHandleOutOfRange)
            {
                // NONE is mapped by removing OutOfRangeBehaviour rather than setting a value, so
                // the property falls back to the absence of a value.
                if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.NONE)
                {
                    // Deleting the property also clears any value that an earlier import may have
                    // left.
                    destObj.DeleteProperty("OutOfRangeBehaviour");
                }
                else if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.EXTERNAL_REPLACEMENT)
                {
                    // EXTERNAL-REPLACEMENT has no data dictionary equivalent. An error is reported
                    // and the property is left as it was.
                    new ImportValueUnsupportedErrorMessage(destObj, "HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT", "NONE, IGNORE, SATURATE, DEFAULT or INVALID").Submit();
                }
                else
                {
                    // All remaining enum values are mapped through the dictionary. A value missing
                    // from the dictionary throws KeyNotFoundException.
                    destObj.SetOutOfRangeBehaviour(this.arHandleOutOfRangeEnumDictionary[srcObj.HandleOutOfRange]);
                }
            }

            //
            // Translating AR property: EndToEnd to TL property: UseEndToEndProtection
            // AR type: EndToEnd TL type: Boolean
            // IsOptional true, HasDefaultValue false
            //
            bool parseResultFromStringToBool;
            // The optional EndToEnd value is read through null-conditional access. A missing
            // object, a null string or an empty string all leave UseEndToEndProtection unset.
            if (srcObj.UsesEndToEndProtection?.GetValueAsString() != null &&
                !string.IsNullOrEmpty(srcObj.UsesEndToEndProtection.GetValueAsString()) &&
                BooleanTryParse(destObj,
                                     "UseEndToEndProtection",
                                     "UsesEndToEndProtection/Value",
                                     srcObj.UsesEndToEndProtection.GetValueAsString(),
                                     out parseResultFromStringToBool))
            {
                // The value is written only after a successful Boolean parse.
                destObj.SetUseEndToEndProtection(parseResultFromStringToBool);
            }

            //
            // Translating AR property: TransmissionAcknowledge to TL subobj: Acknowledgement
            // AR type: TransmissionAcknowledgementRequest (Subobject) 
            // TL type: Acknowledgement
            //
            if (srcObj.TransmissionAcknowledge != null)
            {
                // This uses the same get-or-create pattern as for the mode switch acknowledgement.
                ushort tlAckErrCode = 0;
                Acknowledgement tlAckSubObj = null;
                tlAckSubObj = destObj.GetAcknowledgement(ref tlAckErrCode);
                if (tlAckErrCode != 0 || tlAckSubObj == null)
                {
                    tlAckErrCode = destObj.CreateAcknowledgement();
                    tlAckSubObj = destObj.GetAcknowledgement(ref tlAckErrCode);
                }

                // If creation fails, the TransmissionAcknowledge content is dropped without a
                // message.
                if (tlAckErrCode == 0 && tlAckSubObj != null)
                {
                    this.AR2DD_TransmissionAcknowledgementRequest(srcObj.TransmissionAcknowledge, tlAckSubObj);
                }
            }

            //
            // Translating AR property: TransmissionProps to TL subobj: TransmissionComSpecProps
            // AR type: TransmissionAcknowledgementRequest (Subobject) 
            // TL type: TransmissionComSpecProps
            //
            if (srcObj.TransmissionProps != null)
            {
                // TransmissionComSpecProps uses the same get-or-create pattern. The error code
                // from the creation call governs the re-fetch.
                ushort tlTransmissionCompSpecPropsErrCode = 0;
                TransmissionComSpecProps tlTransmissionCompSpecPropsSubObj = null;
                tlTransmissionCompSpecPropsSubObj = destObj.GetTransmissionComSpecProps(ref tlTransmissionCompSpecPropsErrCode);
                if (tlTransmissionCompSpecPropsErrCode != 0 || tlTransmissionCompSpecPropsSubObj == null)
                {
                    tlTransmissionCompSpecPropsErrCode = destObj.CreateTransmissionComSpecProps();
                    tlTransmissionCompSpecPropsSubObj = destObj.GetTransmissionComSpecProps(ref tlTransmissionCompSpecPropsErrCode);
                }

                // If creation fails, the TransmissionProps content is dropped without a message.
                if (tlTransmissionCompSpecPropsErrCode == 0 && tlTransmissionCompSpecPropsSubObj != null)
                {
                    this.AR2DD_TransmissionComSpecProps(srcObj.TransmissionProps, tlTransmissionCompSpecPropsSubObj);
                }
            }

            //
            // Translating AR property: DataElementRef to TL property: DataElementRef
            // AR type: DataElemtRef target DomainClasses.Autosar.V403.IVariableDataPrototype
            // TL type: Hashed Object Reference
            //
            if (srcObj.DataElementRef.TryGetTarget(
                    out IVariableDataPrototype arOperation,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "DataElementRef", "DataElementRef"))
            {
                // With WhenTargetMissing, TryGetTarget submits its own message. Reaching this line
                // means the AUTOSAR data element resolved.
                DataElement tlOperation = this.ImportDemandingServer.GetDataElement(arOperation);
                if (tlOperation != null)
                {
                    // The data element reference is stored as the data dictionary object's
                    // normalized path.
                    destObj.SetDataElementRef(tlOperation.NormalizedPath);
                }
                else
                {
                    // This branch is reached when the resolved AUTOSAR element has no data
                    // dictionary DataElement.
                    new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                }
            }

            //
            // Translating AR property: ConstantValueRef to TL property: ConstantValueRef
            // AR type: ConstantValueRef target DomainClasses.Autosar.V403.IModeDeclaration / IValueSpecification
            // TL type: Hashed Object Reference
            //
            MIP_TranslateConstantReference(srcObj, destObj);

            //
            // Translating AR property: NetworkRepresentationProps to TL property: NetworkRepresentationProps
            // AR type: NetworkRepresentationProps TL type: NetworkRepresentationProps
            // IsOptional false, HasDefaultValue false
            //
            MIP_TranslateNetworkRepresentations(srcObj, destObj);

            //
            // MIP extension: No analog in AUTOSAR: TL property ignored, set to default value: PollingPeriod
            // 
            
            //
            // MIP extension: Translating AR property: DataFilter to TL prop: DataFilter
            // AR type: varies TL type: Enum
            // IsOptional true, HasDefaultValue false
            //
            MIP_DataFilter(srcObj, destObj);
        }

        /// <summary>
        /// Translates the object of type IQueuedSenderComSpec (AR) to an object of type EventSenderComSpec (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IQueuedSenderComSpec (AR)</param>
        /// <param name="destObj">Object of type EventSenderComSpec (TL)</param>
        internal void AR2DD_QueuedSenderComSpec(
                    IQueuedSenderComSpec srcObj,
                    EventSenderComSpec destObj)
        {
            // Do nothing: no own attributes besides those of GCLObject (none because IModeSwitchedAck is converted to container)

            //
            // Translating AR property: HandleOutOfRange to TL property: OutOfRangeBehaviour
            // AR type: HandlerangeEnum TL type: OutOfRangeBehaviourEnum
            // IsOptional false, HasDefaultValue false
            //
            if (srcObj.HasHandleOutOfRange)
            {
                // NONE is mapped by removing OutOfRangeBehaviour, as in the nonqueued sender.
                if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.NONE)
                {
                    // Deleting the property also clears any value that an earlier import may have
                    // left.
                    destObj.DeleteProperty("OutOfRangeBehaviour");
                }
                else if (srcObj.HandleOutOfRange == HandleOutOfRangeEnum.EXTERNAL_REPLACEMENT)
                {
                    // EXTERNAL-REPLACEMENT is reported as unsupported and the property is left as
                    // it was.
                    new ImportValueUnsupportedErrorMessage(destObj, "HANDLE-OUT-OF-RANGE", "EXTERNAL-REPLACEMENT", "NONE, IGNORE, SATURATE, DEFAULT or INVALID").Submit();
                }
                else
                {
                    // All remaining enum values go through the dictionary. A value missing from it
                    // throws KeyNotFoundException.
                    destObj.SetOutOfRangeBehaviour(this.arHandleOutOfRangeEnumDictionary[srcObj.HandleOutOfRange]);
                }
            }

            //
            // Translating AR property: EndToEnd to TL property: UseEndToEndProtection
            // AR type: EndToEnd TL type: Boolean
            // IsOptional true, HasDefaultValue false
            //
            bool parseResultFromStringToBool;
            // A missing, null or empty EndToEnd value leaves UseEndToEndProtection unset.
            if (srcObj.UsesEndToEndProtection?.GetValueAsString() != null &&
                !string.IsNullOrEmpty(srcObj.UsesEndToEndProtection.GetValueAsString()) &&
                BooleanTryParse(destObj,
                                     "UseEndToEndProtection",
                                     "UsesEndToEndProtection/Value",
                                     srcObj.UsesEndToEndProtection.GetValueAsString(),
                                     out parseResultFromStringToBool))
            {
                // The value is written only after a successful Boolean parse.
                destObj.SetUseEndToEndProtection(parseResultFromStringToBool);
            }

            //
            // Translating AR property: TransmissionAcknowledge to TL subobj: Acknowledgement
            // AR type: TransmissionAcknowledgementRequest (Subobject) 
            // TL type: Acknowledgement
            //
            if (srcObj.TransmissionAcknowledge != null)
            {
                // This uses the same get-or-create pattern for the Acknowledgement subobject.
                ushort tlAckErrCode = 0;
                Acknowledgement tlAckSubObj = null;
                tlAckSubObj = destObj.GetAcknowledgement(ref tlAckErrCode);
                if (tlAckErrCode != 0 || tlAckSubObj == null)
                {
                    tlAckErrCode = destObj.CreateAcknowledgement();
                    tlAckSubObj = destObj.GetAcknowledgement(ref tlAckErrCode);
                }

                // If creation fails, the acknowledgement content is dropped without a message.
                if (tlAckErrCode == 0 && tlAckSubObj != null)
                {
                    this.AR2DD_TransmissionAcknowledgementRequest(srcObj.TransmissionAcknowledge, tlAckSubObj);
                }
            }

            //
            // Translating AR property: TransmissionProps to TL subobj: TransmissionComSpecProps
            // AR type: TransmissionAcknowledgementRequest (Subobject) 
            // TL type: TransmissionComSpecProps
            //
            if (srcObj.TransmissionProps != null)
            {
                // This uses the same get-or-create pattern for TransmissionComSpecProps.
                ushort tlTransmissionCompSpecPropsErrCode = 0;
                TransmissionComSpecProps tlTransmissionCompSpecPropsSubObj = null;
                tlTransmissionCompSpecPropsSubObj = destObj.GetTransmissionComSpecProps(ref tlTransmissionCompSpecPropsErrCode);
                if (tlTransmissionCompSpecPropsErrCode != 0 || tlTransmissionCompSpecPropsSubObj == null)
                {
                    tlTransmissionCompSpecPropsErrCode = destObj.CreateTransmissionComSpecProps();
                    tlTransmissionCompSpecPropsSubObj = destObj.GetTransmissionComSpecProps(ref tlTransmissionCompSpecPropsErrCode);
                }

                // If creation fails, the transmission properties are dropped without a message.
                if (tlTransmissionCompSpecPropsErrCode == 0 && tlTransmissionCompSpecPropsSubObj != null)
                {
                    this.AR2DD_TransmissionComSpecProps(srcObj.TransmissionProps, tlTransmissionCompSpecPropsSubObj);
                }
            }

            //
            // Translating AR property: DataElementRef to TL property: DataElementRef
            // AR type: DataElemtRef target DomainClasses.Autosar.V403.IVariableDataPrototype
            // TL type: Hashed Object Reference
            //
            if (srcObj.DataElementRef.TryGetTarget(
                    out IVariableDataPrototype arOperation,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "DataElementRef", "DataElementRef"))
            {
                // A missing AUTOSAR target has already been reported by TryGetTarget.
                DataElement tlOperation = this.ImportDemandingServer.GetDataElement(arOperation);
                if (tlOperation != null)
                {
                    // The data element reference is stored as the normalized path.
                    destObj.SetDataElementRef(tlOperation.NormalizedPath);
                }
                else
                {
                    // This branch is reached when the data element resolved in AUTOSAR but has no
                    // data dictionary counterpart.
                    new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                }
            }

            //
            // MIP extension: Translating AR property: NetworkRepresentationProps to TL property: NetworkRepresentationProps
            // AR type: NetworkRepresentationProps TL type: NetworkRepresentationProps
            // IsOptional false, HasDefaultValue false
            //
            MIP_TranslateNetworkRepresentations(srcObj, destObj);

            //
            // MIP extension: No analog in AUTOSAR: TL property ignored, set to default value: PollingPeriod
            // 
        }

        /// <summary>
        /// Translates the object of type IServerComSpec (AR) to an object of type ServerComSpec (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IServerComSpec (AR)</param>
        /// <param name="destObj">Object of type ServerComSpec (TL)</param>
        internal void AR2DD_ServerComSpec(
                    IServerComSpec srcObj,
                    ServerComSpec destObj)
        {
            // No own attributes besides those of GCLObject (none because IModeSwitchedAck are converted to container)

            //
            // Translating AR property: QueueLength to TL property: QueueLenght
            // AR type: ModeSwitchQueue TL type: UInt 
            // IsOptional false, HasDefaultValue false,
            //
            uint parseResultFromStringToUInt;
            // An empty QueueLength leaves the property unset. Unparseable or out-of-range values
            // are not written.
            if (!string.IsNullOrEmpty(srcObj.QueueLength) &&
                UInt32TryParse(destObj,
                              "QueueLength",
                              "QueueLength",
                              srcObj.QueueLength,
                              out parseResultFromStringToUInt))
            {
                // The queue length is written only after a successful UInt32 parse.
                destObj.SetQueueLength(parseResultFromStringToUInt);
            }

            //
            // Translating AR property: OperationRef to TL property: OperationRef
            // AR type: OperationRef target DomainClasses.Autosar.V403.IClientServerOperation
            // TL type: Hashed Object Reference
            //
            if (srcObj.OperationRef.TryGetTarget(
                    out IClientServerOperation arOperation,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "OperationRef", "OperationRef"))
            {
                // A missing AUTOSAR operation has already been reported by TryGetTarget with
                // WhenTargetMissing.
                Operation tlOperation = this.ImportDemandingServer.GetOperation(arOperation);
                if (tlOperation != null)
                {
                    // The operation reference is stored as the normalized path.
                    destObj.SetOperationRef(tlOperation.NormalizedPath);
                }
                else
                {
                    // This branch is reached when the AUTOSAR operation resolved but has no data
                    // dictionary Operation.
                    new ImportInvalidReferenceErrorMessage(destObj, "OperationRef", srcObj.OperationRef.TargetPath, "ClientServerOperation", "OperationRef").Submit();
                }
            }

            //
            // MIP Extension: Translating AR property: TransformationComSpec to TL property: TransformationComSpec
            // AR type: TransformationComSpec TL type: TransformationComSpec
            // IsOptional false, HasDefaultValue false
            //
            MIP_TranslateTransformationComSpec(srcObj, destObj);

            //
            // MIP extension: No analog in AUTOSAR: TL property ignored, set to default value: PollingPeriod
            // 

            //
            // MIP extension: No analog in AUTOSAR: TL property ignored, set to default value: DataFilter
            // 
        }

        /// <summary>
        /// Translates the object of type IClientComSpec (AR) to an object of type ClientComSpec (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IClientComSpec (AR)</param>
        /// <param name="destObj">Object of type ClientComSpec (TL)</param>
        internal void AR2DD_ClientComSpec(
                    IClientComSpec srcObj,
                    ClientComSpec destObj)
        {
            // No own attributes besides those of GCLObject (none because IModeSwitchedAck are converted to container)

            //
            // Translating AR property: EndToEndCallResponseTimeout to TL property: EndToEndCallResponseTimeout
            // AR type: Float (empty means none) TL type: Double 
            // IsOptional true, HasDefaultValue false,
            //
            double parseResultFromStringToDouble;
            // HasEndToEndCallResponseTimeout guards the parse. When it is false, the timeout stays
            // unset. Unparseable text is not written.
            if (srcObj.HasEndToEndCallResponseTimeout &&
                DoubleTryParse(destObj,
                              "EndToEndCallResponseTimeout",
                              "EndToEndCallResponseTimeout",
                              srcObj.EndToEndCallResponseTimeout,
                              out parseResultFromStringToDouble))
            {
                // The timeout is written only after a successful Double parse.
                destObj.SetEndToEndCallResponseTimeout(parseResultFromStringToDouble);
            }

            //
            // Translating AR property: OperationRef to TL property: OperationRef
            // AR type: OperationRef target DomainClasses.Autosar.V403.IClientServerOperation
            // TL type: Hashed Object Reference
            //
            if (srcObj.OperationRef.TryGetTarget(
                    out IClientServerOperation arOperation,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "OperationRef", "OperationRef"))
            {
                // A missing AUTOSAR operation has already been reported by TryGetTarget.
                Operation tlOperation = this.ImportDemandingServer.GetOperation(arOperation);
                if (tlOperation != null)
                {
                    // The operation reference is stored as the normalized path.
                    destObj.SetOperationRef(tlOperation.NormalizedPath);
                }
                else
                {
                    // This branch is reached when the AUTOSAR operation resolved but has no data
                    // dictionary Operation.
                    new ImportInvalidReferenceErrorMessage(destObj, "OperationRef", srcObj.OperationRef.TargetPath, "ClientServerOperation", "OperationRef").Submit();
                }
            }

            //
            // MIP extension: No analog in AUTOSAR: TL property ignored, set to default value: NameMapping
            // 

            //
            // MIP Extension: Translating AR property: TransformationComSpec to TL property: TransformationComSpec
            // AR type: TransformationComSpec TL type: TransformationComSpec 
            // IsOptional false, HasDefaultValue false
            //
            this.MIP_TranslateTransformationComSpec(srcObj, destObj);

            //
            // MIP extension: No analog in AUTOSAR: TL property ignored, set to default value: MappedToRunnablesInVenController
            // 

            //
            // MIP extension: No analog in AUTOSAR: TL property ignored, set to default value: PollingPeriod
            // 
        }

        /// <summary>
        /// Translates the object of type IModeSwitchReceiverComSpec (AR) to an object of type ModeReceiverComSpec (TL).
        /// </summary>
        /// <param name="srcObj">Object of type IModeSwitchReceiverComSpec (AR)</param>
        /// <param name="destObj">Object of type ModeReceiverComSpec (TL)</param>
        internal void AR2DD_ModeSwitchReceiverComSpec(
                    IModeSwitchReceiverComSpec srcObj,
                    ModeReceiverComSpec destObj)
        {
            //
            // Translating AR property: SupportsAsynchronousModeSwitch to TL property: SupportsAsynchronousModeSwitch
            // AR type: Boolean TL type: Bool
            // IsOptional false, HasDefaultValue true
            //
            bool parseResultFromStringToBoolean;
            // An empty string leaves SupportsAsynchronousModeSwitch unset. Text that is not a
            // Boolean is not written.
            if (!string.IsNullOrEmpty(srcObj.SupportsAsynchronousModeSwitch) &&
                BooleanTryParse(destObj,
                              "SupportsAsynchronousModeSwitch",
                              "SupportsAsynchronousModeSwitch",
                              srcObj.SupportsAsynchronousModeSwitch,
                              out parseResultFromStringToBoolean))
            {
                // The value is written only after a successful Boolean parse.
                destObj.SetSupportsAsynchronousModeSwitch(parseResultFromStringToBoolean);
            }

            //
            // Translating AR property: ModeGropRef to ModeElementRef
            // AR type: ModeGroupRef target DomainClasses.Autosar.V403.IModeDeclarationGroupPrototype
            // TL type: Hashed Object Reference
            //
            if (srcObj.ModeGroupRef.TryGetTarget(
                    out IModeDeclarationGroupPrototype arElement,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ModeElementRef", "ModeGroupRef"))
            {
                // With WhenReferenceInvalid, invalid references were already reported by
                // TryGetTarget.
                ModeElement tlElement = this.ImportDemandingServer.GetModeElement(arElement);
                if (tlElement != null)
                {
                    // The mode element reference is stored as the normalized path.
                    destObj.SetModeElementRef(tlElement.NormalizedPath);
                }
                else
                {
                    // This branch is reached when the resolved mode group has no data dictionary
                    // ModeElement.
                    new ImportInvalidReferenceErrorMessage(destObj, "ModeGroupRef", srcObj.ModeGroupRef.TargetPath, "ModeDeclarationGroupPrototype", "ModeElementRef").Submit();
                }
            }

            //
            // {MIP Extensions} Translating AR property: EnhancedModeApi (server) to TL property: EnhancedModeApi (ModeSenderComSpec)
            // AR type: EnhancedModeApi TL type: EnhancedModeApiEnum
            // IsOptional true, HasDefaultValue false
            //
            MIP_TranslateEnhanceModeApiReceiver(srcObj, destObj);
        }
    }
}
