/*
 * Imports AUTOSAR 4.0.x network representations of nonqueued receiver com specs, and the component
 * structure of calibration parameters, into the DD data model. A com spec may carry either a
 * single network representation or a list of composite ones. Each is mapped onto a DD
 * NetworkRepresentation child, reusing existing children by position so that a re-import updates
 * them instead of adding more. Each then receives a data element reference plus the scaling and
 * invalid value from its sw data def props. A composite representation resolves its leaf element
 * reference by finding a record element's position and matching it against the ChildIdx of DD
 * sub-components, recursing through nested records as context references are used up. For
 * parameters, struct components of the implementation typedef are mirrored recursively as
 * CalPrmElement components, while application array and record types go to generic synchronisation
 * helpers.
 */
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using messageForTargetMissing = AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages;

    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Translates the network representations of a receiver com spec.
        /// </summary>
        /// <param name="srcObj">Source object.</param>
        /// <param name="destObj">Destination object.</param>
        internal void MIP_TranslateNetworkRepresentations(INonqueuedReceiverComSpec srcObj, DataReceiverComSpec destObj)
        {
            // Empty networkRepresentations tag
            if (srcObj.CompositeNetworkRepresentations.Count == 0 && srcObj.NetworkRepresentation == null)
                return;

            // having both tags is not possible
            if (srcObj.CompositeNetworkRepresentations.Count > 0 && srcObj.NetworkRepresentation != null)
            {
                // The two forms are mutually exclusive, so the com spec gets an error message and
                // no representation is imported from either form.
                new ImportNetworkRepresentationUnspecifiedErrorMessage(destObj, srcObj.GetType().Name).Submit();
                return;
            }

            // Single representation: the DD container is fetched or created, then one
            // NetworkRepresentation child receives scaling, invalid value and the data element
            // reference.
            if (srcObj.NetworkRepresentation != null)
            {
                ushort status = 0;
                // A non-zero status means the container does not exist yet, so it is created and
                // fetched again before any child is looked up.
                DDObject ddNetworkRepresentations = destObj.GetNetworkRepresentations(ref status);
                if (status != 0)
                {
                    status = destObj.CreateNetworkRepresentations();
                    ddNetworkRepresentations = destObj.GetNetworkRepresentations(ref status);
                }

                // Existing representation children, for example from an earlier import, decide
                // below whether one is reused or a new one is added.
                List<uint> children = ddNetworkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.DD_NETWORK_REPRESENTATION, ref status);

                // getOrAdd network representation
                if (children.Count > 0)
                {
                    // idx stays 0 here, so when children exist the first existing child is reused
                    // for the single representation.
                    ushort idx = 0;
                    DDAPI.NetworkRepresentation ddNetworkRepresentation = null;
                    if (idx < children.Count) // avoid network representations doubles while re-importing
                        ddNetworkRepresentation = new DDAPI.NetworkRepresentation(children[idx]);
                    else
                        ddNetworkRepresentation = destObj.AddNetworkRepresentation(ref status);

                    // Scaling and invalid value are written before the data element reference;
                    // either step may submit messages and leave the other part unset.
                    TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, ddNetworkRepresentation);

                    IVariableDataPrototype srcDataElement;
                    // The reference must resolve to a VariableDataPrototype that also has a DD
                    // counterpart; if the DD element is missing, an invalid-reference error is
                    // submitted instead of setting the path.
                    if (srcObj.DataElementRef.TryGetTarget(out srcDataElement, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef"))
                    {
                        DDAPI.DataElement ddDataElement = ImportDemandingServer.GetDataElement(srcDataElement);
                        if(ddDataElement != null)
                            ddNetworkRepresentation.SetDataElementRef(ddDataElement.NormalizedPath);
                        else
                            new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                    }
                }
                else
                {
                    // With no existing children, a new NetworkRepresentation is added under the
                    // container.
                    DDAPI.NetworkRepresentation ddNetworkRepresentation = destObj.AddNetworkRepresentation(ref status);

                    TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, ddNetworkRepresentation);

                    IVariableDataPrototype srcDataElement;
                    // This branch passes WhenTargetMissing rather than NotHere as the message
                    // option, so a missing target may be reported differently than on the reuse
                    // path.
                    if (srcObj.DataElementRef.TryGetTarget(out srcDataElement, messageForTargetMissing.WhenTargetMissing, destObj, "DataElementRef", "DataElementRef"))
                    {
                        DDAPI.DataElement ddDataElement = ImportDemandingServer.GetDataElement(srcDataElement);
                        if (ddDataElement != null)
                            ddNetworkRepresentation.SetDataElementRef(ddDataElement.NormalizedPath);
                        else
                            new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                    }
                }
            }
            else if (srcObj.CompositeNetworkRepresentations != null && srcObj.CompositeNetworkRepresentations.Count > 0)
            {
                ushort status = 0;
                DDObject ddNetworkRepresentations = destObj.GetNetworkRepresentations(ref status);
                if (status != 0)
                {
                    status = destObj.CreateNetworkRepresentations();
                    ddNetworkRepresentations = destObj.GetNetworkRepresentations(ref status);
                }

                // Existing children are paired with the source composite representations by
                // position.
                List<uint> children = ddNetworkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.DD_NETWORK_REPRESENTATION, ref status);
                if(children.Count > 0)
                {
                    // idx counts the source representations. For example, with 2 existing children
                    // and 3 sources, children 0 and 1 are reused and a third is added; extra
                    // existing children beyond the source count are left untouched.
                    ushort idx = 0;
                    foreach (ICompositeNetworkRepresentation srcNetRep in srcObj.CompositeNetworkRepresentations)
                    {
                        DDAPI.NetworkRepresentation ddNetworkRepresentation = null;
                        if (idx < children.Count) // avoid network representations doubles while re-importing
                            ddNetworkRepresentation = new DDAPI.NetworkRepresentation(children[idx]);
                        else
                            ddNetworkRepresentation = destObj.AddNetworkRepresentation(ref status);

                        TranslateCompositeNetworkRepresentation(srcNetRep, ddNetworkRepresentation);

                        idx++;
                    }
                }
                else
                {
                    // Fresh import: one DD NetworkRepresentation is added for each composite
                    // representation, in source order.
                    foreach (ICompositeNetworkRepresentation srcNetRep in srcObj.CompositeNetworkRepresentations)
                    {
                        DDAPI.NetworkRepresentation ddNetworkRepresentation = destObj.AddNetworkRepresentation(ref status);

                        TranslateCompositeNetworkRepresentation(srcNetRep, ddNetworkRepresentation);
                    }
                }
            }
        }

        /// <summary>
        /// Translates a composite network representation.
        /// </summary>
        /// <param name="srcObj">Source object.</param>
        /// <param name="destObj">Destination object.</param>
        internal void TranslateCompositeNetworkRepresentation(ICompositeNetworkRepresentation srcObj, DDAPI.NetworkRepresentation destObj)
        {
            // The leaf element reference is resolved first, then scaling and invalid value come
            // from the composite's own network representation props.
            TranslateCompositeNetworkRepresentationLeafElement(srcObj, destObj);
            TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, destObj);
        }

        /// <summary>
        /// Translates the leaf element reference of a composite network representation.
        /// </summary>
        /// <param name="srcObj">Source object.</param>
        /// <param name="destObj">Destination object.</param>
        internal void TranslateCompositeNetworkRepresentationLeafElement(ICompositeNetworkRepresentation srcObj, DDAPI.NetworkRepresentation destObj)
        {
            // Holds the DD API status codes of the connect and type queries below; 0 means
            // success.
            ushort status = 0;

            // Empty tag
            if (srcObj.LeafElementIref == null)
                return;

            // validate LeafElementIref
            if (srcObj.LeafElementIref.RootDataPrototypeRef != null && srcObj.LeafElementIref.RootDataPrototypeRef.Target != null)
            {
                // Only runs when the root data prototype reference has a target. The DD data
                // element mapped from it is the starting point for locating the leaf.
                IVariableDataPrototype srcDataElement;
                if (srcObj.LeafElementIref.RootDataPrototypeRef.TryGetTarget(out srcDataElement, messageForTargetMissing.NotHere,destObj, "DataElementRef", "DataElementRef"))
                {
                    DDAPI.DataElement ddDataElementTarget = ImportDemandingServer.GetDataElement(srcDataElement);

                    if (ddDataElementTarget != null)
                    {
                        // A separate DataElement is connected to the same handle, and all further
                        // DD queries go through it.
                        DDAPI.DataElement ddDataElement = new DDAPI.DataElement();
                        status = ddDataElement.ConnectToDDObject(ddDataElementTarget.Handle);

                        if (status == 0)
                        {
                            // The application data type of the root element decides how the leaf
                            // is located. If it cannot be obtained, no reference is set and no
                            // message is submitted.
                            DDAPI.ApplicationDataType ddApplicationDataType = ddDataElement.GetApplicationDataTypeRefTarget(ref status);
                            if (ddApplicationDataType != null)
                            {
                                // PRIMITIVE is only the initial value. GetApplicationDataTypeKind
                                // overwrites it when the kind can be read.
                                ApplicationDataTypeKindEnum srcDataTypeKind = ApplicationDataTypeKindEnum.DD_APPLICATION_DATA_TYPE_PRIMITIVE;
                                ddApplicationDataType.GetApplicationDataTypeKind(ref srcDataTypeKind);

                                // if there are no context elements the data structure should have exactly one element
                                if (srcObj.LeafElementIref.ContextDataPrototypeRefs.Count == 0)
                                {
                                    // Without context references the leaf is either the whole root
                                    // element (array) or one direct element of a root record. A
                                    // primitive root cannot host a composite representation, so it
                                    // is reported.
                                    switch (srcDataTypeKind)
                                    {
                                        case ApplicationDataTypeKindEnum.DD_APPLICATION_DATA_TYPE_PRIMITIVE:
                                            new ImportNetworkRepresentationRootDataPrototypeErrorMessage(destObj,
                                                ddApplicationDataType.Name, ddDataElement.Name).Submit();
                                            break;

                                        // For an array root the reference points at the whole data
                                        // element, not at an individual array entry.
                                        case ApplicationDataTypeKindEnum.DD_APPLICATION_DATA_TYPE_ARRAY:
                                            destObj.SetDataElementRef(ddDataElement.NormalizedPath);
                                            break;

                                        case ApplicationDataTypeKindEnum.DD_APPLICATION_DATA_TYPE_RECORD:
                                            // index becomes the zero-based position of the target
                                            // element within the record's element list. If either
                                            // the record type or the target element cannot be
                                            // resolved, nothing is set.
                                            int index = -1;
                                            IApplicationRecordDataType autosarApplicationRecordDataType;
                                            IApplicationRecordElement autosarApplicationRecordElement;
                                            if (!((IAutosarDataPrototype)srcDataElement).TypeTref
                                                .TryGetTarget(out autosarApplicationRecordDataType, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef") ||
                                                !srcObj.LeafElementIref.TargetDataPrototypeRef
                                                .TryGetTarget(out autosarApplicationRecordElement, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef"))
                                                break;

                                            // Example: the target is the third record element, so
                                            // index reaches 2 when it matches, and the DD
                                            // sub-component with ChildIdx 2 becomes the reference.
                                            // This relies on DD sub-components being ordered like
                                            // the AUTOSAR record elements.
                                            foreach (IApplicationRecordElement appElem in autosarApplicationRecordDataType.Elements)
                                            {
                                                index++;
                                                if (appElem != autosarApplicationRecordElement)
                                                    continue;

                                                // Components are fetched only for the matching
                                                // element. If the DD element has no components, no
                                                // reference is set.
                                                DDObject ddDataElementSubs = ddDataElement.GetComponents(ref status);
                                                if (status == 0 && ddDataElementSubs != null && ddDataElementSubs.NumOfChildren > 0)
                                                {
                                                    foreach (DDAPI.DataElement ddDataElementSub in new ChildObjectIterator<DDAPI.DataElement>(ddDataElementSubs))
                                                    {
                                                        if (ddDataElementSub.ChildIdx == index)
                                                        {
                                                            destObj.SetDataElementRef(ddDataElementSub.NormalizedPath);
                                                        }
                                                    }
                                                }
                                            }
                                            break;
                                    }
                                }
                                else
                                {
                                    // With context references the same kind dispatch applies. For
                                    // records, the path through nested records is followed
                                    // recursively.
                                    switch (srcDataTypeKind)
                                    {
                                        case ApplicationDataTypeKindEnum.DD_APPLICATION_DATA_TYPE_PRIMITIVE:
                                            new ImportNetworkRepresentationRootDataPrototypeErrorMessage(destObj,
                                                ddApplicationDataType.Name, ddDataElement.Name).Submit();
                                            break;

                                        case ApplicationDataTypeKindEnum.DD_APPLICATION_DATA_TYPE_ARRAY:
                                            destObj.SetDataElementRef(ddDataElement.NormalizedPath);
                                            break;

                                        case ApplicationDataTypeKindEnum.DD_APPLICATION_DATA_TYPE_RECORD:
                                            // The root's type must resolve as a record type;
                                            // otherwise the switch ends without setting a
                                            // reference.
                                            IApplicationRecordDataType autosarApplicationRecordDataType;
                                            if (!((IAutosarDataPrototype)srcDataElement).TypeTref
                                                .TryGetTarget(out autosarApplicationRecordDataType, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef"))
                                                break;

                                            // The count is passed by reference, so each recursion
                                            // level that descends into a nested record decrements
                                            // the same counter.
                                            int contextItemsCount = srcObj.LeafElementIref.ContextDataPrototypeRefs.Count;
                                            // recursive look for matching DataElementRef to the contextItems
                                            TranslateDataElementRef(autosarApplicationRecordDataType, ddDataElement, srcObj, destObj, ref contextItemsCount);
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.LeafElementIref.RootDataPrototypeRef.TargetPath, "VariableDataPrototype", "DataElementRef").Submit();
                    }
                }
            }
        }

        /// <summary>
        /// Resolves one level of a leaf element path. It picks the AUTOSAR element to match (the
        /// next context reference, or the final target once the counter is 0), finds its position
        /// in the given record type, and takes the DD sub-component with that ChildIdx. The
        /// reference is then set there, or the search descends into a nested record, or stops at an
        /// array.
        /// </summary>
        internal void TranslateDataElementRef(
            IApplicationRecordDataType autosarApplicationRecordDataType, 
            DDAPI.DataElement dsddDataElement, 
            ICompositeNetworkRepresentation srcObj, 
            DDAPI.NetworkRepresentation destObj,
            ref int contextItemsCount)
        {
            // status and index are local to each recursion level; index counts positions in this
            // level's record only.
            ushort status = 0;
            int index = -1;

            IIdentifiable autosarApplicationRecordElement = null;
            // A counter of 0 means all context references are used up, so the leaf target itself
            // is matched at this level.
            if(contextItemsCount == 0)
            {
                IIdentifiable autosarApplicationCompositeElement;
                if (srcObj.LeafElementIref.TargetDataPrototypeRef
                .TryGetTarget(out autosarApplicationCompositeElement, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef"))
                    autosarApplicationRecordElement = autosarApplicationCompositeElement;
            }
            else
            {
                // The context reference at position Count - contextItemsCount is taken. For
                // example, with 3 context references and a counter of 3, position 0 is used; after
                // one descent the counter is 2 and position 1 is used. Unresolvable references
                // leave the element null.
                int i = 0;
                foreach (IApplicationCompositeElementDataPrototypeObjectRef contextElement in srcObj.LeafElementIref.ContextDataPrototypeRefs)
                {
                    IIdentifiable autosarApplicationCompositeElement;
                    if ((i == srcObj.LeafElementIref.ContextDataPrototypeRefs.Count - contextItemsCount) &&
                        contextElement
                        .TryGetTarget(out autosarApplicationCompositeElement, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef"))
                        autosarApplicationRecordElement = autosarApplicationCompositeElement;
                    i++;
                }
            }


            // Example path: record A, context element B (a record), target C. With counter 1, B is
            // matched in A; its sub-component is entered with counter 0, where C is matched and
            // its sub-component becomes the reference.
            foreach (IApplicationRecordElement appElem in autosarApplicationRecordDataType.Elements)
            {
                index++;
                if (appElem != autosarApplicationRecordElement)
                    continue;

                DDObject ddDataElementSubs = dsddDataElement.GetComponents(ref status);
                if (status == 0 && ddDataElementSubs != null && ddDataElementSubs.NumOfChildren > 0)
                {
                    foreach (DDAPI.DataElement ddDataElementSub in new ChildObjectIterator<DDAPI.DataElement>(ddDataElementSubs))
                    {
                        if (ddDataElementSub.ChildIdx == index)
                        {
                            // At the last level the matched sub-component itself is the leaf, so
                            // its path becomes the data element reference.
                            if (contextItemsCount == 0)
                            {
                                destObj.SetDataElementRef(ddDataElementSub.NormalizedPath);
                            }
                            else
                            {
                                IApplicationRecordDataType autosarApplicationSubRecordDataType;
                                // The counter is decremented before recursing, which moves the
                                // next level to the following context reference or to the target
                                // once it reaches 0.
                                if (((IApplicationCompositeElementDataPrototype)appElem).TypeTref
                                .TryGetTarget(out autosarApplicationSubRecordDataType, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef"))
                                {
                                    contextItemsCount--;
                                    TranslateDataElementRef(autosarApplicationSubRecordDataType, ddDataElementSub, srcObj, destObj, ref contextItemsCount);
                                }

                                IApplicationArrayDataType autosarApplicationSubArrayDataType;
                                // When the context element is typed as an application array, the
                                // reference stops at this array sub-component and the method
                                // returns, leaving any remaining context references and the target
                                // unused.
                                if(((IApplicationCompositeElementDataPrototype)appElem).TypeTref
                                .TryGetTarget(out autosarApplicationSubArrayDataType, messageForTargetMissing.NotHere, destObj, "DataElementRef", "DataElementRef"))
                                {
                                    destObj.SetDataElementRef(ddDataElementSub.NormalizedPath);
                                    return;
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Translates the scaling and the invalid value.
        /// </summary>
        /// <param name="srcObj">Source object.</param>
        /// <param name="destObj">Destination object.</param>
        internal void TranslateNetworkRepresentationSwDataDefProps(ISwDataDefProps srcObj, DDAPI.NetworkRepresentation destObj)
        {
            // Exactly one non-null variant is required; none or several variants leave scaling and
            // invalid value unset, with only a trace line written.
            if (srcObj == null ||
                srcObj.SwDataDefPropsVariants == null ||
                srcObj.SwDataDefPropsVariants.Count != 1 ||
                srcObj.SwDataDefPropsVariants[0] == null)
            {
                Diagnostic.Service.Trace("SwDataDefsProps not transformed, because srcObj.NetworkRepresentation.SwDataDefPropsVariants[0] not found");
                return;
            }

            // Both scaling and invalid value are read from this single variant.
            ISwDataDefPropsConditional srcSwDataDefProps = srcObj.SwDataDefPropsVariants[0];

            ICompuMethod srcCompuMethod;
            // The compu method is mapped to its DD scaling via ImportDemandingServer, and the
            // scaling's normalized path becomes the scaling reference.
            if (srcSwDataDefProps.CompuMethodRef.TryGetTarget(out srcCompuMethod, messageForTargetMissing.WhenReferenceInvalid, destObj, "ScalingRef"))
            {
                Scaling ddCompuMethod = ImportDemandingServer.GetScaling(srcCompuMethod);
                destObj.SetScalingRef(ddCompuMethod.NormalizedPath);
            }

            // INVALID part
            string invalidValueToken = string.Empty;
            double invalidValue;
            // TryGetInvalidValue may yield a numeric value, a token, or both. The token is checked
            // first.
            if(srcSwDataDefProps.TryGetInvalidValue(out invalidValue, ref invalidValueToken, destObj, destObj.Name))
            {
                // A non-empty token takes precedence, so the numeric value is written only when no
                // token was returned.
                if (!String.IsNullOrEmpty(invalidValueToken))
                {
                    destObj.SetInvalidValueToken(invalidValueToken);
                }
                else
                {
                    destObj.SetInvalidValue(invalidValue);
                }
            }
        }


        /// <summary>
        /// Expands the components found in the ARXML DOM to the torneTec DD data model.
        /// </summary>
        /// <param name="srcObj">AUTOSAR source object.</param>
        /// <param name="destObj">torneTec DD destination object.</param>
        internal void MIP_ExpandParameterComponents(IParameterDataPrototype srcObj, CalPrmElement destObj)
        {
            ushort status = 0;

            IAutosarDataType type;
            // The parameter's type must resolve; otherwise nothing is expanded. The type's kind
            // then decides which expansion is used.
            if (!((IAutosarDataPrototype)srcObj).TypeTref.TryGetTarget(out type, messageForTargetMissing.WhenTargetMissing, destObj, "Type"))
                return;
            // For implementation data types, the DD typedef already attached to the parameter is
            // expanded, and only if its base type is a struct.
            if (type is IImplementationDataType)
            {
                Typedef dsddTypedef = destObj.GetTypeTarget(ref status);
                if (status == 0 && dsddTypedef != null)
                {
                    BaseTypeEnum baseType = BaseTypeEnum.DD_BASE_NOTDEF;
                    status = dsddTypedef.GetBaseType(ref baseType);

                    if (status == 0)
                    {
                        // Only DD_BASE_STRUCT has components to mirror; other base types leave the
                        // parameter unchanged.
                        switch (baseType)
                        {
                            //component type
                            case BaseTypeEnum.DD_BASE_STRUCT:
                                    GetComponentsFromTypeDefNew(dsddTypedef, destObj);
                                break;
                        }
                    }
                }

            }
            else if (type is IApplicationPrimitiveDataType)
            {
            }
            else if (type is IApplicationArrayDataType)
            {
                // Application arrays are mapped to their DD application data type and synced with
                // the AoS-aware helper; a missing mapping is skipped.
                DDAPI.ApplicationDataType dsddAppDt = ImportDemandingServer.GetApplicationDataType(type as IApplicationArrayDataType);
                if (dsddAppDt != null)
                    SyncComponentsFromTypedefGenericIfAoS(dsddAppDt, destObj, false);
            }
            else if (((IAutosarDataPrototype)srcObj).TypeTref.Target is IApplicationRecordDataType)
            {
                // Application records use the generic sync helper. This branch tests
                // TypeTref.Target, not the resolved type variable.
                DDAPI.ApplicationDataType dsddAppDt = ImportDemandingServer.GetApplicationDataType(type as IApplicationRecordDataType);
                if (dsddAppDt != null)
                    SyncComponentsFromTypedefGeneric(dsddAppDt, destObj, false);
            }

        }

        /// <summary>
        /// Mirrors the components of a struct typedef as CalPrmElement components under destObj. It
        /// matches by name so that existing components are updated, and recurses into nested struct
        /// types. If the typedef has no components, only a trace line is written.
        /// </summary>
        private void GetComponentsFromTypeDefNew(Typedef dsddTypedef, CalPrmElement destObj)
        {
            ushort status = 0;
            DDObject dsddTypeDefComponents = dsddTypedef.GetComponents(ref status);


            if (status == 0 && dsddTypeDefComponents != null && dsddTypeDefComponents.NumOfChildren > 0)
            {

                // The parameter's components container is created on demand. Its path is needed to
                // look up existing components by name.
                DDObject ddElementComponents = destObj.GetComponents(ref status);
                if (ddElementComponents == null)
                {
                    destObj.CreateComponents();
                    ddElementComponents = destObj.GetComponents(ref status);
                }


                string ddElementComponentsPath = string.Empty;
                status = ddElementComponents.GetPath(ref ddElementComponentsPath);

                // idx is the position within the typedef's component list. It becomes each
                // component's ChildIdx, which the leaf element lookup above matches record element
                // positions against.
                ChildObjectIterator<TypedefComponent> dsddTypedefCompChildIteratornew = new ChildObjectIterator<TypedefComponent>(dsddTypeDefComponents);

                int idx = 0;
                foreach (TypedefComponent dsddTypedefSub in dsddTypedefCompChildIteratornew)
                {
                    string name = string.Empty;
                    dsddTypedefSub.GetName(ref name);

                    // An existing component at path/name is reused; only when the DD reports
                    // object-not-found is a new one created by name under the container handle.
                    CalPrmElement ddElementComponent = new CalPrmElement(ddElementComponentsPath + @"/" + name, ref status);
                    if (status == ErrorCodes._DD_ERROR_OBJECT_NOT_FOUND)
                        ddElementComponent = new CalPrmElement(name, ddElementComponents.Handle, ref status);

                    // A component whose typedef target cannot be obtained is skipped with a trace,
                    // but idx still advances, so later components keep their positional ChildIdx.
                    Typedef dsddTypedefTarget = dsddTypedefSub.GetTypeTarget(ref status);
                    if (dsddTypedefTarget != null)
                    {
                        BaseTypeEnum dsddTypedefTargetBT = default(BaseTypeEnum);
                        status = dsddTypedefTarget.GetBaseType(ref dsddTypedefTargetBT);

                        // A component whose type is no longer a struct has any nested components
                        // deleted, so stale structure from an earlier import does not stay behind.
                        if (dsddTypedefTargetBT != BaseTypeEnum.DD_BASE_STRUCT)
                        {
                            // remove structure elements, since it may not be a struct type
                            ushort sta = 0;
                            DDObject ddChildObj = ddElementComponent.GetComponents(ref sta);
                            if (ddChildObj != null && ddChildObj.NumOfChildren > 0)
                            {
                                ddChildObj.Delete();
                            }
                        }

                        // For non-ARRAY categories the width is cleared, and any non-empty Value
                        // is removed if the property is optional, or rewritten through
                        // WriteFloat64Empty2DDK otherwise.
                        string category = string.Empty;
                        dsddTypedefTarget.GetCategory(ref category);
                        if (category != "ARRAY")
                        {
                            ddElementComponent.SetWidthToEmpty();

                            if (ddElementComponent.HasProperty("Value"))
                            {
                                string valueStr = string.Empty;
                                ddElementComponent.GetPropertyValue("Value", ref valueStr);
                                if (!string.IsNullOrEmpty(valueStr))
                                {
                                    if (ddElementComponent.PropertyIsOptional("Value"))
                                    {
                                        ddElementComponent.DeleteProperty("Value");
                                    }
                                    else
                                    {
                                        ddElementComponent.WriteFloat64Empty2DDK("Value", 0);
                                    }
                                }
                            }
                        }
                   
                        // ChildIdx and type are set after the cleanup, so the component ends up at
                        // its typedef position with the typedef target as its type.
                        ddElementComponent.SetChildIdx(idx);

                        ddElementComponent.SetType(dsddTypedefTarget.NormalizedPath);

                        uint[] width = null;

                        // Width is copied from the typedef component only when it reports a
                        // non-empty width; otherwise any width cleared above stays empty.
                        status = dsddTypedefSub.GetWidth(ref width);

                        if (status == 0 && width != null && width.Length > 0)
                        {
                            ddElementComponent.SetWidth(width);
                        }

                        
                        // Nested struct types are expanded recursively, with this component as the
                        // new parent, so arbitrarily deep structs are mirrored level by level.
                        if (dsddTypedefTargetBT == BaseTypeEnum.DD_BASE_STRUCT)
                        {
                            GetComponentsFromTypeDefNew(dsddTypedefTarget, ddElementComponent);
                        }

                    }
                    else
                    {
                        Diagnostic.Service.Trace("dsddTypedefSub == null");
                    }
                    idx++;
                }
            }
            else
            {
                Diagnostic.Service.Trace("NO dsddTypeDefComponents");
            }
        }
    }
}
