/*
 * Translates parts of an AUTOSAR description into DDAPI objects for the import transformation
 * class. A variable-reference proxy is filled in two steps. The AUTOSAR data prototype and port
 * prototype references are each classified by their subtype and interface kind.
 * ImportDemandingServer is asked for the matching DDAPI object, and that object's NormalizedPath
 * is stored. Axis, calibration access, persistency update strategy, min/max constraint, display
 * format, step size and implementation policy are handled by small helpers. Each helper reads an
 * optional AUTOSAR property and, when it is present, writes a mapped value through a setter
 * delegate or a method on the destination.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SwCalprmAxis = torneTec.TargetLink.DDAPI.SwCalprmAxis;
using SwCalprmAxisSet = torneTec.TargetLink.DDAPI.SwCalprmAxisSet;
using SwVariableRefProxy = torneTec.TargetLink.DDAPI.SwVariableRefProxy;
using System;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Fills a variable reference proxy from an AUTOSAR instance reference in two independent
        /// steps. First the data prototype reference becomes a data element, NV data element or
        /// operation argument path. Then the port prototype reference becomes one of eight port
        /// paths. The steps do not exclude each other, so one proxy can receive both a data-side
        /// and a port-side reference. A null source leaves the proxy untouched, and a lookup that
        /// returns null simply skips its setter.
        /// </summary>
        private void AR2DD_SwVariableRefProxyAutosarVariable(IVariableInAtomicSwcTypeInstanceRef srcObj, SwVariableRefProxy destObj)
        {
            if (srcObj != null)
            {
                // Autosar DataElementRef or NvDataElementRef or VariableRef
                if (srcObj.TargetDataPrototypeRef != null)
                {
                    IVariableDataPrototype autosarVariableDataPrototype;
                    // Dest is checked before TryGetTarget, so the resolver is asked for a variable
                    // prototype only when the reference declares that subtype. The destination
                    // object and a property label naming all three references this branch can
                    // produce are passed along with the call.
                    if (srcObj.TargetDataPrototypeRef.Dest == DataPrototypeSubtypesEnum.VARIABLE_DATA_PROTOTYPE
                        && srcObj.TargetDataPrototypeRef.TryGetTarget(out autosarVariableDataPrototype, dsddObject: destObj, propertyName: $"DataElementRef or NvDataElementRef or VariableRef", "TARGET-DATA-PROTOTYPE-REF"))
                    {
                        // The prototype's parent must be a collection, and that collection's
                        // parent is the interface checked below. If the parent is of any other
                        // kind, the cast gives null and nothing is set.
                        var parent = autosarVariableDataPrototype.ParentElement as IVariableDataPrototypeCollection;
                        if (parent != null)
                        {
                            // The interface kind decides which reference is written; a
                            // sender-receiver interface yields a data element path.
                            if (parent.ParentElement is ISenderReceiverInterface)
                            {
                                DataElement de = ImportDemandingServer.GetDataElement(autosarVariableDataPrototype);
                                if (de != null)
                                {
                                    // Only the path string is stored on the proxy, not the
                                    // DataElement object itself.
                                    destObj.SetDataElementRef(de.NormalizedPath);
                                }
                            }

                            // This is a separate check, not an else-if of the one above; an NV
                            // data interface yields an NV data element path.
                            if (parent.ParentElement is INvDataInterface)
                            {
                                NvDataElement nvDataElement = ImportDemandingServer.GetNvDataElement(autosarVariableDataPrototype);
                                if (nvDataElement != null)
                                {
                                    destObj.SetNvDataElementRef(nvDataElement.NormalizedPath);
                                }
                            }
                        }
                    }
                    else
                    {
                        // This branch is also reached when Dest is VARIABLE_DATA_PROTOTYPE but
                        // resolving the target failed. In that case Dest is not
                        // ARGUMENT_DATA_PROTOTYPE, the condition is false and no reference is set.
                        IArgumentDataPrototype argumentDataPrototype;
                        if (srcObj.TargetDataPrototypeRef.Dest == DataPrototypeSubtypesEnum.ARGUMENT_DATA_PROTOTYPE
                            && srcObj.TargetDataPrototypeRef.TryGetTarget(out argumentDataPrototype, dsddObject: destObj, propertyName: $"OperationArgumentRef", "TARGET-DATA-PROTOTYPE-REF"))
                        {
                            // An argument prototype is used only when its parent is an argument
                            // collection; otherwise no operation argument reference is written.
                            if (argumentDataPrototype.ParentElement is IArgumentDataPrototypeCollection)
                            {
                                OperationArgument operationArgument = ImportDemandingServer.GetOperationArgument(argumentDataPrototype);
                                if (operationArgument != null)
                                {
                                    destObj.SetOperationArgumentRef(operationArgument.NormalizedPath);
                                }
                            }
                        }
                    }
                }

                // Autosar PortPrototypeRef
                if (srcObj.PortPrototypeRef != null)
                {
                    // The port subtype chooses the family of references: a P port maps to server,
                    // sender or NV sender ports, an R port to client, receiver or NV receiver
                    // ports, and a PR port to the combined ports.
                    if (srcObj.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.P_PORT_PROTOTYPE)
                    {
                        IPPortPrototype ppPrototype;
                        if (srcObj.PortPrototypeRef.TryGetTarget(out ppPrototype, dsddObject: destObj, propertyName: $"SenderPortRef or NvSenderPortRef or ServerPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // The provided interface kind picks the DDAPI port type. An interface
                            // of a kind not listed here sets nothing.
                            if (ppPrototype.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                            {
                                ServerPort sp = ImportDemandingServer.GetServerPort(ppPrototype);
                                if (sp != null)
                                {
                                    destObj.SetServerPortRef(sp.NormalizedPath);
                                    // Returning here ends the method after a port reference is
                                    // written. The data prototype step has already run above, so
                                    // its result is kept.
                                    return;
                                }
                            }
                            else if (ppPrototype.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                SenderPort x = ImportDemandingServer.GetSenderPort(ppPrototype);
                                if (x != null)
                                {
                                    destObj.SetSenderPortRef(x.NormalizedPath);
                                    return;
                                }
                            }
                            else if (ppPrototype.ProvidedInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                NvSenderPort nvSenderPort = ImportDemandingServer.GetNvSenderPort(ppPrototype);
                                if (nvSenderPort != null)
                                {
                                    destObj.SetNvSenderPortRef(nvSenderPort.NormalizedPath);
                                    return;
                                }
                            }
                        }
                    }
                    else if (srcObj.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.R_PORT_PROTOTYPE)
                    {
                        IRPortPrototype rPortPrototype;
                        if (srcObj.PortPrototypeRef.TryGetTarget(out rPortPrototype, dsddObject: destObj, propertyName: $"ReceiverPortRef or NvReceiverPortRef or ClientPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // Mirrors the P port case on the required side: client-server gives a
                            // client port, sender-receiver a receiver port, and NV data an NV
                            // receiver port.
                            if (rPortPrototype.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.CLIENT_SERVER_INTERFACE)
                            {
                                ClientPort cp = ImportDemandingServer.GetClientPort(rPortPrototype);
                                if (cp != null)
                                {
                                    destObj.SetClientPortRef(cp.NormalizedPath);
                                    return;
                                }
                            }
                            else if (rPortPrototype.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                ReceiverPort x = ImportDemandingServer.GetReceiverPort(rPortPrototype);
                                if (x != null)
                                {
                                    destObj.SetReceiverPortRef(x.NormalizedPath);
                                    return;
                                }
                            }
                            else if (rPortPrototype.RequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                NvReceiverPort nvReceiverPort = ImportDemandingServer.GetNvReceiverPort(rPortPrototype);
                                if (nvReceiverPort != null)
                                {
                                    destObj.SetNvReceiverPortRef(nvReceiverPort.NormalizedPath);
                                    return;
                                }
                            }
                        }
                    }
                    else if (srcObj.PortPrototypeRef.Dest == PortPrototypeSubtypesEnum.PR_PORT_PROTOTYPE)
                    {
                        IPrPortPrototype prPortPrototype;
                        if (srcObj.PortPrototypeRef.TryGetTarget(out prPortPrototype, dsddObject: destObj, propertyName: $"SenderReceiverPortRef or NvSenderReceiverPortRef", "PORT-PROTOTYPE-REF"))
                        {
                            // A PR port maps only for sender-receiver and NV data interfaces; a
                            // client-server interface here sets no reference.
                            if (prPortPrototype.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.SENDER_RECEIVER_INTERFACE)
                            {
                                SenderReceiverPort y = ImportDemandingServer.GetSenderReceiverPort(prPortPrototype);
                                if (y != null)
                                {
                                    destObj.SetSenderReceiverPortRef(y.NormalizedPath);
                                    return;
                                }
                            }
                            else if (prPortPrototype.ProvidedRequiredInterfaceTref.Dest == PortInterfaceSubtypesEnum.NV_DATA_INTERFACE)
                            {
                                NvSenderReceiverPort nvSenderReceiverPort = ImportDemandingServer.GetNvSenderReceiverPort(prPortPrototype);
                                if (nvSenderReceiverPort != null)
                                {
                                    destObj.SetNvSenderReceiverPortRef(nvSenderReceiverPort.NormalizedPath);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pairs the AUTOSAR axes of an axis set with the SwCalprmAxis_Dialog children of the DDAPI
        /// axis set by position, then translates each pair's type properties. AUTOSAR axis i goes
        /// to child i. For example, with three AUTOSAR axes and two children, axes 0 and 1 are
        /// translated and the third is ignored. With no children, nothing happens.
        /// </summary>
        private void Translate_AxisSwCalprmAxisTypeProps(ISwCalprmAxisSet autosarSwCalprmAxisSet, SwCalprmAxisSet destObj)
        {
            // retVal is a status code passed by reference to the DDAPI calls; zero is treated as
            // success at the check below.
            ushort retVal = 0;
            // The status of this child lookup is not inspected; only the count of the returned
            // list gates the loop.
            var lstObj = destObj.GetChildrenByObjectKind(ObjectKindEnum.SwCalprmAxis_Dialog, ref retVal);

            if (lstObj.Count > 0)
            {
                ushort i = 0;
                foreach (ISwCalprmAxis autosarSwCalprmAxis in autosarSwCalprmAxisSet.SwCalprmAxis)
                {
                    // Guards the index into lstObj. The loop still walks every AUTOSAR axis but
                    // does nothing once the children run out.
                    if (i < lstObj.Count)
                    {
                        var axisProperties = new SwCalprmAxis(lstObj[i]).GetSwCalprmAxisTypeProps(ref retVal);

                        // If reading the DDAPI axis properties fails, this axis is skipped. i is
                        // still incremented below, so later AUTOSAR axes stay paired with their
                        // matching children.
                        if (retVal == 0)
                        {
                            // ChoiceItem holds one of two axis forms. A grouped axis is translated
                            // as calibration parameter references and an individual axis as
                            // variable references; any other form leaves the axis untouched.
                            if (autosarSwCalprmAxis.ChoiceItem is ISwAxisGrouped asaSwCalprmAxis)
                            {
                                Translate_SwCalprmRefProxy(asaSwCalprmAxis, axisProperties);
                            }
                            else if (autosarSwCalprmAxis.ChoiceItem is ISwAxisIndividual asaSwVariableAxis)
                            {
                                Translate_SwVariableRefProxys(asaSwVariableAxis, axisProperties);
                            }
                        }

                        i++;
                    }
                }
            }
        }

        #region Translate DataConstr, DisplayFormat, SwImplPolicy, ImpProxy, CalibrationAccess

        /// <summary>
        /// Writes the AUTOSAR calibration access through the setter delegate. Returns false when
        /// the property is absent or when the setter returns a nonzero status. Returns true only
        /// when a value was set and the setter returned 0. Any value outside the three named cases
        /// falls back to NotAccessible.
        /// </summary>
        private bool Translate_CalibrationAccess(ISwDataDefPropsConditional dataDefProps, SetCalibrationAccessDelegate destObj_SetCalibrationAccess)
        {
            if (!dataDefProps.HasSwCalibrationAccess)
            {
                return false;
            }

            int retValue = 0;
            switch (dataDefProps.SwCalibrationAccess)
            {
                case SwCalibrationAccessEnum.NOT_ACCESSIBLE:
                    retValue = destObj_SetCalibrationAccess(CalibrationAccessEnum.NotAccessible);
                    break;

                case SwCalibrationAccessEnum.READ_ONLY:
                    retValue = destObj_SetCalibrationAccess(CalibrationAccessEnum.ReadOnly);
                    break;

                case SwCalibrationAccessEnum.READ_WRITE:
                    retValue = destObj_SetCalibrationAccess(CalibrationAccessEnum.ReadWrite);
                    break;

                default:
                    retValue = destObj_SetCalibrationAccess(CalibrationAccessEnum.NotAccessible);
                    break;
            }

            return retValue == 0;
        }

        /// <summary>
        /// Follows the same pattern for the persistency update strategy: false if absent, otherwise
        /// true only when the setter returns 0. The enums are fully qualified because both imported
        /// namespaces define a type of this name. An unlisted value is written as
        /// DelayedInRamBlock.
        /// </summary>
        private bool Translate_PersistencyElementLevelUpdateStrategy(IPersistencyDataElement srcObj, SetElementLevelUpdateStrategyDelegate destObj_SetUpdateStrategy)
        {
            if (!srcObj.HasUpdateStrategy)
            {
                return false;
            }
            switch (srcObj.UpdateStrategy)
            {
                case torneTec.DomainClasses.Autosar.V403.PersistencyElementLevelUpdateStrategyEnum.ImmediateInRamBlock:
                    return destObj_SetUpdateStrategy(torneTec.TargetLink.DDAPI.PersistencyElementLevelUpdateStrategyEnum.ImmediateInRamBlock) == 0;

                case torneTec.DomainClasses.Autosar.V403.PersistencyElementLevelUpdateStrategyEnum.DelayedInRamBlock:
                    return destObj_SetUpdateStrategy(torneTec.TargetLink.DDAPI.PersistencyElementLevelUpdateStrategyEnum.DelayedInRamBlock) == 0;

                case torneTec.DomainClasses.Autosar.V403.PersistencyElementLevelUpdateStrategyEnum.Traditional40:
                    return destObj_SetUpdateStrategy(torneTec.TargetLink.DDAPI.PersistencyElementLevelUpdateStrategyEnum.Traditional40) == 0;

                default:
                    return destObj_SetUpdateStrategy(torneTec.TargetLink.DDAPI.PersistencyElementLevelUpdateStrategyEnum.DelayedInRamBlock) == 0;
            }
        }

        /// <summary>
        /// Translate the SwDataDefProps.ConstrLevel elements to DD-API SetMin()&amp;SetMax()
        /// </summary>
        private void Translate_DataConstr(DDObject dsddObject, ISwDataDefPropsConditional dataDefProps, SetMinDelegate destObj_SetMin,
                                          SetMaxDelegate destObj_SetMax, SetConstrLevelDelegate destObj_SetConstrLevel)
        {
            // If DataConstrRef cannot be resolved, no min, max or constraint level is written. The
            // WhenReferenceInvalid flag, the destination object and a property label are handed to
            // the resolver.
            if (!dataDefProps.DataConstrRef.TryGetTarget(out IDataConstr dataConstr, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                                           dsddObject, "Min' and 'Max"))
            {
                return;
            }

            // These initial zeros are never read, because both variables are out arguments of the
            // next call. After that call, a null value means that bound is not written.
            double? minPhys = 0;
            double? maxPhys = 0;

            // maxPhys is passed before minPhys, so the out-parameter order of the called method
            // decides which variable receives which bound.
            ExtractMinMaxFromDataConstrPhysicalOnly(dsddObject, dataConstr, out maxPhys, out minPhys);

            if (minPhys.HasValue)
            {
                destObj_SetMin((double)minPhys);
            }

            if (maxPhys.HasValue)
            {
                destObj_SetMax((double)maxPhys);
            }

            // Null rules are filtered out. A rule with a level of "1" calls the setter with Weak,
            // a level of "0" calls it with Strong, and any other non-empty string is ignored. The
            // setter runs once per matching rule in rule order; for example, rules "0" then "1"
            // give a call with Strong and then one with Weak.
            foreach (var dataConstrRule in dataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
            {
                if (!string.IsNullOrEmpty(dataConstrRule.ConstrLevel))
                {
                    if (dataConstrRule.ConstrLevel == "1")
                    {
                        destObj_SetConstrLevel(ConstrLevelEnum.Weak);
                    }
                    else if (dataConstrRule.ConstrLevel == "0")
                    {
                        destObj_SetConstrLevel(ConstrLevelEnum.Strong);
                    }
                }
            }
        }

        /// <summary>
        /// Translate the SwDataDefProps.ConstrLevel elements to DD-API SetMin(elem_index)&amp;SetMax(elem_index)
        /// </summary>
        private void Translate_DataConstr(DDObject dsddObject, ISwDataDefPropsConditional dataDefProps, SetMinWithVariantDelegate destObj_SetMin,
                                          SetMaxWithVariantDelegate destObj_SetMax, SetConstrLevelDelegate destObj_SetConstrLevel)
        {
            // Follows the same steps as the overload above, but min and max go through the variant
            // delegates with 0 as the element index argument.
            if (!dataDefProps.DataConstrRef.TryGetTarget(out IDataConstr dataConstr, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenReferenceInvalid,
                                           dsddObject, "Min' an 'Max"))
            {
                return;
            }

            double? minPhys = 0;
            double? maxPhys = 0;

            ExtractMinMaxFromDataConstrPhysicalOnly(dsddObject, dataConstr, out maxPhys, out minPhys);

            if (minPhys.HasValue)
            {
                destObj_SetMin((double)minPhys, 0);
            }

            if (maxPhys.HasValue)
            {
                destObj_SetMax((double)maxPhys, 0);
            }

            foreach (var dataConstrRule in dataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
            {
                if (!string.IsNullOrEmpty(dataConstrRule.ConstrLevel))
                {
                    if (dataConstrRule.ConstrLevel == "1")
                    {
                        destObj_SetConstrLevel(ConstrLevelEnum.Weak);
                    }
                    else if (dataConstrRule.ConstrLevel == "0")
                    {
                        destObj_SetConstrLevel(ConstrLevelEnum.Strong);
                    }
                }
            }
        }

        /// <summary>
        /// A null or empty display format is skipped, so the setter is never called with an empty
        /// string.
        /// </summary>
        private void Translate_DisplayFormat(ISwDataDefPropsConditional dataDefProps, SetDisplayFormatDelegate destObj_SetDisplayFormat)
        {
            if (string.IsNullOrEmpty(dataDefProps.DisplayFormat))
            {
                return;
            }

            destObj_SetDisplayFormat(dataDefProps.DisplayFormat);
        }

        /// <summary>
        /// Overload for setters that take a second argument; 0 is passed for it, the same index
        /// used by the variant min/max overload.
        /// </summary>
        private void Translate_DisplayFormat(ISwDataDefPropsConditional dataDefProps, SetFormatDelegate destObj_SetFormat)
        {
            if (string.IsNullOrEmpty(dataDefProps.DisplayFormat))
            {
                return;
            }

            destObj_SetFormat(dataDefProps.DisplayFormat, 0);
        }

        /// <summary>
        /// The step size is forwarded only when HasStepSize is set, so an absent step size is never
        /// written as a default value.
        /// </summary>
        private void Translate_StepSize(ISwDataDefPropsConditional dataDefProps, SetStepSizeDelegate destObj_SetStepSize)
        {
            if (!dataDefProps.HasStepSize)
            {
                return;
            }

            destObj_SetStepSize(dataDefProps.StepSize);
        }

        /// <summary>
        /// DataElement mapping: MEASUREMENT_POINT becomes EXPOSED, QUEUED stays QUEUED and STANDARD
        /// becomes OPTIMIZED. Any other value that is present, such as CONST, submits an
        /// unsupported-value message listing the three accepted values and sets nothing.
        /// </summary>
        private void Translate_SwImplPolicyFromSwDataDefProps(ISwDataDefPropsConditional dataDefProps, DataElement destObj)
        {
            if (!dataDefProps.HasSwImplPolicy)
            {
                return;
            }

            var tmpSwImplPolicy = dataDefProps.SwImplPolicy;

            switch (tmpSwImplPolicy)
            {
                case SwImplPolicyEnum.MEASUREMENT_POINT:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.EXPOSED);
                    break;

                case SwImplPolicyEnum.QUEUED:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.QUEUED);
                    break;

                case SwImplPolicyEnum.STANDARD:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.OPTIMIZED);
                    break;

                default:
                    // The message carries the destination, the property name, the rejected value
                    // as text and the list of accepted values.
                    new ImportValueUnsupportedErrorMessage(destObj, "SwImplPolicy", dataDefProps.SwImplPolicy.ToString(), "QUEUED, STANDARD or MEASUREMENT_POINT").Submit();
                    break;
            }
        }

        /// <summary>
        /// Calibration parameter mapping: CONST becomes INLINED, FIXED becomes TUNABLE and STANDARD
        /// becomes OPTIMIZED. Other values, such as QUEUED or MEASUREMENT_POINT, produce the
        /// unsupported-value message instead.
        /// </summary>
        private void Translate_SwImplPolicyFromSwDataDefProps(ISwDataDefPropsConditional dataDefProps, CalPrmElement destObj)
        {
            if (!dataDefProps.HasSwImplPolicy)
            {
                return;
            }

            var tmpSwImplPolicy = dataDefProps.SwImplPolicy;

            switch (tmpSwImplPolicy)
            {
                case SwImplPolicyEnum.CONST:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.INLINED);
                    break;

                case SwImplPolicyEnum.FIXED:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.TUNABLE);
                    break;

                case SwImplPolicyEnum.STANDARD:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.OPTIMIZED);
                    break;

                default:
                    new ImportValueUnsupportedErrorMessage(destObj, "SwImplPolicy", dataDefProps.SwImplPolicy.ToString(), "STANDARD, FIXED or CONST").Submit();
                    break;
            }
        }

        /// <summary>
        /// Variable mapping accepts CONST, FIXED and STANDARD as for calibration parameters, plus
        /// MEASUREMENT_POINT. The switch has no default case, so a value such as QUEUED sets
        /// nothing and submits no message.
        /// </summary>
        private void Translate_SwImplPolicyFromSwDataDefProps(ISwDataDefPropsConditional dataDefProps, Variable destObj)
        {
            if (!dataDefProps.HasSwImplPolicy)
            {
                return;
            }

            var tmpSwImplPolicy = dataDefProps.SwImplPolicy;

            switch (tmpSwImplPolicy)
            {
                case SwImplPolicyEnum.CONST:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.INLINED);
                    break;

                case SwImplPolicyEnum.FIXED:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.TUNABLE);
                    break;

                case SwImplPolicyEnum.STANDARD:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.OPTIMIZED);
                    break;

                case SwImplPolicyEnum.MEASUREMENT_POINT:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.EXPOSED);
                    break;
            }
        }

        /// <summary>
        /// Events accept the same three values and report the same message as the DataElement
        /// overload.
        /// </summary>
        private void Translate_SwImplPolicyFromSwDataDefProps(ISwDataDefPropsConditional dataDefProps, ArEvent destObj)
        {
            if (!dataDefProps.HasSwImplPolicy)
            {
                return;
            }

            var tmpSwImplPolicy = dataDefProps.SwImplPolicy;

            switch (tmpSwImplPolicy)
            {
                case SwImplPolicyEnum.MEASUREMENT_POINT:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.EXPOSED);
                    break;

                case SwImplPolicyEnum.QUEUED:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.QUEUED);
                    break;

                case SwImplPolicyEnum.STANDARD:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.OPTIMIZED);
                    break;

                default:
                    new ImportValueUnsupportedErrorMessage(destObj, "SwImplPolicy", dataDefProps.SwImplPolicy.ToString(), "QUEUED, STANDARD or MEASUREMENT_POINT").Submit();
                    break;
            }
        }

        /// <summary>
        /// Fields follow the same mapping and message as the DataElement and event overloads; only
        /// the destination type differs.
        /// </summary>
        private void Translate_SwImplPolicyFromSwDataDefProps(ISwDataDefPropsConditional dataDefProps, ArField destObj)
        {
            if (!dataDefProps.HasSwImplPolicy)
            {
                return;
            }

            var tmpSwImplPolicy = dataDefProps.SwImplPolicy;

            switch (tmpSwImplPolicy)
            {
                case SwImplPolicyEnum.MEASUREMENT_POINT:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.EXPOSED);
                    break;

                case SwImplPolicyEnum.QUEUED:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.QUEUED);
                    break;

                case SwImplPolicyEnum.STANDARD:
                    destObj.SetImplementationPolicy(ImplementationPolicyEnum.OPTIMIZED);
                    break;

                default:
                    new ImportValueUnsupportedErrorMessage(destObj, "SwImplPolicy", dataDefProps.SwImplPolicy.ToString(), "QUEUED, STANDARD or MEASUREMENT_POINT").Submit();
                    break;
            }
        }

        #endregion Translate DataConstr, DisplayFormat, SwImplPolicy, ImpProxy, CalibrationAccess
    }
}
