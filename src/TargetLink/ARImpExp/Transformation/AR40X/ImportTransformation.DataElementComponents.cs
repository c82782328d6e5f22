/*
 * Mirrors the member structure of an imported AUTOSAR data type onto the Data Dictionary object
 * created for a data prototype, so that structured events, fields, persistency elements,
 * inter-runnable variables and variables get one child object per member. Each
 * MIP_ExpandDataElementComponents overload first resolves the prototype's type reference, then
 * dispatches on the kind of AUTOSAR type. Implementation types are expanded from the DD typedef
 * already assigned to the destination. Application arrays and records go to the generic sync
 * helpers, with the DD application data type looked up through ImportDemandingServer, and
 * application primitives are left alone. The GetComponentsFromTypeDefNew overloads walk a
 * structure typedef's components in order, reuse or create a matching child for each, reset stale
 * width, value and sub-component data, assign type and width, and recurse into nested structures;
 * the destination's type must be set before expansion, since GetTypeTarget reads it back.
 */
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.DDAPI;
    using System;
    using PersistencyDataElement = torneTec.TargetLink.DDAPI.PersistencyDataElement;

    internal partial class ImportTransformation
    {
        /// <summary>
        /// Expands the components of an ArEvent from the type referenced by the variable prototype.
        /// If the type reference cannot be resolved, the method returns without touching destObj;
        /// the NotHere flag, destObj and "Type" are passed to TryGetTarget for its error handling.
        /// </summary>
        internal void MIP_ExpandDataElementComponents(IVariableDataPrototype srcObj, ArEvent destObj)
        {
            // Shared status slot for the DD calls below; each call overwrites it, and 0 means
            // success.
            ushort rtaeStatus = 0;
            if (!((IAutosarDataPrototype)srcObj).TypeTref.TryGetTarget(out IAutosarDataType dataType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            // For implementation types the AUTOSAR type is not inspected further; the structure
            // comes from the DD typedef already assigned to destObj. Expansion happens only when
            // that typedef resolves with status 0 and its base type is a structure, so scalars
            // leave destObj unchanged.
            if (dataType is IImplementationDataType)
            {
                // Reads back the typedef that destObj refers to, which is why the type must be
                // assigned before this method runs.
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        this.GetComponentsFromTypeDefNew(rootObject, destObj);
                    }
                }
            }
            else if (dataType is IStdCppImplementationDataType)
            {
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        this.GetComponentsFromTypeDefNew(rootObject, destObj);
                    }
                }
            }
            else if (dataType is IApplicationPrimitiveDataType)
            {
                // nothing to do
            }
            else if (dataType is IApplicationArrayDataType appArrayDataType)
            {
                // The DD application data type is looked up from the AUTOSAR array type; when no
                // DD counterpart is returned, the element is left unexpanded.
                torneTec.TargetLink.DDAPI.ApplicationDataType appArrayType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationArrayDataType);
                if (appArrayType != null)
                {
                    // Arrays go through the IfAoS variant of the sync helper, while records below
                    // use the plain variant; both receive false as their last argument here.
                    this.SyncComponentsFromTypedefGenericIfAoS<ArEvent>(appArrayType, destObj, false);
                }
            }
            else if (dataType is IApplicationRecordDataType appRecordDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appStructType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationRecordDataType);
                if (appStructType != null)
                {
                    this.SyncComponentsFromTypedefGeneric<ArEvent>(appStructType, destObj, false);
                }
            }
        }

        /// <summary>
        /// Same dispatch as the ArEvent overload, applied to a field prototype and its ArField; an
        /// unresolvable type reference again ends the method with no change.
        /// </summary>
        internal void MIP_ExpandDataElementComponents(IField srcObj, ArField destObj)
        {
            ushort rtaeStatus = 0;
            if (!((IAutosarDataPrototype)srcObj).TypeTref.TryGetTarget(out IAutosarDataType dataType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            // As for events, the DD typedef set on destObj, not the AUTOSAR type, drives the
            // expansion, and only a structure base type produces components.
            if (dataType is IImplementationDataType)
            {
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        this.GetComponentsFromTypeDefNew(rootObject, destObj);
                    }
                }
            }
            else if (dataType is IStdCppImplementationDataType)
            {
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        this.GetComponentsFromTypeDefNew(rootObject, destObj);
                    }
                }
            }
            else if (dataType is IApplicationPrimitiveDataType)
            {
                // nothing to do
            }
            else if (dataType is IApplicationArrayDataType appArrayDataType)
            {
                // A null result from the demanding server skips component syncing for this field.
                torneTec.TargetLink.DDAPI.ApplicationDataType appArrayType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationArrayDataType);
                if (appArrayType != null)
                {
                    this.SyncComponentsFromTypedefGenericIfAoS<ArField>(appArrayType, destObj, false);
                }
            }
            else if (dataType is IApplicationRecordDataType appRecordDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appStructType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationRecordDataType);
                if (appStructType != null)
                {
                    this.SyncComponentsFromTypedefGeneric<ArField>(appStructType, destObj, false);
                }
            }
        }

        /// <summary>
        /// Same dispatch for persistency data elements; the destination is the DDAPI
        /// PersistencyDataElement that the using alias at the top of the file selects.
        /// </summary>
        internal void MIP_ExpandDataElementComponents(IPersistencyDataElement srcObj, PersistencyDataElement destObj)
        {
            ushort rtaeStatus = 0;
            if (!((IAutosarDataPrototype)srcObj).TypeTref.TryGetTarget(out IAutosarDataType dataType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            // A structure typedef on the destination leads to component expansion; any nonzero
            // status or non-structure base type ends the branch with no change.
            if (dataType is IImplementationDataType)
            {
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        this.GetComponentsFromTypeDefNew(rootObject, destObj);
                    }
                }
            }
            else if (dataType is IStdCppImplementationDataType)
            {
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        this.GetComponentsFromTypeDefNew(rootObject, destObj);
                    }
                }
            }
            else if (dataType is IApplicationPrimitiveDataType)
            {
                // nothing to do
            }
            else if (dataType is IApplicationArrayDataType appArrayDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appArrayType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationArrayDataType);
                if (appArrayType != null)
                {
                    // Arrays of an application type go to the IfAoS sync helper, records below to
                    // the plain one.
                    this.SyncComponentsFromTypedefGenericIfAoS<PersistencyDataElement>(appArrayType, destObj, false);
                }
            }
            else if (dataType is IApplicationRecordDataType appRecordDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appStructType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationRecordDataType);
                if (appStructType != null)
                {
                    this.SyncComponentsFromTypedefGeneric<PersistencyDataElement>(appStructType, destObj, false);
                }
            }
        }

        /// <summary>
        /// Builds or updates the Components subtree of a DD DataElement so that it matches the
        /// components of a structure typedef, recursing for nested structures. Only a trace is
        /// written when the typedef reports a nonzero status, has no Components object, or that
        /// object has no children.
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, DataElement destObj)
        {
            ushort rtaeStatus = 0;

            // The typedef's Components object holds one TypedefComponent per structure member, in
            // declaration order.
            DDObject dsddTypeDefComponents = dsddTypedef.GetComponents(ref rtaeStatus);
            if (rtaeStatus == 0 && dsddTypeDefComponents != null && dsddTypeDefComponents.NumOfChildren > 0)
            {
                // Reuse an existing Components container if there is one; otherwise create it and
                // fetch it again, so the children below are always placed inside destObj's own
                // container.
                DDObject dsddDataElementComponents = destObj.GetComponents(ref rtaeStatus);
                if (dsddDataElementComponents == null)
                {
                    destObj.CreateComponents();
                    dsddDataElementComponents = destObj.GetComponents(ref rtaeStatus);
                }

                string data = string.Empty;
                // The container's DD path is the prefix used to look up existing children by name.
                rtaeStatus = dsddDataElementComponents.GetPath(ref data);

                ChildObjectIterator<TypedefComponent> dsddTypeDefIterator = new ChildObjectIterator<TypedefComponent>(dsddTypeDefComponents);

                // i counts every typedef component, including ones whose type target is missing,
                // so a child's index always equals the component's position. For components x, y
                // and z the children get indices 0, 1 and 2 even if y's type cannot be resolved.
                int i = 0;
                foreach (TypedefComponent dsddTypeDefComponent in dsddTypeDefIterator)
                {
                    string cname = string.Empty;
                    dsddTypeDefComponent.GetName(ref cname);
                    //preserve empty elements, the empty elements occur e.g. in structs.
                    //preserve the order of the children
                    DataElement dsddSubDataElementComponent = new DataElement(data + "/" + cname, ref rtaeStatus);
                    // The lookup path is the container path, a slash and the member name, so for
                    // path P and member "speed" it is P/speed, and repeated imports update the
                    // same object. Only the not-found status creates a new child under the
                    // container handle; any other status keeps the object from the lookup.
                    if (rtaeStatus == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                    {
                        dsddSubDataElementComponent = new DataElement(cname, dsddDataElementComponents.Handle, ref rtaeStatus, true);
                    }

                    // The index is set on reused and newly created children alike, keeping their
                    // order aligned with the typedef order.
                    dsddSubDataElementComponent.SetChildIdx(i);
                    // A component without a resolvable type target keeps only its name and index;
                    // type, width and value are not touched, and a trace is written.
                    Typedef dsddTypedefSub = dsddTypeDefComponent.GetTypeTarget(ref rtaeStatus);
                    if (dsddTypedefSub != null)
                    {
                        string category = string.Empty;
                        dsddTypedefSub.GetCategory(ref category);
                        // A child whose type is no longer a structure must not keep members from
                        // an earlier import, so its existing sub-components are deleted. Structure
                        // children keep theirs, and the recursive call further down reconciles
                        // them.
                        if (category != "STRUCTURE")
                        {
                            ushort errorCode = 0;
                            DDObject elemComponents = dsddSubDataElementComponent.GetComponents(ref errorCode);
                            if (elemComponents != null && elemComponents.NumOfChildren > 0)
                            {
                                elemComponents.Delete();
                            }
                        }

                        // Non-array children first lose any width; the typedef component's own
                        // width is applied again below if it has one. Array children keep their
                        // earlier width unless the component supplies a new one.
                        if (category != "ARRAY")
                        {
                            dsddSubDataElementComponent.SetWidthToEmpty();
                            // A non-empty Value is cleared: deleted if the property is optional,
                            // otherwise rewritten through WriteFloat64Empty2DDK. An absent or
                            // empty Value is left as it is.
                            if (dsddSubDataElementComponent.HasProperty("Value"))
                            {
                                string value = string.Empty;
                                dsddSubDataElementComponent.GetPropertyValue("Value", ref value);
                                if (!string.IsNullOrEmpty(value))
                                {
                                    //Handle optional properties
                                    if (dsddSubDataElementComponent.PropertyIsOptional("Value"))
                                    {
                                        dsddSubDataElementComponent.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        dsddSubDataElementComponent.WriteFloat64Empty2DDK("Value");
                                    }
                                }
                            }
                        }

                        // The child's type is the normalized path of the member's typedef, so the
                        // DD child refers to the same typedef as the structure member.
                        dsddSubDataElementComponent.SetType(dsddTypedefSub.NormalizedPath);
                        uint[] childWidth = null;
                        rtaeStatus = dsddTypeDefComponent.GetWidth(ref childWidth);
                        // Width is copied only when the read succeeds and yields at least one
                        // dimension. For a component with width {4} the child gets {4}; an empty
                        // or failed read keeps whatever the earlier steps left.
                        if (rtaeStatus == 0 && childWidth != null && childWidth.Length > 0)
                        {
                            dsddSubDataElementComponent.SetWidth(childWidth);
                        }

                        BaseTypeEnum bte = default(BaseTypeEnum);
                        rtaeStatus = dsddTypedefSub.GetBaseType(ref bte);

                        // Recursion checks the base type rather than the category string and fills
                        // this child's own Components container from the nested typedef, to any
                        // depth the typedefs reach.
                        if (bte == BaseTypeEnum._DD_BT_STRUCTURE)
                        {
                            GetComponentsFromTypeDefNew(dsddTypedefSub, dsddSubDataElementComponent);
                        }
                    }
                    else
                    {
                        ARImpExp.Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }

                    // Also incremented after the null-type branch, which keeps later indices
                    // positional.
                    i++;
                }
            }
            else
            {
                ARImpExp.Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }
        }

        /// <summary>
        /// Variant for inter-runnable variables. Unlike the event, field and persistency overloads
        /// it has no branch for IStdCppImplementationDataType, so such a type matches none of the
        /// branches and the variable is left unchanged.
        /// </summary>
        internal void MIP_ExpandDataElementComponents(IVariableDataPrototype srcObj, InterRunnableVariable destObj)
        {
            ushort rtaeStatus = 0;
            if (!((IAutosarDataPrototype)srcObj).TypeTref.TryGetTarget(out IAutosarDataType dataType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            // Only a structure typedef already set on the inter-runnable variable triggers
            // expansion.
            if (dataType is IImplementationDataType)
            {
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        this.GetComponentsFromTypeDefNew(rootObject, destObj);
                    }
                }
            }
            else if (dataType is IApplicationPrimitiveDataType)
            {
                // nothing to do
            }
            else if (dataType is IApplicationArrayDataType appArrayDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appArrayType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationArrayDataType);
                if (appArrayType != null)
                {
                    // No explicit type argument is given here; the generic parameter is inferred
                    // from destObj as InterRunnableVariable.
                    this.SyncComponentsFromTypedefGenericIfAoS(appArrayType, destObj, false);
                }
            }
            else if (dataType is IApplicationRecordDataType appRecordDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appStructType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationRecordDataType);
                if (appStructType != null)
                {
                    this.SyncComponentsFromTypedefGeneric(appStructType, destObj, false);
                }
            }
        }

        /// <summary>
        /// Same reconciliation as the DataElement overload, but children are looked up and created
        /// as InterRunnableVariable objects. Nested members therefore keep that type, and recursion
        /// stays in this overload.
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, InterRunnableVariable destObj)
        {
            ushort rtaeStatus = 0;

            DDObject dsddTypeDefComponents = dsddTypedef.GetComponents(ref rtaeStatus);
            if (rtaeStatus == 0 && dsddTypeDefComponents != null && dsddTypeDefComponents.NumOfChildren > 0)
            {
                // Reuse or create the container, so new children always land under this variable.
                DDObject dsddIRVComponents = destObj.GetComponents(ref rtaeStatus);
                if (dsddIRVComponents == null)
                {
                    destObj.CreateComponents();
                    dsddIRVComponents = destObj.GetComponents(ref rtaeStatus);
                }

                string data = string.Empty;
                // Prefix for finding existing children by name beneath the variable's Components
                // container.
                rtaeStatus = dsddIRVComponents.GetPath(ref data);

                ChildObjectIterator<TypedefComponent> dsddTypeDefIterator = new ChildObjectIterator<TypedefComponent>(dsddTypeDefComponents);

                int i = 0;
                foreach (TypedefComponent dsddTypeDefComponent in dsddTypeDefIterator)
                {
                    string cname = string.Empty;
                    dsddTypeDefComponent.GetName(ref cname);
                    //preserve empty elements, the empty elements occur e.g. in structs.
                    //preserve the order of the children
                    InterRunnableVariable dsddSubDataElementComponent = new InterRunnableVariable(data + "/" + cname, ref rtaeStatus);
                    // Not-found is the only status that creates a new child under the container
                    // handle.
                    if (rtaeStatus == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                    {
                        dsddSubDataElementComponent = new InterRunnableVariable(cname, dsddIRVComponents.Handle, ref rtaeStatus, true);
                    }

                    // Keeps child order aligned with typedef order, whether the child was reused
                    // or created.
                    dsddSubDataElementComponent.SetChildIdx(i);
                    // An unresolved type target leaves the child with name and index only, and a
                    // trace is written.
                    Typedef dsddTypedefSub = dsddTypeDefComponent.GetTypeTarget(ref rtaeStatus);
                    if (dsddTypedefSub != null)
                    {
                        string category = string.Empty;
                        dsddTypedefSub.GetCategory(ref category);
                        // Members that are no longer structures lose any leftover sub-components
                        // from an earlier import.
                        if (category != "STRUCTURE")
                        {
                            ushort errorCode = 0;
                            DDObject elemComponents = dsddSubDataElementComponent.GetComponents(ref errorCode);
                            if (elemComponents != null && elemComponents.NumOfChildren > 0)
                            {
                                elemComponents.Delete();
                            }
                        }

                        // Non-array members lose their width, and a non-empty Value is deleted or
                        // rewritten depending on whether the property is optional.
                        if (category != "ARRAY")
                        {
                            dsddSubDataElementComponent.SetWidthToEmpty();
                            if (dsddSubDataElementComponent.HasProperty("Value"))
                            {
                                string value = string.Empty;
                                dsddSubDataElementComponent.GetPropertyValue("Value", ref value);
                                if (!string.IsNullOrEmpty(value))
                                {
                                    //Handle optional properties
                                    if (dsddSubDataElementComponent.PropertyIsOptional("Value"))
                                    {
                                        dsddSubDataElementComponent.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        dsddSubDataElementComponent.WriteFloat64Empty2DDK("Value");
                                    }
                                }
                            }
                        }

                        // Points the child at the member's typedef by its normalized path.
                        dsddSubDataElementComponent.SetType(dsddTypedefSub.NormalizedPath);
                        uint[] childWidth = null;
                        rtaeStatus = dsddTypeDefComponent.GetWidth(ref childWidth);
                        // The component's width overrides the child's width only when it has at
                        // least one dimension.
                        if (rtaeStatus == 0 && childWidth != null && childWidth.Length > 0)
                        {
                            dsddSubDataElementComponent.SetWidth(childWidth);
                        }

                        BaseTypeEnum bte = default(BaseTypeEnum);
                        rtaeStatus = dsddTypedefSub.GetBaseType(ref bte);

                        // Nested structures recurse into this same overload with the child as the
                        // new destination.
                        if (bte == BaseTypeEnum._DD_BT_STRUCTURE)
                        {
                            GetComponentsFromTypeDefNew(dsddTypedefSub, dsddSubDataElementComponent);
                        }
                    }
                    else
                    {
                        ARImpExp.Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }

                    // Counts unresolved components too, so indices stay positional.
                    i++;
                }
            }
            else
            {
                ARImpExp.Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }
        }

        /// <summary>
        /// NvDataElement variant of the same reconciliation; children are NvDataElement objects,
        /// and recursion stays in this overload for nested structures.
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, NvDataElement destObj)
        {
            ushort rtaeStatus = 0;

            DDObject dsddTypeDefComponents = dsddTypedef.GetComponents(ref rtaeStatus);
            if (rtaeStatus == 0 && dsddTypeDefComponents != null && dsddTypeDefComponents.NumOfChildren > 0)
            {
                // Reuse or create the Components container, so children are always added inside
                // destObj.
                DDObject dsddDEComponents = destObj.GetComponents(ref rtaeStatus);
                if (dsddDEComponents == null)
                {
                    destObj.CreateComponents();
                    dsddDEComponents = destObj.GetComponents(ref rtaeStatus);
                }

                string data = string.Empty;
                // Path prefix for locating existing children by member name.
                rtaeStatus = dsddDEComponents.GetPath(ref data);

                ChildObjectIterator<TypedefComponent> dsddTypeDefIterator = new ChildObjectIterator<TypedefComponent>(dsddTypeDefComponents);

                int i = 0;
                foreach (TypedefComponent dsddTypeDefComponent in dsddTypeDefIterator)
                {
                    string cname = string.Empty;
                    dsddTypeDefComponent.GetName(ref cname);
                    //preserve empty elements, the empty elements occur e.g. in structs.
                    //preserve the order of the children
                    NvDataElement dsddSubDataElementComponent = new NvDataElement(data + "/" + cname, ref rtaeStatus);
                    // A new child is created only on the not-found status; otherwise the looked-up
                    // object is reused.
                    if (rtaeStatus == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                    {
                        dsddSubDataElementComponent = new NvDataElement(cname, dsddDEComponents.Handle, ref rtaeStatus, true);
                    }

                    dsddSubDataElementComponent.SetChildIdx(i);
                    // Without a type target the child gets no type or width, and only a trace is
                    // written.
                    Typedef dsddTypedefSub = dsddTypeDefComponent.GetTypeTarget(ref rtaeStatus);
                    if (dsddTypedefSub != null)
                    {
                        string category = string.Empty;
                        dsddTypedefSub.GetCategory(ref category);
                        // Leftover sub-components are removed when the member's typedef is not a
                        // structure.
                        if (category != "STRUCTURE")
                        {
                            ushort errorCode = 0;
                            DDObject elemComponents = dsddSubDataElementComponent.GetComponents(ref errorCode);
                            if (elemComponents != null && elemComponents.NumOfChildren > 0)
                            {
                                elemComponents.Delete();
                            }
                        }

                        // Non-array members are reset: width emptied, and a non-empty Value
                        // deleted if optional or otherwise rewritten.
                        if (category != "ARRAY")
                        {
                            dsddSubDataElementComponent.SetWidthToEmpty();
                            if (dsddSubDataElementComponent.HasProperty("Value"))
                            {
                                string value = string.Empty;
                                dsddSubDataElementComponent.GetPropertyValue("Value", ref value);
                                if (!string.IsNullOrEmpty(value))
                                {
                                    //Handle optional properties
                                    if (dsddSubDataElementComponent.PropertyIsOptional("Value"))
                                    {
                                        dsddSubDataElementComponent.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        dsddSubDataElementComponent.WriteFloat64Empty2DDK("Value");
                                    }
                                }
                            }
                        }

                        dsddSubDataElementComponent.SetType(dsddTypedefSub.NormalizedPath);
                        uint[] childWidth = null;
                        rtaeStatus = dsddTypeDefComponent.GetWidth(ref childWidth);
                        // Applied only for a successful, non-empty width read.
                        if (rtaeStatus == 0 && childWidth != null && childWidth.Length > 0)
                        {
                            dsddSubDataElementComponent.SetWidth(childWidth);
                        }

                        BaseTypeEnum bte = default(BaseTypeEnum);
                        rtaeStatus = dsddTypedefSub.GetBaseType(ref bte);

                        // Nested structures recurse with the child as the destination.
                        if (bte == BaseTypeEnum._DD_BT_STRUCTURE)
                        {
                            GetComponentsFromTypeDefNew(dsddTypedefSub, dsddSubDataElementComponent);
                        }
                    }
                    else
                    {
                        ARImpExp.Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }

                    // Advances for every component, resolved or not.
                    i++;
                }
            }
            else
            {
                ARImpExp.Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }
        }

        /// <summary>
        /// Variant for variables. As with inter-runnable variables, there is no branch for standard
        /// C++ implementation types. For a structure typedef, the variable's Class property value
        /// is read and passed as a third argument to a GetComponentsFromTypeDefNew overload.
        /// </summary>
        internal void MIP_ExpandDataElementComponents(IVariableDataPrototype srcObj, Variable destObj)
        {
            ushort rtaeStatus = 0;
            if (!((IAutosarDataPrototype)srcObj).TypeTref.TryGetTarget(out IAutosarDataType dataType, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj, "Type"))
            {
                return;
            }

            if (dataType is IImplementationDataType)
            {
                // Expansion is driven by the typedef already assigned to the variable and happens
                // only when its base type is a structure.
                Typedef rootObject = destObj.GetTypeTarget(ref rtaeStatus);
                if (rtaeStatus == 0 && rootObject != null)
                {
                    BaseTypeEnum bte = BaseTypeEnum._DD_BT_UNDEFINED;
                    rtaeStatus = rootObject.GetBaseType(ref bte);
                    if (rtaeStatus == 0 && bte == BaseTypeEnum._DD_BT_STRUCTURE)
                    {
                        // The Class property value is handed on with the typedef and the variable.
                        string pre = string.Empty;
                        destObj.GetPropertyValue("Class", ref pre);
                        this.GetComponentsFromTypeDefNew(rootObject, destObj, pre);
                    }
                }
            }
            else if (dataType is IApplicationPrimitiveDataType)
            {
                // nothing to do
            }
            else if (dataType is IApplicationArrayDataType appArrayDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appArrayType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationArrayDataType);
                if (appArrayType != null)
                {
                    this.SyncComponentsFromTypedefGenericIfAoS(appArrayType, destObj, false);
                }
            }
            else if (dataType is IApplicationRecordDataType appRecordDataType)
            {
                torneTec.TargetLink.DDAPI.ApplicationDataType appStructType = this.ImportDemandingServer.GetApplicationDataType(dataType as IApplicationRecordDataType);
                if (appStructType != null)
                {
                    // Record types of variables pass true as the last argument; every other sync
                    // call in these methods passes false.
                    this.SyncComponentsFromTypedefGeneric(appStructType, destObj, true);
                }
            }
        }
    }
}
