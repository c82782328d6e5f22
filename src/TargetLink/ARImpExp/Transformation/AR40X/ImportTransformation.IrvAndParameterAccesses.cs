/*
 * Copies AUTOSAR variable and parameter access elements onto their destination counterparts, and
 * imports a package's constant specifications and implementation data types. Each AR2DD overload
 * runs the same sequence: TranslateIdentifiable, then the optional return value provision mapped
 * through arRteApiReturnValueProvisionEnumDictionary, then reference resolution, and AdminData
 * last. References are resolved in two steps. The AUTOSAR reference is resolved with TryGetTarget,
 * and ImportDemandingServer then finds the matching destination object, whose NormalizedPath is
 * stored. Problems are reported by submitting error messages instead of throwing, so one bad
 * access does not stop the import. The package import methods ask ImportPackageServer for a group
 * only when the package holds elements of that kind, then create and translate each element inside
 * it.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using RteApiReturnValueProvisionEnum = torneTec.TargetLink.DDAPI.RteApiReturnValueProvisionEnum;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Fills an NvDataSendPoint from a variable access. The data element reference is resolved
        /// first. Then at most one port reference is set, chosen by the port kind recorded in
        /// PortPrototypeRef.Dest: a P port becomes NvSenderPortRef and a PR port becomes
        /// NvSenderReceiverPortRef. Any other kind sets no port reference and submits no message.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, NvDataSendPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            // The provision is copied only when the source declares one; otherwise the destination
            // keeps its current value.
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null)
            {
                // When TryGetTarget fails, this method does nothing more. Any report comes from
                // TryGetTarget itself, driven by the WhenTargetMissing mode and the destination
                // and source property names passed here.
                if (srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TryGetTarget(out IVariableDataPrototype target_TargetDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "NvDataElementRef", "TargetDataPrototypeRef"))
                {
                    // Maps the resolved source prototype to its destination counterpart. A null
                    // result means no counterpart exists, and this is reported below as an invalid
                    // reference.
                    NvDataElement destRefTarget_TargetDataPrototype = ImportDemandingServer.GetNvDataElement(target_TargetDataPrototype);
                    if (destRefTarget_TargetDataPrototype != null)
                    {
                        // The destination holds the reference as the target's path, not as an
                        // object.
                        destObj.SetNvDataElementRef(destRefTarget_TargetDataPrototype.NormalizedPath);
                    }
                    else
                    {
                        // Reports the source's target path along with the destination property
                        // that could not be set.
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "NvDataElementRef").Submit();
                    }
                }
            }
            else
            {
                // Reached when AccessedVariable or its AutosarVariableIref is null. A missing
                // instance reference is reported once here, and the port checks below then skip
                // silently.
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef").Submit();
            }
            // The null checks are repeated because the missing-element branch above does not
            // return. Without them, the Dest access would dereference null.
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
            {
                // This lookup uses the WhenReferenceInvalid mode with an empty source property
                // name, unlike the data element lookup, which uses WhenTargetMissing.
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TryGetTarget(out IPPortPrototype target_PortPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "NvSenderPortRef", ""))
                {
                    NvSenderPort destRefTarget_PortPrototype = ImportDemandingServer.GetNvSenderPort(target_PortPrototype);
                    if (destRefTarget_PortPrototype != null)
                    {
                        destObj.SetNvSenderPortRef(destRefTarget_PortPrototype.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PPortPrototype", "NvSenderPortRef").Submit();
                    }
                }
            }
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
            {
                // The same reference is fetched typed as a PR port here; the Dest check above
                // decides which of the two typed lookups runs.
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TryGetTarget(out IPrPortPrototype target_PortPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "NvSenderReceiverPortRef", ""))
                {
                    NvSenderReceiverPort destRefTarget_PortPrototype = ImportDemandingServer.GetNvSenderReceiverPort(target_PortPrototype);
                    if (destRefTarget_PortPrototype != null)
                    {
                        destObj.SetNvSenderReceiverPortRef(destRefTarget_PortPrototype.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "NvSenderReceiverPortRef").Submit();
                    }
                }
            }
            // Communication scope and admin data are translated after all references, whatever the
            // outcome of the lookups.
            MIP_TranslateCommunicationScope(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Same flow as the NvDataSendPoint overload, but for a DataWriteAccess. The targets are an
        /// ordinary DataElement, a SenderPort for P ports and a SenderReceiverPort for PR ports.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, DataWriteAccess destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null)
            {
                // Uses the WhenTargetMissing mode with the DataElementRef and
                // TargetDataPrototypeRef names, so any report refers to this destination property.
                if (srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TryGetTarget(out IVariableDataPrototype target_TargetDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "DataElementRef", "TargetDataPrototypeRef"))
                {
                    DataElement destRefTarget_TargetDataPrototype = ImportDemandingServer.GetDataElement(target_TargetDataPrototype);
                    if (destRefTarget_TargetDataPrototype != null)
                    {
                        destObj.SetDataElementRef(destRefTarget_TargetDataPrototype.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                    }
                }
            }
            else
            {
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "AccessedVariable.AutosarVariableIref.TargetDataPrototypeRef").Submit();
            }
            // Only a P port sets SenderPortRef; for other port kinds this block is skipped without
            // any message.
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
            {
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TryGetTarget(out IPPortPrototype target_PortPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SenderPortRef", ""))
                {
                    SenderPort destRefTarget_PortPrototype = ImportDemandingServer.GetSenderPort(target_PortPrototype);
                    if (destRefTarget_PortPrototype != null)
                    {
                        destObj.SetSenderPortRef(destRefTarget_PortPrototype.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PPortPrototype", "SenderPortRef").Submit();
                    }
                }
            }
            // A PR port sets SenderReceiverPortRef instead; the two Dest checks exclude each
            // other.
            if (srcObj.AccessedVariable != null && srcObj.AccessedVariable.AutosarVariableIref != null && srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
            {
                if (srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TryGetTarget(out IPrPortPrototype target_PortPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid, destObj, "SenderReceiverPortRef", ""))
                {
                    SenderReceiverPort destRefTarget_PortPrototype = ImportDemandingServer.GetSenderReceiverPort(target_PortPrototype);
                    if (destRefTarget_PortPrototype != null)
                    {
                        destObj.SetSenderReceiverPortRef(destRefTarget_PortPrototype.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.AutosarVariableIref.PortPrototypeRef", srcObj.AccessedVariable.AutosarVariableIref.PortPrototypeRef.TargetPath, "PrPortPrototype", "SenderReceiverPortRef").Submit();
                    }
                }
            }
            // As in the other overloads, communication scope comes before admin data, and both run
            // after the references are handled.
            MIP_TranslateCommunicationScope(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Inter-runnable reads reference a component-local variable through LocalVariableRef
        /// rather than an instance reference, so no port reference is involved. Only
        /// AccessedVariable is null-checked here; LocalVariableRef is used directly.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, InterRunnableVariableReadAccess destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            if (srcObj.AccessedVariable != null)
            {
                if (srcObj.AccessedVariable.LocalVariableRef.TryGetTarget(out IVariableDataPrototype target, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "InterRunnableVariableRef", "LocalVariableRef"))
                {
                    // The local variable prototype must map to an InterRunnableVariable; a null
                    // result means no counterpart exists and is reported as an invalid reference.
                    InterRunnableVariable destRefTarget = ImportDemandingServer.GetInterRunnableVariable(target);
                    if (destRefTarget != null)
                    {
                        destObj.SetInterRunnableVariableRef(destRefTarget.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.LocalVariableRef", srcObj.AccessedVariable.LocalVariableRef.TargetPath, "VariableDataPrototype", "InterRunnableVariableRef").Submit();
                    }
                }
            }
            else
            {
                // Reported when the access has no AccessedVariable; no InterRunnableVariableRef is
                // set in that case.
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "AccessedVariable.LocalVariableRef").Submit();
            }
            MIP_TranslateCommunicationScope(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Write counterpart of the inter-runnable read overload. It resolves LocalVariableRef to
        /// the same kind of InterRunnableVariable target, with the same messages.
        /// </summary>
        internal void AR2DD_VariableAccess(IVariableAccess srcObj, InterRunnableVariableWriteAccess destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }

            if (srcObj.AccessedVariable != null)
            {
                if (srcObj.AccessedVariable.LocalVariableRef.TryGetTarget(out IVariableDataPrototype target, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj, "InterRunnableVariableRef", "LocalVariableRef"))
                {
                    InterRunnableVariable destRefTarget = ImportDemandingServer.GetInterRunnableVariable(target);
                    if (destRefTarget != null)
                    {
                        destObj.SetInterRunnableVariableRef(destRefTarget.NormalizedPath);
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "AccessedVariable.LocalVariableRef", srcObj.AccessedVariable.LocalVariableRef.TargetPath, "VariableDataPrototype", "InterRunnableVariableRef").Submit();
                    }
                }
            }
            else
            {
                new ImportMissingAutosarElementErrorMessage(destObj, srcObj.GetType().Name, destObj.Name, "AccessedVariable.LocalVariableRef").Submit();
            }
            // The ordering matches the read overload: references, then communication scope, then
            // admin data.
            MIP_TranslateCommunicationScope(srcObj, destObj);
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Parameter access overloads copy only identity, return value provision and admin data.
        /// They resolve no accessed parameter reference and translate no communication scope.
        /// </summary>
        internal void AR2DD_ParameterAccess(IParameterAccess srcObj, CalPrmAccessPoint destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Identical steps for a SharedCalPrmVariableAccess destination.
        /// </summary>
        internal void AR2DD_ParameterAccess(IParameterAccess srcObj, SharedCalPrmVariableAccess destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            TranslateAdminData(srcObj, destObj);
        }

        /// <summary>
        /// Identical steps for a PerInstanceCalPrmVariableAccess destination.
        /// </summary>
        internal void AR2DD_ParameterAccess(IParameterAccess srcObj, PerInstanceCalPrmVariableAccess destObj)
        {
            TranslateIdentifiable(srcObj, destObj);
            if (srcObj.HasReturnValueProvision)
            {
                destObj.SetReturnValueProvision(arRteApiReturnValueProvisionEnumDictionary[srcObj.ReturnValueProvision]);
            }
            TranslateAdminData(srcObj, destObj);
        }

        #region Private Members

        /// <summary>
        /// Turns each constant specification in the package into a variable inside a variable group
        /// for that package. The collection is filtered with GetSubcollection each time it is used.
        /// The closing trace reports the total number of constant specifications, including any
        /// that were skipped or not created. For example, five specifications with one auto-created
        /// still log "Imported 5".
        /// </summary>
        private void ImportVariables(IArPackage package)
        {
            VariableGroup variableGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IConstantSpecification>().Count.ToString() + " ConstantSpecifications of package " + package.ShortName);
            // The group is requested only when at least one constant specification exists, so a
            // package without any gets no variable group.
            if (package.Elements.GetSubcollection<IConstantSpecification>().Count > 0)
            {
                variableGroup = ImportPackageServer.DemandVariableGroup(package);
                foreach (var constantSpecification in package.Elements.GetSubcollection<IConstantSpecification>())
                {
                    // Constants reported as auto-created are skipped and are neither created nor
                    // translated.
                    if (CheckIfConstantIsAutoCreated(constantSpecification) == false)
                    {
                        Diagnostic.Service.Trace("Importing ConstantSpecification " + constantSpecification.ShortName + " of package " + package.ShortName);
                        // The variable is created under the group's handle. A null result skips
                        // translation and the "Imported" trace for this constant, without any
                        // message from this method.
                        var importedVariable = ImportDemandingServer.CreateVariable(constantSpecification, variableGroup.Handle);
                        if (importedVariable != null)
                        {
                            // Translation runs only after creation succeeds, so
                            // AR2DD_ConstantSpecification always receives a non-null variable.
                            AR2DD_ConstantSpecification(constantSpecification, importedVariable);
                            Diagnostic.Service.Trace("Imported  ConstantSpecification " + constantSpecification.ShortName + " of package " + package.ShortName);
                        }
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IConstantSpecification>().Count.ToString() + " ConstantSpecifications of package " + package.ShortName);
        }

        /// <summary>
        /// Imports in two passes: first plain implementation data types, then standard C++
        /// implementation data types. Both passes put their typedefs in a typedef group for the
        /// package. Each pass requests the group only when it has elements, so a package with
        /// neither kind gets no typedef group.
        /// </summary>
        private void ImportTypedefs(IArPackage package)
        {
            TypedefGroup typedefGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IImplementationDataType>().Count.ToString() + " ImplementationDataTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IImplementationDataType>().Count > 0)
            {
                // Both passes share the local typedefGroup variable; each pass assigns it before
                // use.
                typedefGroup = ImportPackageServer.DemandTypedefGroup(package);
                foreach (var implementationDataType in package.Elements.GetSubcollection<IImplementationDataType>())
                {
                    Diagnostic.Service.Trace("Importing ImplementationDataType " + implementationDataType.ShortName + " of package " + package.ShortName);
                    // Creation may return null, in which case the type is skipped without
                    // translation.
                    var importedTypedef = ImportDemandingServer.CreateTypedef(implementationDataType, typedefGroup.Handle);
                    if (importedTypedef != null)
                    {
                        // Fills the newly created typedef from the implementation data type; this
                        // runs only when creation succeeded.
                        AR2DD_ImplementationDataType(implementationDataType, importedTypedef);
                        Diagnostic.Service.Trace("Imported  ImplementationDataType " + implementationDataType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Like the opening trace, this reports the package's full count of implementation data
            // types, not just those created.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IImplementationDataType>().Count.ToString() + " ImplementationDataTypes of package " + package.ShortName);

            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IStdCppImplementationDataType>().Count.ToString() + " StdCppImplementationDataTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IStdCppImplementationDataType>().Count > 0)
            {
                // DemandTypedefGroup is called again for the same package in this second pass.
                typedefGroup = ImportPackageServer.DemandTypedefGroup(package);
                foreach (IStdCppImplementationDataType stdCppImplementationDataType in package.Elements.GetSubcollection<IStdCppImplementationDataType>())
                {
                    Diagnostic.Service.Trace("Importing StdCppImplementationDataType " + stdCppImplementationDataType.ShortName + " of package " + package.ShortName);
                    // The same CreateTypedef entry point is used for the C++ variant; a null
                    // result skips translation.
                    var importedTypedef = ImportDemandingServer.CreateTypedef(stdCppImplementationDataType, typedefGroup.Handle);
                    if (importedTypedef != null)
                    {
                        // The C++ variant has its own translation method and is not routed through
                        // AR2DD_ImplementationDataType.
                        AR2DD_StdCppImplementationDataType(stdCppImplementationDataType, importedTypedef);
                        Diagnostic.Service.Trace("Imported  StdCppImplementationDataType " + stdCppImplementationDataType.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Reports the total count of standard C++ implementation data types in the package,
            // whether or not each was created.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IStdCppImplementationDataType>().Count.ToString() + " StdCppImplementationDataTypes of package " + package.ShortName);
        }
        #endregion
    }
}
