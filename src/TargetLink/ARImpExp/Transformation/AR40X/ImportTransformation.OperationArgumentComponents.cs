/*
 * Transfers the software data definition properties of AUTOSAR prototypes onto TargetLink data
 * dictionary objects, and expands composite argument and data element types into child component
 * objects. Each MIP_TranslateSwDataDefPropsOfPrototype overload accepts exactly one non-null
 * properties variant and passes it to shared Translate_ helpers, together with setter delegates of
 * the destination object. The expansion methods resolve the AUTOSAR type and branch on its kind.
 * For implementation types they read the type target already set on the destination and walk its
 * record components recursively through GetComponentsFromTypeDefNew. Application array and record
 * types go to the generic sync helpers, and primitive application types are never expanded.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using System;
using System.Linq;
using PersistencyDataElement = torneTec.TargetLink.DDAPI.PersistencyDataElement;


namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// Contains all methods for the transformation from AUTOSAR to TargetLink data dictionary. This version supports AR4.0.x.
    /// </summary>
    internal partial class ImportTransformation : IImportTransformation
    {        

        //*****************************************************
        //              TRANSLATION FOR PROTOTYPES
        //*****************************************************

        //----------- NV Data Prototype ----------------------------------
        internal void MIP_TranslateSwDataDefPropsOfPrototype(IVariableDataPrototype srcObj, NvDataElement destObj)
        {

            //SwDataDefProps SW-DATA-DEF-PROPS
            if (srcObj.SwDataDefProps == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                // This path runs when the properties or their variant list are missing, when the
                // list holds zero or two or more variants, or when its single entry is null. The
                // destination keeps whatever values it already had, so a prototype with two
                // variants is imported without any of these properties.
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            // The guard above ensures that exactly one non-null variant exists, and every
            // translation step below reads from it.
            ISwDataDefPropsConditional tempProps = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            
            // The destination's setters are passed as delegates, so a single helper can write min,
            // max and constraint level into any of the destination classes handled in this file.
            Translate_DataConstr(destObj, tempProps, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            Translate_DisplayFormat(tempProps, destObj.SetDisplayFormat);
            Translate_CalibrationAccess(tempProps, destObj.SetCalibrationAccess);
            Translate_StepSize(tempProps, destObj.SetStepSize);
            // Compu method checking runs here for NV data elements, operation arguments and
            // inter-runnable variables, but not in the event, field or persistency overloads.
            Check_NonExistingCompuMethod(tempProps, srcObj.ShortName, destObj);
            Translate_SwAddrMethodRef(tempProps, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(tempProps, destObj.SetDisplayPresentation);

        }//MIP_TranslateSwDataDefPropsOfPrototype

        //----------- Event Prototype -----------------------------------
        internal void MIP_TranslateSwDataDefPropsOfPrototype(IVariableDataPrototype srcObj, ArEvent destObj)
        {

            //SwDataDefProps SW-DATA-DEF-PROPS
            if (srcObj.SwDataDefProps == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            ISwDataDefPropsConditional tempProps = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            
            Translate_DataConstr(destObj, tempProps, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            // Unlike the NV data element overload, events also get the implementation policy from
            // the properties, and no compu method check is done.
            Translate_SwImplPolicyFromSwDataDefProps(tempProps, destObj);
            Translate_DisplayFormat(tempProps, destObj.SetDisplayFormat);
            Translate_CalibrationAccess(tempProps, destObj.SetCalibrationAccess);
            Translate_StepSize(tempProps, destObj.SetStepSize);
            Translate_SwAddrMethodRef(tempProps, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(tempProps, destObj.SetDisplayPresentation);

        }//MIP_TranslateSwDataDefPropsOfPrototype

        //----------- Field Prototype -----------------------------------
        internal void MIP_TranslateSwDataDefPropsOfPrototype(IField srcObj, ArField destObj)
        {

            //SwDataDefProps SW-DATA-DEF-PROPS
            if (srcObj.SwDataDefProps == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            ISwDataDefPropsConditional tempProps = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            
            Translate_DataConstr(destObj, tempProps, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            // Fields get the same sequence of steps as events.
            Translate_SwImplPolicyFromSwDataDefProps(tempProps, destObj);
            Translate_DisplayFormat(tempProps, destObj.SetDisplayFormat);
            Translate_CalibrationAccess(tempProps, destObj.SetCalibrationAccess);
            Translate_StepSize(tempProps, destObj.SetStepSize);
            Translate_SwAddrMethodRef(tempProps, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(tempProps, destObj.SetDisplayPresentation);

        }//MIP_TranslateSwDataDefPropsOfPrototype

        //----------- PersistencyDataElement Prototype ------------------
        internal void MIP_TranslateSwDataDefPropsOfPrototype(IPersistencyDataElement srcObj, PersistencyDataElement destObj)
        {

            //SwDataDefProps SW-DATA-DEF-PROPS
            if (srcObj.SwDataDefProps == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            ISwDataDefPropsConditional tempProps = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            
            Translate_DataConstr(destObj, tempProps, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            Translate_SwImplPolicyFromSwDataDefProps(tempProps, destObj);
            Translate_DisplayFormat(tempProps, destObj.SetDisplayFormat);
            Translate_CalibrationAccess(tempProps, destObj.SetCalibrationAccess);
            Translate_StepSize(tempProps, destObj.SetStepSize);
            Translate_SwAddrMethodRef(tempProps, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(tempProps, destObj.SetDisplayPresentation);
            // This step reads the prototype itself rather than the properties variant, and it runs
            // only when the variant guard has passed.
            Translate_PersistencyElementLevelUpdateStrategy(srcObj, destObj.SetPersistencyElementLevelUpdateStrategy);

        }//MIP_TranslateSwDataDefPropsOfPrototype

        //----------- PortArgumentValue per pAPIOption "InArgumentsValues" / InArgumentsValues_IO  
        //            PortArgumentsRef per pAPIOption "ArgumentsAndErrorRef" / IOArgumentsAndErrorRef -------------------

        internal void MIP_TranslateServerArgumentImplPolicy(IArgumentDataPrototype srcObj, OperationArgument destObj)
        {            
            // When no policy is present, nothing is checked and no message is raised.
            if (srcObj.HasServerArgumentImplPolicy)
            {
                ServerArgumentImplPolicyEnum serverArgumentImplPolicy = srcObj.ServerArgumentImplPolicy;
                // Only USE_ARGUMENT_TYPE and USE_ARRAY_BASE_TYPE are accepted. Any other value
                // produces an error message naming that value, and the destination argument is
                // left unchanged.
                if (serverArgumentImplPolicy != ServerArgumentImplPolicyEnum.USE_ARGUMENT_TYPE &&
                    serverArgumentImplPolicy != ServerArgumentImplPolicyEnum.USE_ARRAY_BASE_TYPE)
                {
                    string serverArgumentImplPolicyAsString = srcObj.ServerArgumentImplPolicy.ToString();
                    new ImportUnsupportedServerArgumentImplPolicyErrorMessage(destObj, serverArgumentImplPolicyAsString).Submit();
                }
            }
        }
        //----------- PortArgumentValue, Argument -----------------
        internal void MIP_TranslateSwDataDefPropsOfPrototype(IArgumentDataPrototype srcObj, OperationArgument destObj)
        {

            //SwDataDefProps SW-DATA-DEF-PROPS
            if (srcObj.SwDataDefProps == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            ISwDataDefPropsConditional tempProps = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            
            Translate_DataConstr(destObj, tempProps, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            Translate_DisplayFormat(tempProps, destObj.SetDisplayFormat);
            Translate_CalibrationAccess(tempProps, destObj.SetCalibrationAccess);
            Translate_StepSize(tempProps, destObj.SetStepSize);
            Check_NonExistingCompuMethod(tempProps, srcObj.ShortName, destObj);
            Translate_SwAddrMethodRef(tempProps, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(tempProps, destObj.SetDisplayPresentation);

        }//MIP_TranslateSwDataDefPropsOfPrototype

        //----------- Inter Runnable Variable Prototype -------------------------
        internal void MIP_TranslateSwDataDefPropsOfPrototype(IVariableDataPrototype srcObj, InterRunnableVariable destObj)
        {

            //SwDataDefProps SW-DATA-DEF-PROPS
            if (srcObj.SwDataDefProps == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefProps.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.SwDataDefProps.SwDataDefPropsVariants[0] not found");
                return;
            }

            ISwDataDefPropsConditional tempProps = srcObj.SwDataDefProps.SwDataDefPropsVariants[0];
            
            Translate_DataConstr(destObj, tempProps, destObj.SetMin, destObj.SetMax, destObj.SetConstrLevel);
            Translate_DisplayFormat(tempProps, destObj.SetDisplayFormat);
            Translate_CalibrationAccess(tempProps, destObj.SetCalibrationAccess);
            Translate_StepSize(tempProps, destObj.SetStepSize);
            Check_NonExistingCompuMethod(tempProps, srcObj.ShortName, destObj);
            Translate_SwAddrMethodRef(tempProps, destObj.SetSwAddrMethodRef, destObj);
            TranslateDisplayPresentation(tempProps, destObj.SetDisplayPresentation);

        }//MIP_TranslateSwDataDefPropsOfPrototype

        /// <summary>
        /// rekursive Aufloesung der Argument-Komponenten anhand des Datentyps
        /// </summary>
        internal void MIP_ExpandOperationArgumentComponents(IArgumentDataPrototype srcObj, OperationArgument destObj)
        {
            // This holds the data dictionary status code; zero means success, and each call below
            // overwrites it.
            ushort ddkReturn = 0;

            // A missing reference, an unset target or a failed resolution ends the method without
            // expanding anything. The resolved type is bound to arTypeDef only when TryGetTarget
            // succeeds.
            if (srcObj.TypeTref == null ||
                srcObj.TypeTref.Target == null ||
                !srcObj.TypeTref.TryGetTarget(out IAutosarDataType arTypeDef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            //ImplementationDataType
            if (arTypeDef is IImplementationDataType)
            {
                // The typedef comes from the type already assigned to the destination argument,
                // not from the AUTOSAR type. If no type is set, no expansion takes place.
                Typedef dsddTypedef = destObj.GetTypeTarget(ref ddkReturn);
                if (ddkReturn == 0 && dsddTypedef != null)
                {
                    // The start value is overwritten by GetBaseType. Expansion happens only when
                    // that call succeeds and reports a record, so scalar and array typedefs are
                    // left alone.
                    BaseTypeEnum dsddBaseType = BaseTypeEnum._DD_RECORD;
                    ddkReturn = dsddTypedef.GetBaseType(ref dsddBaseType);
                    if (ddkReturn == 0 && dsddBaseType == BaseTypeEnum._DD_RECORD)
                    {
                        GetComponentsFromTypeDefNew(dsddTypedef, destObj);
                    }
                }
            }
            //StdCppImplementationDataType
            else if (arTypeDef is IStdCppImplementationDataType)
            {
                // Std-C++ implementation types follow exactly the same record check and recursion
                // as plain implementation types.
                Typedef dsddTypedef = destObj.GetTypeTarget(ref ddkReturn);
                if (ddkReturn == 0 && dsddTypedef != null)
                {
                    BaseTypeEnum dsddBaseType = BaseTypeEnum._DD_RECORD;
                    ddkReturn = dsddTypedef.GetBaseType(ref dsddBaseType);
                    if (ddkReturn == 0 && dsddBaseType == BaseTypeEnum._DD_RECORD)
                    {
                        GetComponentsFromTypeDefNew(dsddTypedef, destObj);
                    }
                }
            }
            //ApplicationPrimitiveDataType
            else if (arTypeDef is IApplicationPrimitiveDataType)
            {
                // Primitive application types have no components to expand.
                return;
            }
            //ApplicationArrayDataType
            else if (arTypeDef is IApplicationArrayDataType)
            {
                // This looks up the TargetLink application type created for this AUTOSAR array
                // type. Arrays use the IfAoS sync variant, while records use the plain generic
                // sync.
                ApplicationDataType TlAppTypedef = ImportDemandingServer.GetApplicationDataType(arTypeDef as IApplicationArrayDataType);            
                if (TlAppTypedef != null) //Now if no application datatype exists we can not expand anymore thus no else needed!
                {
                    SyncComponentsFromTypedefGenericIfAoS<OperationArgument>(TlAppTypedef, destObj);
                }
            }
            //ApplicationRecordDataType
            else if (arTypeDef is IApplicationRecordDataType)
            {
                // Record application types are synchronized through the non-IfAoS generic helper.
                ApplicationDataType TlAppTypedef = ImportDemandingServer.GetApplicationDataType(arTypeDef as IApplicationRecordDataType);           
                if (TlAppTypedef != null) //Now if no application datatype exists we can not expand anymore thus no else needed!
                {
                    SyncComponentsFromTypedefGeneric<OperationArgument>(TlAppTypedef, destObj);
                }
            }
        }//MIP_ExpandOperationArgumentComponents

        /// <summary>
        /// Recursive resolution of the component types
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, OperationArgument destObj)
        {
            // A single status variable is reused by every data dictionary call in this method, so
            // each check reads the result of the most recent call only.
            ushort ddkResult = 0;

            // These are the typedef's component definitions. They drive the child objects that are
            // created or updated under the destination.
            DDObject dsddTypeDefComponents = dsddTypedef.GetComponents(ref ddkResult);

            //Only read out if there are components
            if (ddkResult == 0 && dsddTypeDefComponents != null && dsddTypeDefComponents.NumOfChildren > 0)
            {
                // The destination's component container is fetched, or created and then fetched
                // again when it is missing, so that ddoParent refers to a real container before
                // children are added.
                DDObject ddoParent = destObj.GetComponents(ref ddkResult);
                if (ddoParent == null)
                {
                    destObj.CreateComponents();
                    ddoParent = destObj.GetComponents(ref ddkResult);
                }

                string sDestObjPath = string.Empty;
                // The container path is used to look up children that already exist by name, so
                // repeated imports update existing children instead of adding duplicates.
                ddkResult = ddoParent.GetPath(ref sDestObjPath);
                ChildObjectIterator<TypedefComponent> dsddTypeDefComponentsEnum = new ChildObjectIterator<TypedefComponent>(dsddTypeDefComponents);
                // cnt is the position of the component in the typedef. It is incremented for every
                // component, including those whose type cannot be resolved, so child indexes
                // always follow the typedef order.
                int cnt = 0;
                foreach (TypedefComponent dsddTypeDefComponentsChild in dsddTypeDefComponentsEnum)
                {
                    string compName = string.Empty;
                    dsddTypeDefComponentsChild.GetName(ref compName);

                    // The lookup tries an existing child at container path plus "/" plus component
                    // name. For example, a container at path P and a component x give P/x. Only
                    // when that object is not found is a new child created under the container
                    // handle.
                    OperationArgument dsddObj = new OperationArgument(sDestObjPath + "/" + compName, ref ddkResult);
                    if (ddkResult == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                    {
                        dsddObj = new OperationArgument(compName, ddoParent.Handle, ref ddkResult, true);
                    }

                    // This is the typedef of the component itself. It decides the child's base
                    // type, category, type reference and whether recursion happens.
                    Typedef dsddTypeDefSub = dsddTypeDefComponentsChild.GetTypeTarget(ref ddkResult);
                    if (dsddTypeDefSub != null)
                    {
                        // The base type starts at zero and is replaced by GetBaseType.
                        BaseTypeEnum dsddBaseType = 0;
                        ddkResult = dsddTypeDefSub.GetBaseType(ref dsddBaseType);

                        string sCategory = string.Empty;
                        // The category is compared with "ARRAY" below to decide whether width and
                        // default value are reset.
                        dsddTypeDefSub.GetCategory(ref sCategory);

                        //remark: If there already are components, they have to be deleted, because the number and the order of them can be different
                        if (dsddBaseType != BaseTypeEnum._DD_RECORD)
                        {
                            // Only non-record children lose their old sub-components. Record
                            // children keep theirs and are brought up to date by the recursive
                            // call further down.
                            ushort ddk_ret2 = 0;
                            DDObject dsddSubChildObjs = dsddObj.GetComponents(ref ddk_ret2);
                            if (dsddSubChildObjs != null && dsddSubChildObjs.NumOfChildren > 0)
                            {
                                dsddSubChildObjs.Delete();
                            }
                        }

                        // For components whose type category is not ARRAY, the width is cleared
                        // first. A width taken from the typedef component below can still set it
                        // again.
                        if (sCategory != "ARRAY")
                        {
                            //No array width in AUTOSAR => reset
                            dsddObj.SetWidthToEmpty();

                            //Remove default value for composite (collective) data elements
                            if (dsddObj.HasProperty("Value"))
                            {
                                // Only the first value (index 0) is read. A default is removed
                                // only when it is non-empty: the property is deleted if it is
                                // optional, and otherwise it is overwritten with an empty float
                                // value.
                                string ddValue = string.Empty;
                                dsddObj.GetPropertyValue("Value", ref ddValue, 0);
                                if (!string.IsNullOrEmpty(ddValue))
                                {
                                    if (dsddObj.PropertyIsOptional("Value"))
                                    {
                                        dsddObj.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        dsddObj.WriteFloat64Empty2DDK("Value", 0);
                                    }
                                }
                            }
                        }

                        // The child index and type reference are written on every pass, so an
                        // existing child is re-ordered and re-typed to match the current typedef.
                        dsddObj.SetChildIdx(cnt);
                        dsddObj.SetType(dsddTypeDefSub.NormalizedPath);

                        // A width defined on the typedef component is applied only when the call
                        // succeeds and returns at least one dimension. Otherwise the child keeps
                        // whatever width state it has.
                        uint[] dsddWidth = null;
                        ddkResult = dsddTypeDefComponentsChild.GetWidth(ref dsddWidth);
                        if (ddkResult == 0 && dsddWidth != null && dsddWidth.Length > 0)
                        {
                            dsddObj.SetWidth(dsddWidth);
                        }

                        // Record children are expanded recursively into their own component
                        // container, so the nesting depth of the created objects matches the
                        // nesting depth of the typedefs.
                        if (dsddBaseType == BaseTypeEnum._DD_RECORD)
                        {
                            GetComponentsFromTypeDefNew(dsddTypeDefSub, dsddObj);
                        }
                    }
                    else
                    {
                        // When the component type cannot be resolved, the child object has still
                        // been found or created, but it gets no type, index or width.
                        Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }

                    cnt++;
                }//for

            }
            else
            {
                // This covers a failed read as well as a typedef without components. In both cases
                // the destination is left unchanged.
                Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }
        }//GetComponentsFromTypeDefNew

        /// <summary>
        /// The steps match the operation argument expansion, except that Std-C++ implementation
        /// types are not expanded here and the type reference is resolved without the preceding
        /// null checks.
        /// </summary>
        internal void MIP_ExpandDataElementComponents(IVariableDataPrototype srcObj, DataElement destObj)
        {
            ushort ddkReturn = 0;

            // When the type cannot be resolved, nothing is expanded. arTypeDef is bound only when
            // resolution succeeds.
            if (!srcObj.TypeTref.TryGetTarget(out IAutosarDataType arTypeDef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            //ImplementationDataType
            if (arTypeDef is IImplementationDataType)
            {
                // As in the argument case, the typedef comes from the type already set on the
                // destination data element.
                Typedef dsddTypedef = destObj.GetTypeTarget(ref ddkReturn);
                if (ddkReturn == 0 && dsddTypedef != null)
                {
                    BaseTypeEnum dsddBaseType = BaseTypeEnum._DD_RECORD;
                    ddkReturn = dsddTypedef.GetBaseType(ref dsddBaseType);
                    if (ddkReturn == 0 && dsddBaseType == BaseTypeEnum._DD_RECORD)
                    {
                        GetComponentsFromTypeDefNew(dsddTypedef, destObj);
                    }
                }
            }
            //ApplicationPrimitiveDataType
            else if (arTypeDef is IApplicationPrimitiveDataType)
            {
                // Primitive application types have no components to expand.
                return;
            }
            //ApplicationArrayDataType
            else if (arTypeDef is IApplicationArrayDataType)
            {
                // Data elements with an array type go through the IfAoS sync variant, and those
                // with a record type go through the plain generic sync.
                ApplicationDataType TlAppTypedef = ImportDemandingServer.GetApplicationDataType(arTypeDef as IApplicationArrayDataType);

                if (TlAppTypedef != null) //Now if no application datatype exists we can not expand anymore thus no else needed!
                {
                    SyncComponentsFromTypedefGenericIfAoS<DataElement>(TlAppTypedef, destObj);
                }
            }
            //ApplicationRecordDataType
            else if (arTypeDef is IApplicationRecordDataType)
            {
                ApplicationDataType TlAppTypedef = ImportDemandingServer.GetApplicationDataType(arTypeDef as IApplicationRecordDataType);

                if (TlAppTypedef != null) //Now if no application datatype exists we can not expand anymore thus no else needed!
                {
                    SyncComponentsFromTypedefGeneric<DataElement>(TlAppTypedef, destObj);
                }
            }
        }//MIP_ExpandDataElementComponents

        /// <summary>
        /// The same expansion as for plain data elements, applied to NV data elements:
        /// implementation record types recurse through GetComponentsFromTypeDefNew, and application
        /// array and record types go to the generic sync helpers.
        /// </summary>
        internal void MIP_ExpandDataElementComponents(IVariableDataPrototype srcObj, NvDataElement destObj)
        {
            ushort ddkReturn = 0;

            if (!srcObj.TypeTref.TryGetTarget(out IAutosarDataType arTypeDef, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            //ImplementationDataType
            if (arTypeDef is IImplementationDataType)
            {
                // Expansion again depends on the type target already assigned to the NV data
                // element. Without one, nothing is expanded.
                Typedef dsddTypedef = destObj.GetTypeTarget(ref ddkReturn);
                if (ddkReturn == 0 && dsddTypedef != null)
                {
                    BaseTypeEnum dsddBaseType = BaseTypeEnum._DD_RECORD;
                    ddkReturn = dsddTypedef.GetBaseType(ref dsddBaseType);
                    if (ddkReturn == 0 && dsddBaseType == BaseTypeEnum._DD_RECORD)
                    {
                        GetComponentsFromTypeDefNew(dsddTypedef, destObj);
                    }
                }
            }
            //ApplicationPrimitiveDataType
            else if (arTypeDef is IApplicationPrimitiveDataType)
            {
                // Primitive application types have no components to expand.
                return;
            }
            //ApplicationArrayDataType
            else if (arTypeDef is IApplicationArrayDataType)
            {
                // When no TargetLink application type exists for this AUTOSAR array type, the NV
                // data element keeps its current components.
                ApplicationDataType TlAppTypedef = ImportDemandingServer.GetApplicationDataType(arTypeDef as IApplicationArrayDataType);               
                if (TlAppTypedef != null) //Application type not found?? => no element does not expand!
                {
                    SyncComponentsFromTypedefGenericIfAoS<NvDataElement>(TlAppTypedef, destObj);
                }
            }
            //ApplicationRecordDataType
            else if (arTypeDef is IApplicationRecordDataType)
            {
                // Record application types of NV data elements are synchronized through the
                // non-IfAoS generic helper.
                ApplicationDataType TlAppTypedef = ImportDemandingServer.GetApplicationDataType(arTypeDef as IApplicationRecordDataType);
             
                if (TlAppTypedef != null) //Application type not found?? => no element does not expand!
                {
                    SyncComponentsFromTypedefGeneric<NvDataElement>(TlAppTypedef, destObj);
                }
            }
        }//MIP_ExpandDataElementComponents        
    }
}
