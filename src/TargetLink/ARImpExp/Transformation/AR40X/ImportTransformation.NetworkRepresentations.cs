/*
 * Translates AUTOSAR communication and data-constraint objects into TargetLink data dictionary
 * objects as part of the import transformation. A generic axis parameter takes its minimum,
 * maximum and constraint level from the data constraint it references. A transmission mode is
 * mapped through a lookup dictionary. Three overloads copy network representations from queued
 * senders, non-queued senders and queued receivers into the matching com spec. Each overload makes
 * sure the destination's network representations container exists, then either fills one entry
 * from a single source representation or pairs composite representations with existing children by
 * position, adding children when the existing ones run out. Problems are reported by submitting
 * import error messages rather than by throwing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SwGenericAxisParamType = torneTec.TargetLink.DDAPI.SwGenericAxisParamType;
using TransmissionComSpecProps = torneTec.TargetLink.DDAPI.TransmissionComSpecProps;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Copies limits and constraint level from the data constraint referenced by the source
        /// axis parameter. When the reference does not resolve, destObj is left unchanged, and any
        /// reporting is left to TryGetTarget, which receives destObj plus the field and XML tag
        /// names for its messages.
        /// </summary>
        internal void MIP_TranslateSwGenericAxisParamDataConstr(ISwGenericAxisParamType srcObj, SwGenericAxisParamType destObj)
        {
            if (srcObj.DataConstrRef.TryGetTarget(out IDataConstr dataConstr, destObj, "Min' and 'Max", "DATA-CONSTR-REF"))
            {
                // The helper fills two nullable outputs and gets the source's short name for its
                // messages. Either output can stay null: a constraint giving only an upper limit
                // yields constrRuleMin == null, so SetMin is skipped and the destination's minimum
                // is not written.
                ExtractMinMaxFromDataConstrPreferPhysical(destObj, ((IAutosarReferrableObject)srcObj).ShortName, dataConstr, out double? constrRuleMax, out double? constrRuleMin);
                if (constrRuleMin.HasValue)
                    destObj.SetMin(constrRuleMin.Value);
                if (constrRuleMax.HasValue)
                    destObj.SetMax(constrRuleMax.Value);

                // check for proper values on IDataConstrRule.ConstrLevel
                foreach (IDataConstrRule rule in dataConstr.DataConstrRules.Cast<IDataConstrRule>().Where(r => r != null))
                {
                    // Null rules are filtered out by the Where above, and rules without a level
                    // are skipped here, so only rules that state a level can change the
                    // destination. Every rule is visited, so when several rules state a valid
                    // level, the last one in list order decides.
                    if (!string.IsNullOrEmpty(rule.ConstrLevel))
                    {
                        // Only the exact strings "1" and "0" are recognised: "1" maps to
                        // recoverable and "0" to not recoverable. Any other text, such as "2" or "
                        // 1", is ignored without a message.
                        if (rule.ConstrLevel == "1")
                            destObj.SetConstrLevel(ConstrLevelEnum.LEVEL_RECOVERABLE);
                        else if (rule.ConstrLevel == "0")
                            destObj.SetConstrLevel(ConstrLevelEnum.LEVEL_NOT_RECOVERABLE);
                    }
                }
            }
        }

        /// <summary>
        /// Maps the source transmission mode to the TargetLink enum through
        /// arTransmissionModeDefinitionEnumDictionary. Nothing is written when the source has no
        /// transmission mode.
        /// </summary>
        internal void MIP_TranslateTransmissionMode(ITransmissionComSpecProps srcObj, TransmissionComSpecProps destObj)
        {
            // handle TransmissionMode
            if (srcObj.HasTransmissionMode)
            {
                // Testing ContainsKey first keeps the dictionary indexer below from throwing
                // KeyNotFoundException for a value that has no mapping.
                if (arTransmissionModeDefinitionEnumDictionary.ContainsKey(srcObj.TransmissionMode))
                {
                    destObj.SetTransmissionMode(arTransmissionModeDefinitionEnumDictionary[srcObj.TransmissionMode]);
                }
                else
                {
                    // An unmapped value is reported as a numeric parse error carrying the value's
                    // text, and destObj keeps whatever transmission mode it already had.
                    new ImportTryParseNumericValueErrorMessage(destObj, "TransmissionMode", "TRANSMISSION-MODE", srcObj.TransmissionMode.ToString()).Submit();
                }
            }
        }

        /// <summary>
        /// Copies the queued sender's network representation data into the event sender com spec.
        /// The source may carry a single NetworkRepresentation or a list of
        /// CompositeNetworkRepresentations, but not both.
        /// </summary>
        internal void MIP_TranslateNetworkRepresentations(IQueuedSenderComSpec srcObj, EventSenderComSpec destObj)
        {
            // With neither form present there is nothing to import, so the destination is not
            // touched and no container is created.
            if (srcObj.CompositeNetworkRepresentations.Count == 0 && srcObj.NetworkRepresentation == null)
            {
                return;
            }
            else
            {
                if (srcObj.CompositeNetworkRepresentations.Count > 0 && srcObj.NetworkRepresentation != null)
                {
                    // Having both forms is reported as an unspecified-representation error and
                    // nothing is written. The message names the source's runtime type to identify
                    // which com spec kind held the conflicting data.
                    new ImportNetworkRepresentationUnspecifiedErrorMessage(destObj, srcObj.GetType().Name).Submit();
                }
                else if (srcObj.NetworkRepresentation != null)
                {
                    // local_retValue is a status code passed by reference. A nonzero value after
                    // this lookup makes the code create the container and then look it up again.
                    ushort local_retValue = 0;
                    DDObject networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    if (local_retValue != 0)
                    {
                        // Fetching again after the create call makes networkRepresentations refer
                        // to the new container; that fetch also overwrites the status returned by
                        // CreateNetworkRepresentations.
                        local_retValue = destObj.CreateNetworkRepresentations();
                        networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    }

                    // Handles of existing network representation children are collected so that an
                    // existing entry can be filled in place instead of a second one being added.
                    List<uint> networkRepresentationHandles = networkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.OBJECT_KIND_NETWORK_REPRESENTATION, ref local_retValue);

                    // With at least one existing child, the single source representation is
                    // written into an existing entry rather than a new one.
                    if (networkRepresentationHandles.Count > 0)
                    {
                        int i = 0;

                        NetworkRepresentation networkRepresentationDestObj = null;

                        // With i at 0 and a non-empty handle list, the destination object is built
                        // around the first handle, networkRepresentationHandles[0].
                        if (i < networkRepresentationHandles.Count)
                        {
                            networkRepresentationDestObj = new NetworkRepresentation(networkRepresentationHandles[i]);
                        }
                        else
                        {
                            networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);
                        }

                        // Translates the source representation's data definition properties onto
                        // the chosen destination entry; the data element reference is set
                        // separately below.
                        TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, networkRepresentationDestObj);

                        // On this reuse path the reference is resolved with the NotHere option,
                        // whereas the path that adds a new entry passes WhenTargetMissing. Apart
                        // from that option, the two paths run the same steps.
                        if (srcObj.DataElementRef.TryGetTarget(out IVariableDataPrototype variableDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj,
                                "DataElementRef", "DataElementRef"))
                        {
                            // Maps the resolved VariableDataPrototype to its imported TargetLink
                            // DataElement. The entry stores that element's NormalizedPath, and a
                            // null result is reported as an invalid reference that carries the
                            // source target path.
                            DataElement dataElement = ImportDemandingServer.GetDataElement(variableDataPrototype);
                            if (dataElement != null)
                                networkRepresentationDestObj.SetDataElementRef(dataElement.NormalizedPath);
                            else
                                new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath,
                                    "VariableDataPrototype",
                                    "DataElementRef").Submit();

                        }
                    }
                    else
                    {
                        // No existing child: a fresh network representation is added to the
                        // container and filled exactly as on the reuse path.
                        NetworkRepresentation networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);

                        TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, networkRepresentationDestObj);

                        if (srcObj.DataElementRef.TryGetTarget(out IVariableDataPrototype variableDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj,
                                "DataElementRef", "DataElementRef"))
                        {
                            DataElement dataElement = ImportDemandingServer.GetDataElement(variableDataPrototype);
                            if (dataElement != null)
                                networkRepresentationDestObj.SetDataElementRef(dataElement.NormalizedPath);
                            else
                                new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath,
                                    "VariableDataPrototype",
                                    "DataElementRef").Submit();

                        }
                    }
                }
                else if (srcObj.CompositeNetworkRepresentations != null && srcObj.CompositeNetworkRepresentations.Count > 0)
                {
                    // Composite form: the container is located or created the same way as for the
                    // single form, then each source composite gets its own destination entry.
                    ushort local_retValue = 0;
                    DDObject networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    if (local_retValue != 0)
                    {
                        local_retValue = destObj.CreateNetworkRepresentations();
                        networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    }

                    List<uint> networkRepresentationHandles = networkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.OBJECT_KIND_NETWORK_REPRESENTATION, ref local_retValue);

                    // Existing children are reused by position. With 2 existing handles and 3
                    // composites, the first two composites fill handles[0] and handles[1] and the
                    // third is appended. Existing children beyond the source count are left as
                    // they are.
                    if (networkRepresentationHandles.Count > 0)
                    {
                        int i = 0;
                        foreach (ICompositeNetworkRepresentation compositeNetworkRepresentation in srcObj.CompositeNetworkRepresentations)
                        {
                            NetworkRepresentation networkRepresentationDestObj = null;

                            // i counts the composites handled so far; once it reaches the handle
                            // count, every further composite gets a newly added entry.
                            if (i < networkRepresentationHandles.Count)
                            {
                                networkRepresentationDestObj = new NetworkRepresentation(networkRepresentationHandles[i]);
                            }
                            else
                            {
                                networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);
                            }

                            this.TranslateCompositeNetworkRepresentation(compositeNetworkRepresentation,
                                networkRepresentationDestObj);
                            // i advances only after translation, so at the top of each pass it
                            // equals the index of the next handle to pair.
                            i++;
                        }
                    }
                    else
                    {
                        // With no existing children, every composite gets a newly added entry, in
                        // source order.
                        foreach (ICompositeNetworkRepresentation compositeNetworkRepresentation in
                                 srcObj.CompositeNetworkRepresentations)
                        {
                            NetworkRepresentation networkRepresentationDestObj =
                                destObj.AddNetworkRepresentation(ref local_retValue);
                            this.TranslateCompositeNetworkRepresentation(compositeNetworkRepresentation,
                                networkRepresentationDestObj);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Performs the same checks and steps as the queued-sender overload, but reads an
        /// INonqueuedSenderComSpec and writes a DataSenderComSpec.
        /// </summary>
        internal void MIP_TranslateNetworkRepresentations(INonqueuedSenderComSpec srcObj, DataSenderComSpec destObj)
        {
            // Early exit example: an empty composite list together with a null
            // NetworkRepresentation leaves destObj unchanged.
            if (srcObj.CompositeNetworkRepresentations.Count == 0 && srcObj.NetworkRepresentation == null)
            {
                return;
            }
            else
            {
                // Both forms at once is ambiguous, so only an error message is submitted, and the
                // container is neither looked up nor created.
                if (srcObj.CompositeNetworkRepresentations.Count > 0 && srcObj.NetworkRepresentation != null)
                {
                    new ImportNetworkRepresentationUnspecifiedErrorMessage(destObj, srcObj.GetType().Name).Submit();
                }
                else if (srcObj.NetworkRepresentation != null)
                {
                    // The same status variable is used by every data dictionary call below, and
                    // each call overwrites it through its ref parameter.
                    ushort local_retValue = 0;
                    DDObject networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    if (local_retValue != 0)
                    {
                        local_retValue = destObj.CreateNetworkRepresentations();
                        networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    }

                    // Only children of kind OBJECT_KIND_NETWORK_REPRESENTATION are returned, so
                    // other child kinds under the container never count as reusable entries.
                    List<uint> networkRepresentationHandles = networkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.OBJECT_KIND_NETWORK_REPRESENTATION, ref local_retValue);

                    if (networkRepresentationHandles.Count > 0)
                    {
                        int i = 0;

                        NetworkRepresentation networkRepresentationDestObj = null;

                        if (i < networkRepresentationHandles.Count)
                        {
                            // The constructor builds the destination object from an existing data
                            // dictionary handle, whereas AddNetworkRepresentation creates a new
                            // child.
                            networkRepresentationDestObj = new NetworkRepresentation(networkRepresentationHandles[i]);
                        }
                        else
                        {
                            networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);
                        }

                        TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, networkRepresentationDestObj);

                        // If the reference does not resolve, the data element step is skipped
                        // entirely, and the entry keeps only its translated data definition
                        // properties.
                        if (srcObj.DataElementRef.TryGetTarget(out IVariableDataPrototype variableDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj,
                                "DataElementRef", "DataElementRef"))
                        {
                            DataElement dataElement = ImportDemandingServer.GetDataElement(variableDataPrototype);
                            // SetDataElementRef receives a path string rather than the object, so
                            // the link is stored as the element's NormalizedPath.
                            if (dataElement != null)
                                networkRepresentationDestObj.SetDataElementRef(dataElement.NormalizedPath);
                            else
                                new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath,
                                    "VariableDataPrototype",
                                    "DataElementRef").Submit();

                        }
                    }
                    else
                    {
                        NetworkRepresentation networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);

                        // The order matches the reuse path: data definition properties first, then
                        // the data element reference.
                        TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, networkRepresentationDestObj);

                        if (srcObj.DataElementRef.TryGetTarget(out IVariableDataPrototype variableDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj,
                                "DataElementRef", "DataElementRef"))
                        {
                            DataElement dataElement = ImportDemandingServer.GetDataElement(variableDataPrototype);
                            if (dataElement != null)
                                networkRepresentationDestObj.SetDataElementRef(dataElement.NormalizedPath);
                            else
                                new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath,
                                    "VariableDataPrototype",
                                    "DataElementRef").Submit();

                        }
                    }
                }
                else if (srcObj.CompositeNetworkRepresentations != null && srcObj.CompositeNetworkRepresentations.Count > 0)

                {
                    ushort local_retValue = 0;
                    DDObject networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    if (local_retValue != 0)
                    {
                        local_retValue = destObj.CreateNetworkRepresentations();
                        networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    }

                    List<uint> networkRepresentationHandles = networkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.OBJECT_KIND_NETWORK_REPRESENTATION, ref local_retValue);

                    // Pairing example: one existing entry and two composites reuses handles[0] for
                    // the first composite and adds one entry for the second. An empty handle list
                    // goes to the branch below instead.
                    if (networkRepresentationHandles.Count > 0)
                    {
                        int i = 0;
                        foreach (ICompositeNetworkRepresentation compositeNetworkRepresentation in srcObj.CompositeNetworkRepresentations)
                        {
                            NetworkRepresentation networkRepresentationDestObj = null;

                            if (i < networkRepresentationHandles.Count)
                            {
                                networkRepresentationDestObj = new NetworkRepresentation(networkRepresentationHandles[i]);
                            }
                            else
                            {
                                networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);
                            }

                            this.TranslateCompositeNetworkRepresentation(compositeNetworkRepresentation,
                                networkRepresentationDestObj);
                            // Incrementing after each composite keeps the composite-to-handle
                            // pairing aligned by index.
                            i++;
                        }
                    }
                    else
                    {
                        // Without existing children, AddNetworkRepresentation is called once per
                        // composite, so the entry count equals the composite count.
                        foreach (ICompositeNetworkRepresentation compositeNetworkRepresentation in
                                 srcObj.CompositeNetworkRepresentations)
                        {
                            NetworkRepresentation networkRepresentationDestObj =
                                destObj.AddNetworkRepresentation(ref local_retValue);
                            this.TranslateCompositeNetworkRepresentation(compositeNetworkRepresentation,
                                networkRepresentationDestObj);
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Repeats the same flow for queued receivers, reading an IQueuedReceiverComSpec and
        /// writing into an EventReceiverComSpec.
        /// </summary>
        internal void MIP_TranslateNetworkRepresentations(IQueuedReceiverComSpec srcObj, EventReceiverComSpec destObj)
        {
            // An empty composite list together with a null single representation means the
            // receiver has no network data to copy.
            if (srcObj.CompositeNetworkRepresentations.Count == 0 && srcObj.NetworkRepresentation == null)
            {
                return;
            }
            else
            {
                // Conflicting single and composite data produces an error message only; the
                // receiver's container stays untouched.
                if (srcObj.CompositeNetworkRepresentations.Count > 0 && srcObj.NetworkRepresentation != null)
                {
                    new ImportNetworkRepresentationUnspecifiedErrorMessage(destObj, srcObj.GetType().Name).Submit();
                }
                else if (srcObj.NetworkRepresentation != null)
                {
                    ushort local_retValue = 0;
                    // A nonzero status here means the receiver has no network representations
                    // container yet.
                    DDObject networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    if (local_retValue != 0)
                    {
                        local_retValue = destObj.CreateNetworkRepresentations();
                        networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    }

                    List<uint> networkRepresentationHandles = networkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.OBJECT_KIND_NETWORK_REPRESENTATION, ref local_retValue);

                    if (networkRepresentationHandles.Count > 0)
                    {
                        int i = 0;

                        NetworkRepresentation networkRepresentationDestObj = null;

                        if (i < networkRepresentationHandles.Count)
                        {
                            networkRepresentationDestObj = new NetworkRepresentation(networkRepresentationHandles[i]);
                        }
                        else
                        {
                            networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);
                        }

                        TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, networkRepresentationDestObj);

                        // NotHere is used because this path writes into an already existing entry;
                        // the fresh-entry path below uses WhenTargetMissing.
                        if (srcObj.DataElementRef.TryGetTarget(out IVariableDataPrototype variableDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.NotHere, destObj,
                            "DataElementRef", "DataElementRef"))
                        {
                            DataElement dataElement = ImportDemandingServer.GetDataElement(variableDataPrototype);
                            if (dataElement != null)
                                networkRepresentationDestObj.SetDataElementRef(dataElement.NormalizedPath);
                            else
                                new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath,
                                    "VariableDataPrototype",
                                    "DataElementRef").Submit();

                        }
                    }
                    else
                    {
                        NetworkRepresentation networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);

                        TranslateNetworkRepresentationSwDataDefProps(srcObj.NetworkRepresentation, networkRepresentationDestObj);

                        // A freshly added entry still receives the data element reference only
                        // when resolution succeeds and a TargetLink DataElement is found.
                        if (srcObj.DataElementRef.TryGetTarget(out IVariableDataPrototype variableDataPrototype, AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing, destObj,
                            "DataElementRef", "DataElementRef"))
                        {
                            DataElement dataElement = ImportDemandingServer.GetDataElement(variableDataPrototype);
                            if (dataElement != null)
                                networkRepresentationDestObj.SetDataElementRef(dataElement.NormalizedPath);
                            else
                                new ImportInvalidReferenceErrorMessage(destObj, "DataElementRef", srcObj.DataElementRef.TargetPath,
                                    "VariableDataPrototype",
                                    "DataElementRef").Submit();

                        }
                    }
                }
                else if (srcObj.CompositeNetworkRepresentations != null && srcObj.CompositeNetworkRepresentations.Count > 0)

                {
                    ushort local_retValue = 0;
                    DDObject networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    if (local_retValue != 0)
                    {
                        local_retValue = destObj.CreateNetworkRepresentations();
                        networkRepresentations = destObj.GetNetworkRepresentations(ref local_retValue);
                    }

                    List<uint> networkRepresentationHandles = networkRepresentations.GetChildrenByObjectKind(ObjectKindEnum.OBJECT_KIND_NETWORK_REPRESENTATION, ref local_retValue);

                    // Composites are paired with existing receiver entries by index, and entries
                    // are appended once the existing ones run out.
                    if (networkRepresentationHandles.Count > 0)
                    {
                        int i = 0;
                        foreach (ICompositeNetworkRepresentation compositeNetworkRepresentation in srcObj.CompositeNetworkRepresentations)
                        {
                            NetworkRepresentation networkRepresentationDestObj = null;

                            if (i < networkRepresentationHandles.Count)
                            {
                                networkRepresentationDestObj = new NetworkRepresentation(networkRepresentationHandles[i]);
                            }
                            else
                            {
                                networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);
                            }

                            this.TranslateCompositeNetworkRepresentation(compositeNetworkRepresentation,
                                networkRepresentationDestObj);
                            i++;
                        }
                    }
                    else
                    {

                        // Each composite receives a newly added entry, because the container had
                        // no network representation children.
                        foreach (ICompositeNetworkRepresentation compositeNetworkRepresentation in srcObj.CompositeNetworkRepresentations)
                        {
                            NetworkRepresentation networkRepresentationDestObj = destObj.AddNetworkRepresentation(ref local_retValue);
                            this.TranslateCompositeNetworkRepresentation(compositeNetworkRepresentation, networkRepresentationDestObj);
                        }
                    }
                }
            }
        }
    }
}
