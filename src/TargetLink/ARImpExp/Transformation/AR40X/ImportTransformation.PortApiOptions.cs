/*
 * Imports AUTOSAR 4.x objects into the data dictionary by copying them onto DD objects. Three
 * GetComponentsFromTypeDefNew overloads build a child tree under an event, a field or a
 * persistency data element from a typedef's components, and recurse when a component's type is an
 * array. The MIP_ overloads for communication scope and port API options each pass setter methods
 * of the destination object as delegates to one shared translator, so the mapping logic exists
 * once. A null delegate tells the shared port translator that a port has no transformer status
 * forwarding setting.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using TL = torneTec.TargetLink;
using VariableAccessScopeEnum = torneTec.DomainClasses.Autosar.V403.VariableAccessScopeEnum;
using DataTransformationErrorHandlingEnum = torneTec.DomainClasses.Autosar.V403.DataTransformationErrorHandlingEnum;
using SupportBufferLockingEnum = torneTec.DomainClasses.Autosar.V403.SupportBufferLockingEnum;
using DataTransformationStatusForwardingEnum = torneTec.DomainClasses.Autosar.V403.DataTransformationStatusForwardingEnum;
using PersistencyDataElement = torneTec.TargetLink.DDAPI.PersistencyDataElement;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X {
    /// <summary>
    /// AR4.X specific object transformation for import
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation {

        /// <summary>
        /// Gives destObj one child per component of dsddTypedef, each placed under destObj's
        /// Components object. A child that already exists at the same path is reused, so repeated
        /// imports update it in place rather than adding duplicates. If the typedef has no
        /// components, or reading them sets rc, only a trace is written and destObj stays
        /// unchanged.
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, ArEvent destObj) {
            ushort rc = 0;
            // GetComponents reports status through rc. The whole tree step runs only if rc stays 0
            // and the container holds at least one child.
            DDObject dsddObjectParent = dsddTypedef.GetComponents(ref rc);
            if ((rc == 0) && (dsddObjectParent != null) &&
                (dsddObjectParent.NumOfChildren > 0)) {
                // The Components container is created on first use. The second GetComponents after
                // CreateComponents picks up the new container, and GetPath below relies on ddroot
                // being non-null by then.
                DDObject ddroot = destObj.GetComponents(ref rc);
                if (ddroot == null) {
                    destObj.CreateComponents();
                    ddroot = destObj.GetComponents(ref rc);
                }
                string parentPath = string.Empty;
                // The path of the container is the prefix used to look up each existing child by
                // its full path.
                rc = ddroot.GetPath(ref parentPath);
                // Children are visited in the typedef's own order, and that order sets each child
                // index through newCI.
                ChildObjectIterator<TypedefComponent> tdefIt1 = new(dsddObjectParent);
                int newCI = 0;
                foreach (TypedefComponent dsddTypedefCompChild in tdefIt1) {
                    string compName = string.Empty;
                    dsddTypedefCompChild.GetName(ref compName);
                    // The lookup path joins the container path and the component name with "/".
                    // For a container path P and a component "x" the path is "P/x". Only the
                    // not-found code leads to creating the child. Any other nonzero rc keeps the
                    // object returned by the lookup.
                    ArEvent ch = new(parentPath + "/" + compName, ref rc);
                    if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                        // Creates the missing child directly under the container through its
                        // handle, by bare name rather than by path.
                        ch = new ArEvent(compName, ddroot.Handle, ref rc, true);
                    }
                    // Without a target typedef the child is only traced and gets no type, width or
                    // index. newCI still advances, so the following children keep indices that
                    // match their component positions.
                    Typedef dsddTypedefSub = dsddTypedefCompChild.GetTypeTarget(ref rc);
                    if (dsddTypedefSub != null) {
                        BaseTypeEnum dsddTypedefSubBT = 0;
                        rc = dsddTypedefSub.GetBaseType(ref dsddTypedefSubBT);
                        // Only array types are rebuilt by the recursive call below. Every other
                        // type drops any component children already on the reused object, so a
                        // type that changed from array to scalar leaves no stale entries.
                        if (dsddTypedefSubBT != BaseTypeEnum.ARRAY) {
                            ushort rc2 = 0;
                            DDObject objChildren = ch.GetComponents(ref rc2);
                            if ((objChildren != null) && (objChildren.NumOfChildren > 0)) {
                                //own event - delete the empty children
                                objChildren.Delete();
                            }
                        }
                        string cat = string.Empty;
                        dsddTypedefSub.GetCategory(ref cat);
                        // The category is checked as a string, separately from the base type
                        // checked above. A child whose category is not "ARRAY" has its width
                        // cleared first, so a width left over from an earlier import cannot
                        // survive unless the component sets one again below.
                        if (cat != "ARRAY") {
                            ch.SetWidthToEmpty();
                            if (ch.HasProperty("Value")) {
                                //delete "Value" if optional otherwise set to empty string
                                string val = string.Empty;
                                // Index 0 reads only the first entry of Value. An empty or missing
                                // first entry leaves the property unchanged.
                                ch.GetPropertyValue("Value", ref val, 0);
                                if (!string.IsNullOrEmpty(val)) {
                                    if (ch.PropertyIsOptional("Value")) {
                                        ch.DeleteProperty("Value");
                                    } else {
                                        ch.WriteFloat64Empty2DDK("Value", 0);
                                    }
                                }
                            }
                        }
                        // Index equals position. The first component gets 0 and the third gets 2,
                        // even when the one between had no target typedef.
                        ch.SetChildIdx(newCI);
                        // The child's type is set from the target typedef's normalized path, which
                        // ties the DD child to that typedef.
                        ch.SetType(dsddTypedefSub.NormalizedPath);
                        uint[] pdims = null;
                        // The width comes from the component, not from its type. Dimensions such
                        // as {3, 2} are passed on unchanged. A failed read or an empty array
                        // leaves the width as it was, which is empty when the category is not
                        // "ARRAY".
                        rc = dsddTypedefCompChild.GetWidth(ref pdims);
                        if ((rc == 0) && (pdims != null) && (pdims.Length > 0)) {
                            ch.SetWidth(pdims);
                        }
                        // Recursion uses the sub typedef as the source and the new child as the
                        // destination, so nesting depth follows the nesting of array types. The
                        // shown code sets no depth limit.
                        if (dsddTypedefSubBT == BaseTypeEnum.ARRAY) {
                            GetComponentsFromTypeDefNew(dsddTypedefSub, ch);
                        }
                    } else {
                        Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }
                    newCI += 1;
                }
            } else {
                Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }

        }

        /// <summary>
        /// Same algorithm as the ArEvent overload, applied to ArField children. A change to the
        /// rules in one overload needs the same change in the other two.
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, ArField destObj) {
            ushort rc = 0;
            DDObject dsddObjectParent = dsddTypedef.GetComponents(ref rc);
            if ((rc == 0) && (dsddObjectParent != null) && (dsddObjectParent.NumOfChildren > 0)) {
                DDObject ddroot = destObj.GetComponents(ref rc);
                if (ddroot == null) {
                    destObj.CreateComponents();
                    ddroot = destObj.GetComponents(ref rc);
                }
                string parentPath = string.Empty;
                rc = ddroot.GetPath(ref parentPath);
                ChildObjectIterator<TypedefComponent> tdefIt1 = new(dsddObjectParent);
                int newCI = 0;
                foreach (TypedefComponent dsddTypedefCompChild in tdefIt1) {
                    string compName = string.Empty;
                    dsddTypedefCompChild.GetName(ref compName);
                    // Same lookup as for events: reuse the child at "container path/component
                    // name" when it exists, otherwise create it on the not-found code.
                    ArField ch = new ArField(parentPath + "/" + compName, ref rc);
                    if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                        ch = new ArField(compName, ddroot.Handle, ref rc, true);
                    }
                    Typedef dsddTypedefSub = dsddTypedefCompChild.GetTypeTarget(ref rc);
                    if (dsddTypedefSub != null) {
                        BaseTypeEnum dsddTypedefSubBT = 0;
                        rc = dsddTypedefSub.GetBaseType(ref dsddTypedefSubBT);
                        // Non-array fields drop their existing component children. Array fields
                        // keep theirs, and the recursive call below updates them.
                        if (dsddTypedefSubBT != BaseTypeEnum.ARRAY) {
                            ushort rc2 = 0;
                            DDObject objChildren = ch.GetComponents(ref rc2);
                            if ((objChildren != null) && (objChildren.NumOfChildren > 0)) {
                                //own event - delete the empty children
                                objChildren.Delete();
                            }
                        }
                        string cat = string.Empty;
                        dsddTypedefSub.GetCategory(ref cat);
                        if (cat != "ARRAY") {
                            ch.SetWidthToEmpty();
                            if (ch.HasProperty("Value")) {
                                //delete "Value" if optional otherwise set to empty string
                                string val = string.Empty;
                                ch.GetPropertyValue("Value", ref val, 0);
                                if (!string.IsNullOrEmpty(val)) {
                                    if (ch.PropertyIsOptional("Value")) {
                                        ch.DeleteProperty("Value");
                                    } else {
                                        ch.WriteFloat64Empty2DDK("Value", 0);
                                    }
                                }
                            }
                        }
                        // The child index follows iteration order, exactly as in the ArEvent
                        // overload.
                        ch.SetChildIdx(newCI);
                        ch.SetType(dsddTypedefSub.NormalizedPath);
                        uint[] pdims = null;
                        rc = dsddTypedefCompChild.GetWidth(ref pdims);
                        if ((rc == 0) && (pdims != null) && (pdims.Length > 0)) {
                            ch.SetWidth(pdims);
                        }
                        if (dsddTypedefSubBT == BaseTypeEnum.ARRAY) {
                            // The field overload calls itself, so every nested array level is
                            // built with ArField children.
                            GetComponentsFromTypeDefNew(dsddTypedefSub, ch);
                        }
                    } else {
                        Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }
                    newCI += 1;
                }

            } else {
                Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }

        }

        /// <summary>
        /// Same algorithm once more, for persistency data elements. Children are created as
        /// PersistencyDataElement objects, and the recursion stays within this overload.
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, PersistencyDataElement destObj) {
            ushort rc = 0;
            DDObject dsddObjectParent = dsddTypedef.GetComponents(ref rc);
            if ((rc == 0) && (dsddObjectParent != null) &&
                (dsddObjectParent.NumOfChildren > 0)) {
                DDObject ddroot = destObj.GetComponents(ref rc);
                if (ddroot == null) {
                    destObj.CreateComponents();
                    ddroot = destObj.GetComponents(ref rc);
                }
                string parentPath = string.Empty;
                rc = ddroot.GetPath(ref parentPath);
                ChildObjectIterator<TypedefComponent> tdefIt1 = new(dsddObjectParent);
                int newCI = 0;
                foreach (TypedefComponent dsddTypedefCompChild in tdefIt1) {
                    string compName = string.Empty;
                    dsddTypedefCompChild.GetName(ref compName);
                    // The rc written here is overwritten by GetTypeTarget below. It is read only
                    // for the not-found check.
                    PersistencyDataElement ch = new(parentPath + "/" + compName, ref rc);
                    if (rc == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND) {
                        ch = new PersistencyDataElement(compName, ddroot.Handle, ref rc, true);
                    }
                    Typedef dsddTypedefSub = dsddTypedefCompChild.GetTypeTarget(ref rc);
                    if (dsddTypedefSub != null) {
                        BaseTypeEnum dsddTypedefSubBT = 0;
                        rc = dsddTypedefSub.GetBaseType(ref dsddTypedefSubBT);
                        if (dsddTypedefSubBT != BaseTypeEnum.ARRAY) {
                            ushort rc2 = 0;
                            DDObject objChildren = ch.GetComponents(ref rc2);
                            if ((objChildren != null) && (objChildren.NumOfChildren > 0)) {
                                //own event - delete the empty children
                                objChildren.Delete();
                            }
                        }
                        string cat = string.Empty;
                        dsddTypedefSub.GetCategory(ref cat);
                        if (cat != "ARRAY") {
                            ch.SetWidthToEmpty();
                            if (ch.HasProperty("Value")) {
                                //delete "Value" if optional otherwise set to empty string
                                string val = string.Empty;
                                ch.GetPropertyValue("Value", ref val, 0);
                                if (!string.IsNullOrEmpty(val)) {
                                    if (ch.PropertyIsOptional("Value")) {
                                        ch.DeleteProperty("Value");
                                    } else {
                                        ch.WriteFloat64Empty2DDK("Value", 0);
                                    }
                                }
                            }
                        }
                        ch.SetChildIdx(newCI);
                        ch.SetType(dsddTypedefSub.NormalizedPath);
                        uint[] pdims = null;
                        rc = dsddTypedefCompChild.GetWidth(ref pdims);
                        if ((rc == 0) && (pdims != null) && (pdims.Length > 0)) {
                            ch.SetWidth(pdims);
                        }
                        if (dsddTypedefSubBT == BaseTypeEnum.ARRAY) {
                            // Nested array levels under a persistency data element are built as
                            // further PersistencyDataElement children.
                            GetComponentsFromTypeDefNew(dsddTypedefSub, ch);
                        }
                    } else {
                        Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }
                    newCI += 1;
                }
            } else {
                Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }
        }

        /// <summary>
        /// Each of these overloads passes the destination's SetCommunicationScope method, bound to
        /// that destination object, to the shared translator. This lets eight unrelated DD types
        /// share one mapping.
        /// </summary>
        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, DataReadAccess destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, DataWriteAccess destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, DataReceivePoint destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, DataSendPoint destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, InterRunnableVariableReadAccess destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, InterRunnableVariableWriteAccess destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, NvDataSendPoint destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        private void MIP_TranslateCommunicationScope(IVariableAccess srcObj, NvDataReceivePoint destObj) {
            TranslateCommunicationScope(srcObj, destObj.SetCommunicationScope);
        }

        /// <summary>
        /// Does nothing when the source has no scope, so the destination keeps its current value.
        /// The three AUTOSAR values map one to one onto the DD enum. Any other value matches no
        /// case, and no setter is called.
        /// </summary>
        private void TranslateCommunicationScope(IVariableAccess srcObj, SetCommunicationScopeDelegate destObj_SetCommunicationScope) {
            if (!srcObj.HasScope) {
                return;
            }

            switch (srcObj.Scope) {
                case VariableAccessScopeEnum.IMPLICIT: destObj_SetCommunicationScope(TL.DDAPI.VariableAccessScopeEnum._IMPLICIT); break;
                case VariableAccessScopeEnum.EXPLICIT: destObj_SetCommunicationScope(TL.DDAPI.VariableAccessScopeEnum._EXPLICIT); break;
                case VariableAccessScopeEnum.UNDEFINED: destObj_SetCommunicationScope(TL.DDAPI.VariableAccessScopeEnum._UNDEFINED); break;
            }
        }

        /// <summary>
        /// Server ports pass null for transformer status forwarding, so that setting is never
        /// applied to them. Server ports are also the only port in this group whose port-defined
        /// arguments are translated.
        /// </summary>
        private void MIP_TranslatePortApiOptionsImport(IPPortPrototype srcObj, ServerPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);

                // Runs only when the port has an API option, and after the general options have
                // been written.
                TranslatePortApiOptionsImportPortDefinedArguments(portApiOption, destObj);
            }
        }

        /// <summary>
        /// Sender ports pass their SetTransformerStatusForwarding method. Here, as for receiver and
        /// sender-receiver ports, a forwarding value in the source is written to the DD port.
        /// </summary>
        private void MIP_TranslatePortApiOptionsImport(IPPortPrototype srcObj, SenderPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    destObj.SetTransformerStatusForwarding);
            }
        }

        /// <summary>
        /// Mode sender ports pass null for forwarding, so any forwarding value in the source is
        /// ignored.
        /// </summary>
        private void MIP_TranslatePortApiOptionsImport(IPPortPrototype srcObj, ModeSenderPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        private void MIP_TranslatePortApiOptionsImport(IPPortPrototype srcObj, ProvideCalPrmPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        private void MIP_TranslatePortApiOptionsImport(IPPortPrototype srcObj, NvSenderPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        /// <summary>
        /// Client ports translate the general options only. Unlike server ports, they get no
        /// port-defined argument step.
        /// </summary>
        private void MIP_TranslatePortApiOptionsImport(IRPortPrototype srcObj, ClientPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        /// <summary>
        /// Receiver ports are the required-port type that passes a forwarding setter.
        /// </summary>
        private void MIP_TranslatePortApiOptionsImport(IRPortPrototype srcObj, ReceiverPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    destObj.SetTransformerStatusForwarding);
            }
        }

        private void MIP_TranslatePortApiOptionsImport(IRPortPrototype srcObj, ModeReceiverPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        private void MIP_TranslatePortApiOptionsImport(IRPortPrototype srcObj, RequireCalPrmPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        private void MIP_TranslatePortApiOptionsImport(IRPortPrototype srcObj, NvReceiverPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        /// <summary>
        /// Nv sender-receiver ports pass null for forwarding, while SenderReceiverPort below passes
        /// its setter.
        /// </summary>
        private void MIP_TranslatePortApiOptionsImport(IPrPortPrototype srcObj, NvSenderReceiverPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    null);
            }
        }

        private void MIP_TranslatePortApiOptionsImport(IPrPortPrototype srcObj, SenderReceiverPort destObj) {
            IPortApiOption portApiOption = srcObj.GetPortApiOption();
            if (portApiOption != null) {
                TranslatePortApiOptionsImport(portApiOption,
                    destObj,
                    destObj.SetEnableTakeAddress,
                    destObj.SetIndirectAPI,
                    destObj.SetErrorHandling,
                    destObj.SetSupportBufferLocking,
                    destObj.SetTransformerStatusForwarding);
            }
        }

        /// <summary>
        /// Each setting is written only when the source carries it in a form this method maps. An
        /// absent or unmapped value leaves the destination's current setting as it is. destObj is
        /// passed only to BooleanTryParse; all writes go through the delegates. Every caller shown
        /// passes non-null delegates for the first four setters, which are invoked without a null
        /// check.
        /// </summary>
        private void TranslatePortApiOptionsImport(IPortApiOption autosarPortApiOption, DDObject destObj,
           SetEnableTakeAddressDelegate destObj_SetEnableTakeAddress,
           SetIndirectAPIDelegate destObj_SetIndirectAPI,
           SetErrorHandlingDelegate destObj_SetErrorHandlingDelegate,
           SetSupportBufferLocking destObj_SetSupportBufferLocking,
           SetTransformerStatusForwarding destObj_SetTransformerStatusForwardingDelegate) {
            if (autosarPortApiOption == null) {
                return;
            }

            // The same boolValue serves both flags. The out argument of each BooleanTryParse call
            // overwrites it before use.
            bool boolValue = false;
            // The flag is set only for a non-empty string that BooleanTryParse accepts. The names
            // passed along with destObj name the setting being parsed. When parsing fails, the
            // setter is skipped.
            if (!string.IsNullOrEmpty(autosarPortApiOption.EnableTakeAddress) && BooleanTryParse(destObj, "EnableTakeAddress", "EnableTakeAddress", autosarPortApiOption.EnableTakeAddress, out boolValue)) {
                destObj_SetEnableTakeAddress(boolValue);
            }

            if (!string.IsNullOrEmpty(autosarPortApiOption.IndirectApi) && BooleanTryParse(destObj, "IndirectApi", "IndirectApi", autosarPortApiOption.IndirectApi, out boolValue)) {
                destObj_SetIndirectAPI(boolValue);
            }

            // Only NO_ERROR_HANDLING and DATA_ERROR_CALL have DD counterparts. A source holding
            // any other error-handling value writes nothing.
            if (autosarPortApiOption.HasErrorHandling) {
                if (autosarPortApiOption.ErrorHandling == DataTransformationErrorHandlingEnum.NO_ERROR_HANDLING) {
                    destObj_SetErrorHandlingDelegate(TL.DDAPI.DataTransformationErrorHandlingEnum._NO_ERROR_HANDLING);
                }
                else if (autosarPortApiOption.ErrorHandling == DataTransformationErrorHandlingEnum.DATA_ERROR_CALL) {
                    destObj_SetErrorHandlingDelegate(TL.DDAPI.DataTransformationErrorHandlingEnum._DATA_ERROR_CALL);
                }
            }

            // Only the first supported feature is read, and later entries are ignored. A null
            // list, an empty list or a null first entry all skip buffer locking.
            if (autosarPortApiOption.SupportedFeatures != null && autosarPortApiOption.SupportedFeatures.Count > 0) {
                ICommunicationBufferLocking communicationBufferLocking = autosarPortApiOption.SupportedFeatures[0];
                if (communicationBufferLocking != null && communicationBufferLocking.HasSupportBufferLocking) {
                    // BLOCKING and NON_BLOCKING map to their DD values. Any other locking value
                    // writes nothing.
                    if (communicationBufferLocking.SupportBufferLocking == SupportBufferLockingEnum.BLOCKING) {
                        destObj_SetSupportBufferLocking(TL.DDAPI.SupportBufferLockingEnum._BLOCKING);
                    }
                    else if (communicationBufferLocking.SupportBufferLocking == SupportBufferLockingEnum.NON_BLOCKING) {
                        destObj_SetSupportBufferLocking(TL.DDAPI.SupportBufferLockingEnum._NON_BLOCKING);
                    }
                }
            }

            // The forwarding delegate is invoked through ?.Invoke, because callers for ports
            // without this setting pass null. For those ports the source value is read but
            // dropped.
            if (autosarPortApiOption.HasTransformerStatusForwarding) {
                if (autosarPortApiOption.TransformerStatusForwarding == DataTransformationStatusForwardingEnum.NOT_FORWARDED) {
                    destObj_SetTransformerStatusForwardingDelegate?.Invoke(TL.DDAPI.DataTransformationStatusForwardingEnum._NOT_FORWARDED);
                }
                else if (autosarPortApiOption.TransformerStatusForwarding == DataTransformationStatusForwardingEnum.TRANSFORMER_STATUS) {
                    destObj_SetTransformerStatusForwardingDelegate?.Invoke(TL.DDAPI.DataTransformationStatusForwardingEnum._TRANSFORMER_STATUS);
                }
            }
        }
    }
}
