/*
 * Copies imported source-model elements onto their counterparts in the destination data
 * dictionary: port prototypes, variable and parameter data prototypes, and variable accesses.
 * Every method first calls TranslateIdentifiable, then fills the content specific to its
 * destination kind, and ends with TranslateAdminData. The port methods match each kind of
 * communication specification to the destination's existing children by position, reusing those
 * children and adding new ones as needed. References are resolved by asking ImportDemandingServer
 * for the counterpart that was already imported and storing its NormalizedPath. When no
 * counterpart is found, an invalid-reference error message is submitted instead. The data
 * prototype methods share one sequence of MIP_ helpers and differ only in the extra steps their
 * destination kind needs.
 */
using torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Exceptions;
using torneTec.TargetLink.ARImpExp.Messages;
using ARMM = torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// This class handles the import for AR related artefacts.
    /// </summary>
    internal partial class ImportTransformation
    { 
        /// <summary>
        /// Fills an NV sender-receiver port. NV provide com specs become sender com specs and NV
        /// require com specs become receiver com specs. The NV data interface reference, port API
        /// options, simulation values and admin data follow in that order.
        /// </summary>
        internal void AR2DD_PrPortPrototype(ARMM.IPrPortPrototype srcObj, NvSenderReceiverPort destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // Only com specs of the NV provide type count here. When there are none, the existing
            // sender com spec children are neither queried nor changed.
            if (srcObj.ProvidedComSpecs.GetSubcollection<ARMM.INvProvideComSpec>().Count > 0)
            {
                ushort childCount = 0;
                // childCount is passed by reference, and the same variable is later handed to
                // AddNvSenderComSpec, so the add calls work with the count this lookup produced.
                var existingChildren = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_NVSENDERCOMSPEC, ref childCount);
                // Existing children are matched to source com specs by position. Example: three
                // source com specs and two existing children update children 0 and 1 and add one
                // new child for index 2. With one source com spec and two children, only child 0
                // is updated and child 1 stays as it was.
                if (existingChildren.Count > 0)
                {
                    ushort index = 0;
                    foreach (ARMM.INvProvideComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<ARMM.INvProvideComSpec>())
                    {
                        NvSenderComSpec ddChildObj = null;
                        if (index < existingChildren.Count)
                        {
                            // Wraps the existing dictionary object, so the translation overwrites
                            // that child rather than creating a second one.
                            ddChildObj = new NvSenderComSpec(existingChildren[index]);
                        }
                        else
                        {
                            ddChildObj = destObj.AddNvSenderComSpec(ref childCount);
                        }
                        AR2DD_NvProvideComSpec(comSpec, ddChildObj);
                        ++index;
                    }
                }
                else
                {
                    // No sender com spec child exists yet, so every source com spec gets a newly
                    // added child.
                    foreach (ARMM.INvProvideComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<ARMM.INvProvideComSpec>())
                    {
                        NvSenderComSpec ddChildObj = destObj.AddNvSenderComSpec(ref childCount);
                        AR2DD_NvProvideComSpec(comSpec, ddChildObj);
                    }
                }
            }

            // The same position-based matching is applied to NV require com specs and receiver com
            // spec children. This block uses its own childCount and index, independent of the
            // sender block above.
            if (srcObj.RequiredComSpecs.GetSubcollection<ARMM.INvRequireComSpec>().Count > 0)
            {
                ushort childCount = 0;
                var existingChildren = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_NVRECEIVERCOMSPEC, ref childCount);
                if (existingChildren.Count > 0)
                {
                    ushort index = 0;
                    foreach (ARMM.INvRequireComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<ARMM.INvRequireComSpec>())
                    {
                        NvReceiverComSpec ddChildObj = null;
                        if (index < existingChildren.Count)
                        {
                            ddChildObj = new NvReceiverComSpec(existingChildren[index]);
                        }
                        else
                        {
                            ddChildObj = destObj.AddNvReceiverComSpec(ref childCount);
                        }
                        AR2DD_NvRequireComSpec(comSpec, ddChildObj);
                        ++index;
                    }
                }
                else
                {
                    foreach (ARMM.INvRequireComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<ARMM.INvRequireComSpec>())
                    {
                        NvReceiverComSpec ddChildObj = destObj.AddNvReceiverComSpec(ref childCount);
                        AR2DD_NvRequireComSpec(comSpec, ddChildObj);
                    }
                }
            }

            ARMM.INvDataInterface nvDataInterface;
            // The interface reference is only handled when the source reference resolves. destObj
            // and the property name NvDataInterfaceRef are passed along so that TryGetTarget can
            // report against the destination object.
            if (srcObj.ProvidedRequiredInterfaceTref.TryGetTarget(out nvDataInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "NvDataInterfaceRef"))
            {
                // Looks up the dictionary object already created for this interface. The reference
                // stored on the port is that object's NormalizedPath, not the source target path.
                var importedNvDataInterface = ImportDemandingServer.GetNvDataInterface(nvDataInterface);
                if (importedNvDataInterface is not null)
                {
                    destObj.SetNvDataInterfaceRef(importedNvDataInterface.NormalizedPath);
                }
                else
                {
                    // The data interface was imported beforehand so this may only happen if the NV block port prototype was imported without
                    // it's data interface.
                    new ImportInvalidReferenceErrorMessage(destObj, "ProvidedRequiredInterfaceTref", srcObj.ProvidedRequiredInterfaceTref.TargetPath, "NvDataInterface", "NvDataInterfaceRef").Submit();
                }
            }

            MIP_TranslatePortApiOptionsImport(srcObj, destObj); // translate the PortApiOptions of the srcObj
            MIP_TranslateSimulationValuesForComSpec(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills a sender-receiver port. Nonqueued receiver com specs from the required side are
        /// handled first, then nonqueued sender com specs from the provided side. The interface
        /// reference, port API options, simulation values and admin data follow.
        /// </summary>
        internal void AR2DD_PrPortPrototype(ARMM.IPrPortPrototype srcObj, SenderReceiverPort destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            
            // Only nonqueued receiver com specs are taken from RequiredComSpecs. Other required
            // com spec kinds are not translated by this block.
            if (srcObj.RequiredComSpecs.GetSubcollection<ARMM.INonqueuedReceiverComSpec>().Count > 0)
            {
                ushort childCount = 0;
                // Matching works as in the NV port. Existing receiver com spec children are
                // updated in order, surplus source com specs are added as new children, and
                // surplus children are kept.
                var existingChildren = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_DATARECEIVERCOMSPEC, ref childCount);
                if (existingChildren.Count > 0)
                {
                    ushort index = 0;
                    foreach (ARMM.INonqueuedReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<ARMM.INonqueuedReceiverComSpec>())
                    {
                        DataReceiverComSpec ddChildObj = null;
                        if (index < existingChildren.Count)
                        {
                            ddChildObj = new DataReceiverComSpec(existingChildren[index]);
                        }
                        else
                        {
                            ddChildObj = destObj.AddDataReceiverComSpec(ref childCount);
                        }
                        AR2DD_NonqueuedReceiverComSpec(comSpec, ddChildObj);
                        ++index;
                    }
                }
                else
                {
                    foreach (ARMM.INonqueuedReceiverComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<ARMM.INonqueuedReceiverComSpec>())
                    {
                        DataReceiverComSpec ddChildObj = destObj.AddDataReceiverComSpec(ref childCount);
                        AR2DD_NonqueuedReceiverComSpec(comSpec, ddChildObj);
                    }
                }
            }

            if (srcObj.ProvidedComSpecs.GetSubcollection<ARMM.INonqueuedSenderComSpec>().Count > 0)
            {
                ushort childCount = 0;
                // Sender com spec children are matched the same way, with their own childCount and
                // index.
                var existingChildren = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_DATASENDERCOMSPEC, ref childCount);
                if (existingChildren.Count > 0)
                {
                    ushort index = 0;
                    foreach (ARMM.INonqueuedSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<ARMM.INonqueuedSenderComSpec>())
                    {
                        DataSenderComSpec ddChildObj = null;
                        if (index < existingChildren.Count)
                        {
                            ddChildObj = new DataSenderComSpec(existingChildren[index]);
                        }
                        else
                        {
                            ddChildObj = destObj.AddDataSenderComSpec(ref childCount);
                        }
                        AR2DD_NonqueuedSenderComSpec(comSpec, ddChildObj);
                        ++index;
                    }
                }
                else
                {
                    foreach (ARMM.INonqueuedSenderComSpec comSpec in srcObj.ProvidedComSpecs.GetSubcollection<ARMM.INonqueuedSenderComSpec>())
                    {
                        DataSenderComSpec ddChildObj = destObj.AddDataSenderComSpec(ref childCount);
                        AR2DD_NonqueuedSenderComSpec(comSpec, ddChildObj);
                    }
                }
            }

            ARMM.ISenderReceiverInterface senderReceiverInterface;
            if (srcObj.ProvidedRequiredInterfaceTref.TryGetTarget(out senderReceiverInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "SenderReceiverInterfaceRef"))
            {
                // A null result means the interface has no imported counterpart. The reference is
                // then left unset and an error message naming both the source and destination
                // properties is submitted.
                var SenderReceiverInterface = ImportDemandingServer.GetSenderReceiverInterface(senderReceiverInterface);
                if (SenderReceiverInterface is not null)
                {
                    destObj.SetSenderReceiverInterfaceRef(SenderReceiverInterface.NormalizedPath);
                }
                else
                {
                    // The data interface was imported beforehand so this may only happen if the SR port prototype was imported without
                    // it's data interface.
                    new ImportInvalidReferenceErrorMessage(destObj, "ProvidedRequiredInterfaceTref", srcObj.ProvidedRequiredInterfaceTref.TargetPath, "SenderReceiverInterface", "SenderReceiverInterfaceRef").Submit();
                }
            }

            MIP_TranslatePortApiOptionsImport(srcObj, destObj); // translate the PortApiOptions of the srcObj
            MIP_TranslateSimulationValuesForComSpec(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills a persistency port. Only persistency data required com specs are matched; provided
        /// com specs are not read. Unlike the other two port overloads, it translates neither port
        /// API options nor simulation values.
        /// </summary>
        internal void AR2DD_PrPortPrototype(ARMM.IPrPortPrototype srcObj, PersistencyProvideRequirePort destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            if (srcObj.RequiredComSpecs.GetSubcollection<ARMM.IPersistencyDataRequiredComSpec>().Count > 0)
            {
                ushort childCount = 0;
                // Uses the same position-based reuse-or-add pattern as the other ports for the
                // required persistency com spec children.
                var existingChildren = destObj.GetChildrenByObjectKind(ObjectKindEnum.OK_PERSISTENCYDATAREQUIREDCOMSPEC, ref childCount);
                if (existingChildren.Count > 0)
                {
                    ushort index = 0;
                    foreach (ARMM.IPersistencyDataRequiredComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<ARMM.IPersistencyDataRequiredComSpec>())
                    {
                        PersistencyDataRequiredComSpec ddChildObj = null;
                        if (index < existingChildren.Count)
                        {
                            ddChildObj = new PersistencyDataRequiredComSpec(existingChildren[index]);
                        }
                        else
                        {
                            ddChildObj = destObj.AddPersistencyDataRequiredComSpec(ref childCount);
                        }
                        AR2DD_PersistencyDataRequiredComSpec(comSpec, ddChildObj);
                        ++index;
                    }
                }
                else
                {
                    foreach (ARMM.IPersistencyDataRequiredComSpec comSpec in srcObj.RequiredComSpecs.GetSubcollection<ARMM.IPersistencyDataRequiredComSpec>())
                    {
                        PersistencyDataRequiredComSpec ddChildObj = destObj.AddPersistencyDataRequiredComSpec(ref childCount);
                        AR2DD_PersistencyDataRequiredComSpec(comSpec, ddChildObj);
                    }
                }
            }

            ARMM.IPersistencyKeyValueStorageInterface persistencyDatabaseInterface;
            // The source interface is typed as a key-value storage interface, while the lookup and
            // the destination reference use the key-value database naming.
            if (srcObj.ProvidedRequiredInterfaceTref.TryGetTarget(out persistencyDatabaseInterface, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "PersistencyKeyValueDatabaseInterfaceRef"))
            {
                var importedPersistencyKeyValueDatabaseInterface = ImportDemandingServer.GetPersistencyKeyValueDatabaseInterface(persistencyDatabaseInterface);
                if (importedPersistencyKeyValueDatabaseInterface is not null)
                {
                    destObj.SetPersistencyKeyValueDatabaseInterfaceRef(importedPersistencyKeyValueDatabaseInterface.NormalizedPath);
                }
                else
                {
                    // The data interface was imported beforehand so this may only happen if the persistency port prototype was imported without
                    // it's data interface.
                    new ImportInvalidReferenceErrorMessage(destObj, "ProvidedRequiredInterfaceTref", srcObj.ProvidedRequiredInterfaceTref.TargetPath, "PersistencyKeyValueStorageInterface", "PersistencyKeyValueDatabaseInterfaceRef").Submit();
                }
            }

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Fills a data element using the base sequence shared by every variable data prototype
        /// overload: data type reference, then SwDataDefProps, then component expansion.
        /// </summary>
        internal void AR2DD_VariableDataPrototype(ARMM.IVariableDataPrototype srcObj, DataElement destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            MIP_ExpandDataElementComponents(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// For an NV data element, MIP_TranslateReduceWriteOp is added after the base sequence.
        /// </summary>
        internal void AR2DD_VariableDataPrototype(ARMM.IVariableDataPrototype srcObj, NvDataElement destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            MIP_ExpandDataElementComponents(srcObj, destObj);
            MIP_TranslateReduceWriteOp(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// For a variable, the constant reference is translated after the components have been
        /// expanded.
        /// </summary>
        internal void AR2DD_VariableDataPrototype(ARMM.IVariableDataPrototype srcObj, Variable destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            MIP_ExpandDataElementComponents(srcObj, destObj);
            MIP_TranslateConstantReference(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// For an inter-runnable variable, the base sequence is followed by the constant reference,
        /// then the communication mode, then simulation values. This is the longest sequence among
        /// the variable data prototype overloads.
        /// </summary>
        internal void AR2DD_VariableDataPrototype(ARMM.IVariableDataPrototype srcObj, InterRunnableVariable destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            MIP_ExpandDataElementComponents(srcObj, destObj);
            MIP_TranslateConstantReference(srcObj, destObj);
            MIP_TranslateIRVCommunicationMode(srcObj, destObj); // must be after MIP_TranslateConstantReference()
            MIP_TranslateSimulationValues(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// For an event, the base sequence of a data element is used with no extra step.
        /// </summary>
        internal void AR2DD_VariableDataPrototype(ARMM.IVariableDataPrototype srcObj, ArEvent destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            MIP_ExpandDataElementComponents(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }
        
        /// <summary>
        /// Parameter prototypes use MIP_ExpandParameterComponents in place of the data element
        /// expansion, followed by the constant reference.
        /// </summary>
        internal void AR2DD_ParameterDataPrototype(ARMM.IParameterDataPrototype srcObj, CalPrmElement destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            MIP_ExpandParameterComponents(srcObj, destObj);
            MIP_TranslateConstantReference(srcObj, destObj); 

            TranslateAdminData(srcObj, destObj);
        }
        
        /// <summary>
        /// Runs the same steps as the calibration parameter overload, but writes into a Variable.
        /// </summary>
        internal void AR2DD_ParameterDataPrototype(ARMM.IParameterDataPrototype srcObj, Variable destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            MIP_TranslateDataTypeReference(srcObj, destObj);
            MIP_TranslateSwDataDefPropsOfPrototype(srcObj, destObj);
            MIP_ExpandParameterComponents(srcObj, destObj);
            MIP_TranslateConstantReference(srcObj, destObj);

            TranslateAdminData(srcObj, destObj);
        }
        /// <summary>
        /// Fills a data read access. It sets the return value provision, then the data element
        /// reference, then one port reference chosen by port kind, then the communication scope.
        /// </summary>
        internal void AR2DD_VariableAccess(ARMM.IVariableAccess srcObj, DataReadAccess destObj)
        {
            TranslateIdentifiable(srcObj, destObj);

            // The provision is set only when the source has one; otherwise destObj keeps its
            // current value. The source value is mapped through
            // arRteApiReturnValueProvisionEnumDictionary, so each source value needs an entry
            // there.
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            ARMM.IVariableDataPrototype dataElement;
            // The null checks short-circuit, so an access without AccessedVariable or
            // AutosarVariableIref leaves DataElementRef unset and submits no message from this
            // method. WhenReferenceInvalid is passed here, whereas the port methods pass
            // WhenTargetMissing.
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null && srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TryGetTarget(out dataElement, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "DataElementRef", "TargetDataPrototypeRef"))
            {
                var nvDataElement = ImportDemandingServer.GetDataElement(dataElement);
                if (nvDataElement is not null)
                {
                    destObj.SetDataElementRef(nvDataElement.NormalizedPath);
                }
                else
                {
                    // The data element was imported beforehand so this may only happen for malformed ARXML
                    new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                }
            }

            ARMM.IRPortPrototype receiverPort;
            // Dest decides which port reference is written. An R port prototype sets
            // ReceiverPortRef here, and a PR port prototype sets SenderReceiverPortRef in the next
            // block, so at most one of the two is filled for a given access. Any other Dest value
            // sets neither.
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == ARMM.PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TryGetTarget(out receiverPort, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "ReceiverPortRef"))
            {
                var receiver = ImportDemandingServer.GetReceiverPort(receiverPort);
                if (receiver is not null)
                {
                    destObj.SetReceiverPortRef(receiver.NormalizedPath);
                }
                else
                {
                    // The receiver port should have been imported before so this error might only happen for malformed ARXML data
                    new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "RPortPrototype", "ReceiverPortRef").Submit();
                }
            }

            ARMM.IPrPortPrototype senderReceiverPort;
            // Same resolution as for the receiver port, but for PR port prototypes. The
            // counterpart is fetched with GetSenderReceiverPort, and its NormalizedPath is stored.
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == ARMM.PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TryGetTarget(out senderReceiverPort, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SenderReceiverPortRef"))
            {
                var senderReceiver = ImportDemandingServer.GetSenderReceiverPort(senderReceiverPort);
                if (senderReceiver is not null)
                {
                    destObj.SetSenderReceiverPortRef(senderReceiver.NormalizedPath);
                }
                else
                {
                    // The sender port should have been imported before so this error might only happen for malformed ARXML data
                    new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "SenderReceiverPortRef").Submit();
                }
            }

            // Runs after the element and port references have been set. Admin data is still
            // translated last, as in every other method here.
            MIP_TranslateCommunicationScope(srcObj, destObj);
                        
            TranslateAdminData(srcObj, destObj);
        }
    }
}
