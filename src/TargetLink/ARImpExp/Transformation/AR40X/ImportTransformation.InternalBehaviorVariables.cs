namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using System.Linq;
    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Messages;
    using torneTec.TargetLink.DDAPI;

    /// <summary>
    /// Import Transformation from AUTOSAR object to description data.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Translates the arguments of the ASWC API option. [AR4.2/AR4.5]
        /// </summary>
        /// <param name="autosarPortApiOption">The AUTOSAR port API option.</param>
        /// <param name="dsddServerPort">The DSDD server port.</param>
        private void TranslatePortApiOptionsImportPortDefinedArguments(IPortApiOption autosarPortApiOption, ServerPort dsddServerPort)
        {
            ushort counter = 0;
            // With no argument values the container is never created, so ports without arguments
            // leave no empty PortDefinedArguments element behind.
            if (autosarPortApiOption.PortArgValues.Count == 0)
            {
                return;
            }

            // The container is created once per port, before any argument is added. It is created
            // even if every entry later turns out to have neither a value nor a type.
            dsddServerPort.CreatePortDefinedArguments();
            foreach (var argValue in autosarPortApiOption.PortArgValues)
            {
                bool valueAvailable = false;
                bool typeAvailable = false;
                double value = default;
                torneTec.TargetLink.DDAPI.Typedef dsddType = null;

                if (argValue.Value != null)
                {
                    if (argValue.Value is INumericalValueSpecification valSpec && valSpec.Value != null)
                    {
                        // The parse result goes into value only when it succeeds. If it fails, the
                        // argument can still be created if its type resolves.
                        if (DoubleTryParse(null, "Value", "VALUE", valSpec.Value.GetValueAsString(), out value, false))
                        {
                            valueAvailable = true;
                        }
                    }
                    else if (argValue.Value is IConstantReference conRef && conRef.ConstantRef != null && conRef.ConstantRef.Target != null && conRef.ConstantRef.Target.ValueSpec != null)
                    {
                        // Only a constant whose ValueSpec is numerical yields a value; a constant
                        // with any other specification kind leaves valueAvailable false without a
                        // message.
                        var constSpec = conRef.ConstantRef.Target.ValueSpec as INumericalValueSpecification;
                        if (constSpec != null && constSpec.Value != null && DoubleTryParse(null, "Value", "VALUE", constSpec.Value.GetValueAsString(), out value, false))
                        {
                            valueAvailable = true;
                        }
                    }
                }

                if (argValue.ValueTypeTref != null && argValue.ValueTypeTref.Target is IImplementationDataType implType)
                {
                    dsddType = this.ImportDemandingServer.GetTypedef(implType);
                    if (dsddType != null)
                    {
                        typeAvailable = true;
                    }
                }

                // An argument is added when either the value or the type could be resolved, so an
                // entry with a numeric value and an unknown type still gets created. An entry with
                // neither is skipped silently.
                if (valueAvailable | typeAvailable)
                {
                    // AddPortDefinedArgument reports its status through counter, and value and
                    // type are written only when it comes back as 0. A failed add leaves the
                    // argument without value or type, and the loop still goes on to the next
                    // entry.
                    PortDefinedArgument dsddPortDefinedArgument = dsddServerPort.AddPortDefinedArgument(ref counter);
                    if (counter == 0)
                    {
                        if (valueAvailable)
                        {
                            dsddPortDefinedArgument.SetValue(value);
                        }

                        if (typeAvailable)
                        {
                            dsddPortDefinedArgument.SetType(dsddType.NormalizedPath);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Transforms the attribute calibrationAccess of a MODE-DECLARATION-GROUP-PROTOTYPE. [AR4.2/AR4.5]
        /// </summary>
        /// <param name="srcObj">Source mode declaration group prototype object from Autosar.</param>
        /// <param name="destObj">Destination mode element object of DSDD database.</param>
        private void MIP_TranslateModeDeclarationPrototypeCalibrationAccess(IModeDeclarationGroupPrototype srcObj, ModeElement destObj)
        {
            // When the attribute is absent, the destination's calibration access is left untouched
            // rather than set to a default.
            if (!srcObj.HasSwCalibrationAccess)
            {
                return;
            }

            switch (srcObj.SwCalibrationAccess)
            {
                case SwCalibrationAccessEnum.READ_ONLY:
                    destObj.SetCalibrationAccess(CalibrationAccessEnum.CALIBRATION_ACCESS_READ_ONLY);
                    break;

                case SwCalibrationAccessEnum.READ_WRITE:
                    destObj.SetCalibrationAccess(CalibrationAccessEnum.CALIBRATION_ACCESS_READ_WRITE);
                    break;

                // Any access kind other than READ_WRITE, including NOT_ACCESSIBLE, maps to
                // read-only.
                default:
                    destObj.SetCalibrationAccess(CalibrationAccessEnum.CALIBRATION_ACCESS_READ_ONLY);
                    break;
            }
        }

        /// <summary>
        /// Transforms the an AUTOSAR PerInstanceMemory item to an DSDD Variable object. [R4.2]
        /// </summary>
        /// <param name="srcObj">Source SwcInternalBehavior object of an AUTOSAR.</param>
        /// <param name="destObj">Destination SoftwareComponent object of DSDD database.</param>
        internal void MIP_TranslateTPIM(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            if (srcObj.ArTypedPerInstanceMemorys.Count > 0)
            {
                this.TranslateVariableCollectionForInternalBehavior(destObj, srcObj.ArTypedPerInstanceMemorys, IBVariableKind.TPIM);
            }
        }

        /// <summary>
        /// Transforms the an AUTOSAR PerInstanceMemory item to an DSDD Variable object. [R4.2]
        /// </summary>
        /// <param name="srcObj">Source SwcInternalBehavior object of an AUTOSAR.</param>
        /// <param name="destObj">Destination SoftwareComponent object of DSDD database.</param>
        internal void MIP_TranslatePIM(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            if (srcObj.PerInstanceMemorys.Count > 0)
            {
                // Untyped per-instance memories are only reported as unsupported. Nothing is
                // created for them.
                new ImportUnsupportedAutosarObject("PER-INSTANCE-MEMORY").Submit();
            }
        }

        /// <summary>
        /// Translates the SWCs shared parameter to DD VariableGroup object. [AR4.0 - AR4.3]
        /// </summary>
        /// <param name="srcObj">Source SwcInternalBehavior object of an AUTOSAR.</param>
        /// <param name="destObj">Destination SoftwareComponent object of DSDD database.</param>
        internal void MIP_TranslateSHC(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            if (srcObj.SharedParameters.Count > 0)
            {
                this.TranslateParameterCollectionForInternalBehavior(destObj, srcObj.SharedParameters, IBVariableKind.SHC);
            }
        }

        /// <summary>
        /// Translates the SWCs per instance parameter to DD VariableGroup object. [AR4.0 - AR4.3]
        /// </summary>
        /// <param name="srcObj">Source SwcInternalBehavior object of an AUTOSAR.</param>
        /// <param name="destObj">Destination SoftwareComponent object of DSDD database.</param>
        internal void MIP_TranslatePIC(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            if (srcObj.PerInstanceParameters.Count > 0)
            {
                this.TranslateParameterCollectionForInternalBehavior(destObj, srcObj.PerInstanceParameters, IBVariableKind.PIC);
            }
        }

        /// <summary>
        /// Translates source AUTOSAR ConstantMemory (downcasted into IParameterDataPrototype) items to a new DSDD VariableGroup <see cref="IBVariableKind.ConstantM"/>.
        /// </summary>
        /// <param name="srcObj">Source SwcInternalBehavior object of an AUTOSAR.</param>
        /// <param name="destObj">Destination SoftwareComponent object of DSDD database.</param>
        internal void MIP_Translate_ConstantMemories(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            if (srcObj.ConstantMemorys.Count > 0)
            {
                this.TranslateParameterCollectionForInternalBehavior(destObj, srcObj.ConstantMemorys, IBVariableKind.ConstantM);
            }
        }

        /// <summary>
        /// Translates source AUTOSAR StaticMemory (IVariableDataPrototype) items to a new DSDD VariableGroup <see cref="IBVariableKind.SaticM"/>.
        /// </summary>
        /// <param name="srcObj">Source SwcInternalBehavior object of an AUTOSAR.</param>
        /// <param name="destObj">Destination SoftwareComponent object of DSDD database.</param>
        internal void MIP_Translate_StaticMemories(ISwcInternalBehavior srcObj, SoftwareComponent destObj)
        {
            if (srcObj.StaticMemorys.Count > 0)
            {
                this.TranslateVariableCollectionForInternalBehavior(destObj, srcObj.StaticMemorys, IBVariableKind.SaticM);
            }
        }

        /// <summary>
        /// Sets the RTE event kind based on the source object. [AR4.2/AR4.5]
        /// </summary>
        /// <param name="srcObj">Source RTE event object.</param>
        /// <param name="destObj">Destination splitted RTE event object.</param>
        internal void MIP_SetEventKind(IRteEvent srcObj, RteEvent destObj)
        {
            // The first matching interface wins, so an object implementing several event
            // interfaces gets the kind of the earliest test in this chain.
            if (srcObj is ITimingEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.TIMING_EVENT);
            }
            else if (srcObj is IDataReceivedEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.DATA_RECEIVED_EVENT);
            }
            else if (srcObj is IDataSendCompletedEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.DATA_SEND_COMPLETED_EVENT);
            }
            else if (srcObj is IOperationInvokedEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.OPERATION_INVOKED_EVENT);
            }
            else if (srcObj is IAsynchronousServerCallReturnsEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.ASYNCHRONOUS_SERVER_CALL_RETURNS_EVENT);
            }
            else if (srcObj is ISwcModeSwitchEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.SWC_MODESWITCH_EVENT);
            }
            else if (srcObj is IDataReceiveErrorEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.DATA_RECEIVE_ERROR_EVENT);
            }
            else if (srcObj is IModeSwitchedAckEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.MODE_SWITCHED_ACK_EVENT);
            }
            else if (srcObj is IDataWriteCompletedEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.DATA_WRITE_COMPLETED_EVENT);
            }
            else if (srcObj is IBackgroundEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.BACKGROUND_EVENT);
            }
            else if (srcObj is IInitEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.INIT_EVENT);
            }
            else if (srcObj is ITransformerHardErrorEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.TRANSFORMER_HARD_ERROR_EVENT);
            }
            else if (srcObj is IOsTaskExecutionEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.OS_TASK_EXECUTION_EVENT);
            }
            else if (srcObj is IInternalTriggerOccurredEvent)
            {
                destObj.SetRteEventKind(RteEventKindEnum.INTERNAL_TRIGGER_OCCURRED_EVENT);
            }
            else
            {
                // An unknown event kind is reported, and the destination keeps whatever kind it
                // had before.
                new ImportUnsupportedRteEventKindErrorMessage(destObj, srcObj.GetType().Name).Submit();
            }
        }

        /// <summary>
        /// Checks the RTE event references. [AR4.2/AR4.5]
        /// </summary>
        /// <param name="srcObj">Source RTE event object.</param>
        /// <param name="destObj">Destination RTE event object.</param>
        internal void MIP_CheckRteEventReferences(IRteEvent srcObj, RteEvent destObj)
        {
            // --------------------------------------------------
            // Check reference for: DATA-RECEIVED-EVENT
            // --------------------------------------------------
            if (srcObj is IDataReceivedEvent dre)
            {
                // A missing instance reference is allowed; only a present reference whose context
                // R-port target can't be resolved is reported. The message is submitted, and
                // import of the event continues.
                if (dre.DataIref != null && dre.DataIref.ContextRPortRef.Target == null)
                {
                    new ImportMissingAutosarElementPropertyUnsetErrorMessage(destObj, "DATA-RECEIVED-EVENT", dre.ShortName, "CONTEXT-R-PORT-REF", destObj.GetType().Name, "ReceiverPortRef or SenderReceiverPortRef").Submit();
                }
            }
            else if (srcObj is IDataReceiveErrorEvent dree)
            {
                // --------------------------------------------------
                // Check reference for: DATA-RECEIVE-ERROR-EVENT
                // --------------------------------------------------
                if (dree.DataIref != null && dree.DataIref.ContextRPortRef.Target == null)
                {
                    new ImportMissingAutosarElementPropertyUnsetErrorMessage(destObj, "DATA-RECEIVE-ERROR-EVENT", dree.ShortName, "CONTEXT-R-PORT-REF", destObj.GetType().Name, "ReceiverPortRef or SenderReceiverPortRef").Submit();
                }
            }
        }

        /// <summary>
        /// Translates a collection of internal behavior variables into the (data description) instance. <see cref="IBVariableKind"/> defines
        /// the type of sub-collection to which the data shall be written e.g. static memory creates a sub-collection which represents IBVariableKind.SaticM.
        /// </summary>
        /// <param name="dsddSoftwareComponent">Software component instance DD object destination.</param>
        /// <param name="autosarVariableDataPrototypeCollection">Collection with <see cref="IInternalBehavior"/> (ARXML) variables as source.</param>
        /// <param name="varKind">The internal behavior kind.</param>
        private void TranslateVariableCollectionForInternalBehavior(
            SoftwareComponent dsddSoftwareComponent,
            IVariableDataPrototypeCollection autosarVariableDataPrototypeCollection,
            ImportTransformation.IBVariableKind varKind)
        {
            System.UInt16 counter = 0;

            // ----------------------------------------------------------------
            // Check if autoCreatedPIM defined in current variable collection
            // ----------------------------------------------------------------
            bool autoCreatedPIMFlagExists = false;

            // If there is other variables possibility, check them.
            foreach (IVariableDataPrototype dp in autosarVariableDataPrototypeCollection)
            {
                // Only TPIM collections are filtered. Any other kind counts as non-empty as soon
                // as it has one element, and that is already guaranteed by the callers.
                if (varKind == ImportTransformation.IBVariableKind.TPIM)
                {
                    // Check for the existence of AutoCreatedPIM flag.
                    bool autoCreatedPimFlagPresent = false;
                    if ((dp.AdminData != null) &&
                        (dp.AdminData.Sdgs != null) &&
                        (dp.AdminData.Sdgs.Count > 0))
                    {
                        foreach (ISdg ax in dp.AdminData.Sdgs)
                        {
                            if (ax.Gid == "edve:taggedStringValue")
                            {
                                foreach (ISd subsdg in ax.ChoiceItems.GetSubcollection<ISd>())
                                {
                                    // The cast assumes every SD under this group is a verbatim
                                    // string. Matching is case-sensitive on both the gid and the
                                    // literal "true".
                                    if (subsdg.Gid == "AutoCreatedPIM" && ((IVerbatimStringPlainObject)subsdg).Value == "true")
                                    {
                                        autoCreatedPimFlagPresent = true;
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    // Skip Checking further IVariableDataPrototypes .
                    if (autoCreatedPimFlagPresent)
                    {
                        // Auto-created PIMs are not counted, so a collection made only of them
                        // creates no variable group and no reference.
                        continue;
                    }

                    // No autoCreatedPIM tag, check existing PIM.
                    autoCreatedPIMFlagExists = true;
                    // One TPIM without the flag is enough to build the group, so the scan stops
                    // here.
                    break;
                }
                else
                {
                    autoCreatedPIMFlagExists = true;
                    break;
                }
            } // end foreach

            if (autoCreatedPIMFlagExists == false)
            {
                return;    // Don't add an empty internal-behavior variables
            }

            VariableGroup dsddVariableGroupTarget = this.GetIBVariableGroupRefTarget(varKind, dsddSoftwareComponent);
            if (dsddVariableGroupTarget == null)
            {
                System.String absolutePathOfSoftwareComponent = String.Empty;
                // counter is reused as the status of each DD call that follows; each check reads
                // the status of the call just before it.
                counter = dsddSoftwareComponent.GetName(ref absolutePathOfSoftwareComponent);

                // try to find an existing Component.
                VariableGroup dsddVariableGroupParent = new(DDServer.GetServer().GetDefaultPath(ObjectKindEnum.OBJ_VARGROUP), ref counter);

                System.String absoluteDdPathSoftwareComponent = DDServer.GetServer().ConvertRelative2AbsoluteDDPath(absolutePathOfSoftwareComponent, ObjectKindEnum.OBJ_VARGROUP);

                VariableGroup dsddVariableGroupSoftwareComponent = new VariableGroup(absoluteDdPathSoftwareComponent, ref counter);

                // If the component does not exist, create a new one
                if (counter == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                {
                    // The component group is created under the default variable-group path, with
                    // its name taken from the software component's name.
                    dsddVariableGroupSoftwareComponent = new VariableGroup(absolutePathOfSoftwareComponent, dsddVariableGroupParent.Handle, ref counter, true);
                }

                // Create the required subgroup
                System.String targetVariableGroupName = this.GetTargetVariableGroupName(varKind);

                // The subgroup is looked up by its absolute path below the component group, and it
                // is created only if the lookup reports not found.
                dsddVariableGroupTarget = new VariableGroup(DDServer.CombineDDPaths(absoluteDdPathSoftwareComponent, targetVariableGroupName), ref counter);   // .\ARXML\CompositionType\InternalBehavior\PIM
                if (counter == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND && dsddVariableGroupSoftwareComponent != null)
                {
                    dsddVariableGroupTarget = new VariableGroup(targetVariableGroupName, dsddVariableGroupSoftwareComponent.Handle, ref counter, true);
                }

                // RELATED-VARIABLES
                dsddSoftwareComponent.GetRelatedVariables(ref counter);
                // The related-variables container must exist before SetIBVariableGroupRef, because
                // the references are stored under it.
                if (counter == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                {
                    dsddSoftwareComponent.CreateRelatedVariables();
                }

                // Set reference.
                this.SetIBVariableGroupRef(varKind, dsddVariableGroupTarget, dsddSoftwareComponent);
            } // end if

            if (dsddVariableGroupTarget != null)
            {
                foreach (IVariableDataPrototype dp in autosarVariableDataPrototypeCollection)
                {
                    // This second pass repeats the AutoCreatedPIM test so that flagged PIMs are
                    // never imported as variables. Both copies of the test must stay identical, or
                    // the group could be created and then left empty, or the other way round.
                    if (varKind == ImportTransformation.IBVariableKind.TPIM)
                    {
                        // Check for the existence of AutoCreatedPIM flag.
                        bool autoCreatedPimFlagPresent = false;
                        if (dp.AdminData != null &&
                            dp.AdminData.Sdgs != null &&
                            dp.AdminData.Sdgs.Count > 0)
                        {
                            foreach (ISdg ax in dp.AdminData.Sdgs)
                            {
                                if (ax.Gid == "edve:taggedStringValue")
                                {
                                    foreach (ISd subsdg in ax.ChoiceItems.GetSubcollection<ISd>())
                                    {
                                        if (subsdg.Gid == "AutoCreatedPIM" && ((IVerbatimStringPlainObject)subsdg).Value == "true")
                                        {
                                            autoCreatedPimFlagPresent = true;
                                            break;
                                        }
                                    } //// end foreach
                                }
                            } // enf foreach
                        }

                        // No autoCreatedPIM tag ?
                        if (autoCreatedPimFlagPresent)
                        {
                            continue;
                        }
                    }

                    // Check if the TL object already exist in the DD, if not, create a new one.
                    bool ddObjectCreated = GetIfVariableObjectExistInDD(dp.ShortName, ((DDObject)dsddVariableGroupTarget).Handle);
                    Variable dsddVariable = this.ImportDemandingServer.CreateVariable(dp, dsddVariableGroupTarget.Handle);
                    // Only static memories record variables that existed before import.
                    // SetDefaultPropertyForIBVariables later uses that list to keep their class
                    // and name template.
                    if (ddObjectCreated == true && varKind == IBVariableKind.SaticM)
                    {
                        AddVariableToExistingVariablesBeforeImport(dsddVariable.NormalizedPath);
                    }

                    // Notes: 1. only override the properties when the TL Object does not existed in current DD. otherwise, delete info.
                    // 2. Changes Class settings
                    // 2.1. Change class information  PerInstanceMemory default
                    // 2. set NamingTemplate
                    this.SetDefaultPropertyForIBVariables(dp.SwDataDefProps, dsddVariable, varKind);
                    AR2DD_VariableDataPrototype(dp, dsddVariable);
                }     // endfor
            }
        }

        /// <summary>
        /// Translates a collection of parameters (ARXML :IParameterDataPrototypeCollection) which internal behavior variables into a new Description Data (DD) sub-collection. <see cref="IBVariableKind" />
        /// defines the type of sub-collection to which the data shall be written e.g. shared parameters creates a sub-collection which represents <see cref="IBVariableKind.SHC" />.
        /// </summary>
        /// <param name="dsddSoftwareComponent">The DSDD SWC object.</param>
        /// <param name="autosarParameterDataPrototypeCollection">The ARXML parameter collection to be read.</param>
        /// <param name="varKind">Kind of Parameters (SHC, PIM)</param>
        private void TranslateParameterCollectionForInternalBehavior(
            SoftwareComponent dsddSoftwareComponent,
            IParameterDataPrototypeCollection autosarParameterDataPrototypeCollection,
            ImportTransformation.IBVariableKind varKind)
        {
            System.UInt16 resultHandle = 0;
            VariableGroup dsddVariableGroupTarget = this.GetIBVariableGroupRefTarget(varKind, dsddSoftwareComponent);
            if (dsddVariableGroupTarget == null)
            {
                System.String absolutePathOfSoftwareComponent = String.Empty;
                resultHandle = dsddSoftwareComponent.GetName(ref absolutePathOfSoftwareComponent);
                VariableGroup dsdd_vargrp_parent = new(DDServer.GetServer().GetDefaultPath(ObjectKindEnum.OBJ_VARGROUP), ref resultHandle);
                System.String absoluteDdPathSoftwareComponent = DDServer.GetServer().ConvertRelative2AbsoluteDDPath(absolutePathOfSoftwareComponent, ObjectKindEnum.OBJ_VARGROUP);

                VariableGroup dsdd_vargrp_swc = new(absoluteDdPathSoftwareComponent, ref resultHandle);

                if (resultHandle == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                {
                    dsdd_vargrp_swc = new VariableGroup(absolutePathOfSoftwareComponent, dsdd_vargrp_parent.Handle, ref resultHandle, true);
                }

                System.String targetVariableGroupName = this.GetTargetVariableGroupName(varKind);
                dsddVariableGroupTarget = new VariableGroup(DDServer.CombineDDPaths(absoluteDdPathSoftwareComponent, targetVariableGroupName), ref resultHandle);   // .\ARXML\CompositionType\InternalBehavior\PIM
                // Unlike the variable path, the component group is not checked for null before its
                // handle is used here.
                if (resultHandle == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                {
                    dsddVariableGroupTarget = new VariableGroup(targetVariableGroupName, dsdd_vargrp_swc.Handle, ref resultHandle, true);
                }

                // RELATED-VARIABLES
                dsddSoftwareComponent.GetRelatedVariables(ref resultHandle);
                if (resultHandle == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                {
                    dsddSoftwareComponent.CreateRelatedVariables();
                }

                // Write to DDServer!
                this.SetIBVariableGroupRef(varKind, dsddVariableGroupTarget, dsddSoftwareComponent);
            } // end if

            if (dsddVariableGroupTarget != null)
            {
                foreach (IParameterDataPrototype dp in autosarParameterDataPrototypeCollection)
                {
                    // Check if the TL object already exist in the DD, if not, create a new one.
                    bool ddObjectCreated = GetIfVariableObjectExistInDD(dp.ShortName, ((DDObject)dsddVariableGroupTarget).Handle);
                    Variable dsddVariable = this.ImportDemandingServer.CreateVariable(dp, dsddVariableGroupTarget.Handle);
                    // Only constant memories track variables that existed before import, which
                    // mirrors the static-memory case in the variable path.
                    if (ddObjectCreated == true && varKind == IBVariableKind.ConstantM)
                    {
                        AddVariableToExistingVariablesBeforeImport(dsddVariable.NormalizedPath);
                    }

                    // Notes: 1. only override the properties when the TL Object does not existed in current DD. otherwise, delete info.
                    // Changes Class settings
                    // Change class information  PerInstanceMemory default
                    this.SetDefaultPropertyForIBVariables(dp.SwDataDefProps, dsddVariable, varKind);

                    // set NamingTemplate
                    AR2DD_ParameterDataPrototype(dp, dsddVariable);
                }     // endfor
            }
        }

        /// <summary>
        /// Sets the IB variable group reference.
        /// </summary>
        /// <param name="varKind">The variable kind.</param>
        /// <param name="dsddVariableGroupTarget">The VariableGroup target.</param>
        /// <param name="dsddSoftwareComponent">The DSDD software component.</param>
        private void SetIBVariableGroupRef(ImportTransformation.IBVariableKind varKind, VariableGroup dsddVariableGroupTarget, SoftwareComponent dsddSoftwareComponent)
        {
            switch (varKind)
            {
                case ImportTransformation.IBVariableKind.TPIM:
                    // Index 0 is always written, so each kind holds a single group reference, and
                    // calling this again replaces it.
                    dsddSoftwareComponent.SetPerInstanceMemoriesRef(0, dsddVariableGroupTarget.NormalizedPath);
                    break;

                case ImportTransformation.IBVariableKind.SHC:
                    dsddSoftwareComponent.SetCalibratablesRef(0, dsddVariableGroupTarget.NormalizedPath);
                    break;

                case ImportTransformation.IBVariableKind.PIC:
                    dsddSoftwareComponent.SetPerInstanceCalibratablesRef(0, dsddVariableGroupTarget.NormalizedPath);
                    break;

                case ImportTransformation.IBVariableKind.SaticM:
                    dsddSoftwareComponent.SetStaticMemoriesRef(0, dsddVariableGroupTarget.NormalizedPath);
                    break;

                case ImportTransformation.IBVariableKind.ConstantM:
                    dsddSoftwareComponent.SetConstantMemoriesRef(0, dsddVariableGroupTarget.NormalizedPath);
                    break;

                // An unknown kind sets no reference. Its group is still created under the name
                // "UnknownVariableKind".
                default:
                    break;
            }
        }

        /// <summary>
        /// Sets the default property for IB variables.
        /// </summary>
        /// <param name="autosarSwDataDefProps">The autosar data definitions.</param>
        /// <param name="dsddVariable">The DSDD variable.</param>
        /// <param name="variableKind">Kind of the variable.</param>
        private void SetDefaultPropertyForIBVariables(ISwDataDefProps autosarSwDataDefProps, Variable dsddVariable, ImportTransformation.IBVariableKind variableKind)
        {
            switch (variableKind)
            {
                case IBVariableKind.TPIM:
                    if (autosarSwDataDefProps != null &&
                        autosarSwDataDefProps.SwDataDefPropsVariants != null &&
                        autosarSwDataDefProps.SwDataDefPropsVariants.Count > 0 &&
                        autosarSwDataDefProps.SwDataDefPropsVariants.First().HasSwImplPolicy &&
                        autosarSwDataDefProps.SwDataDefPropsVariants.First().SwImplPolicy == SwImplPolicyEnum.MEASUREMENT_POINT)
                    {
                        // A measurement-point policy on a PIM only raises a warning; the class
                        // assigned is the same as in the other branch. Only the first
                        // SwDataDefProps variant is inspected.
                        new ImportPimMeasurementPointWarningMessage(dsddVariable).Submit();
                        dsddVariable.SetClass(this.DefaultValueServer.PimVariableClass);
                    }
                    else
                    {
                        dsddVariable.SetClass(this.DefaultValueServer.PimVariableClass);
                    }

                    // TPIM, SHC and PIC always take the defaults, even when the variable already
                    // existed. This overwrites any class or template set by the user.
                    dsddVariable.SetNameTemplate(this.DefaultValueServer.PimNameTemplate);
                    break;

                case IBVariableKind.SHC:
                    dsddVariable.SetClass(this.DefaultValueServer.SharedCalPrmVariableClass);
                    dsddVariable.SetNameTemplate(this.DefaultValueServer.ShcNameTemplate);
                    break;

                case IBVariableKind.PIC:
                    dsddVariable.SetClass(this.DefaultValueServer.PerInstanceCalPrmVariableClass);
                    dsddVariable.SetNameTemplate(this.DefaultValueServer.PicNameTemplate);
                    break;

                case IBVariableKind.ConstantM:
                    // Constant and static memories keep their existing class and name template
                    // when the variable was recorded as existing before import.
                    if (CheckIfVariableShouldBeOverwritten(dsddVariable.NormalizedPath) == true)
                    {
                        dsddVariable.SetClass(this.DefaultValueServer.ConstantMemoryVariableClass);
                        dsddVariable.SetNameTemplate(this.DefaultValueServer.StandardNameTemplate);
                    }
                    break;

                case IBVariableKind.SaticM:
                    if (CheckIfVariableShouldBeOverwritten(dsddVariable.NormalizedPath) == true)
                    {
                        dsddVariable.SetClass(this.DefaultValueServer.StaticMemoryVariableClass);
                        dsddVariable.SetNameTemplate(this.DefaultValueServer.StandardNameTemplate);
                    }
                    break;

                default:
                    new InternalErrorOccuredErrorMessage(dsddVariable, "IE048", "Unknown internal behavior variable kind.").Submit();
                    break;
            }        // end switch
        }

        /// <summary>
        /// Gets the name of the target variable group.
        /// </summary>
        /// <param name="varKind">The variable kind.</param>
        private string GetTargetVariableGroupName(ImportTransformation.IBVariableKind varKind)
        {
            switch (varKind)
            {
                case ImportTransformation.IBVariableKind.TPIM:
                    return this.DefaultValueServer.TargetVarGroupNamePim;

                case ImportTransformation.IBVariableKind.SHC:
                    return this.DefaultValueServer.TargetVarGroupNameShc;

                case ImportTransformation.IBVariableKind.PIC:
                    return this.DefaultValueServer.TargetVarGroupNamePic;

                case ImportTransformation.IBVariableKind.ConstantM:
                    return this.DefaultValueServer.TargetVarGroupNameConstantM;

                case ImportTransformation.IBVariableKind.SaticM:
                    return this.DefaultValueServer.TargetVarGroupNameStaticM;

                default:
                    // This placeholder name becomes a real group name in the DD if an unhandled
                    // kind is ever passed.
                    return "UnknownVariableKind";
            }
        }
    }
}        // Namespace
