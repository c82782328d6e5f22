/*
 * Moves simulation value destination and source settings out of AUTOSAR admin data special data
 * groups (SDGs) and onto DDAPI objects during import, and builds a nested namespace chain from a
 * name-to-template map. For a variable data prototype, the values sit in an SDG with Gid
 * edve:taggedStringValue and are copied straight onto the inter-runnable variable. For ports,
 * FillAdminDataDictForComSpecs or its PrPorts variant first collects values per data element into
 * dictionaries. Each MIP_TranslateSimulationValuesForComSpec overload then matches the com specs
 * of the destination port against those dictionaries by the name of their referenced data element.
 * Each SD or SDG that was read is removed from the source admin data after enumeration ends, so
 * these methods change the imported model.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using System;
using System.Collections.Generic;
using System.Linq;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        /// <summary>
        /// Builds a chain of nested namespaces, one per dictionary entry in enumeration order. The
        /// first key becomes a namespace added to namespaceGroup, and each later key becomes a
        /// child of the namespace created just before it; each value is set as the name template of
        /// its namespace. Returns the deepest namespace, or null when the dictionary is empty.
        /// Example: {"A":"t1","B":"t2"} creates A under the group with template t1, then B under A
        /// with template t2, and returns B.
        /// </summary>
        internal DDAPI.Namespace CreateNewNameSpace(Dictionary<string, string> symbolPropsDictionary, DDAPI.NamespaceGroup namespaceGroup)
        {
            // Each DDAPI call overwrites status with its own result, and status is not checked
            // anywhere in the method.
            ushort status = 0;
            // index advances in step with i, so it is zero only for the first entry; it decides
            // between adding to the group and nesting under the previous namespace.
            int index = 0;
            DDAPI.Namespace nameSpace = null;
            // Keys.ElementAt(i) and Values.ElementAt(i) refer to the same entry, because a
            // Dictionary enumerates keys and values in the same order while it is not modified.
            for (int i = 0; i < symbolPropsDictionary.Count; i++)
            {
                if(index == 0)
                {
                    // createGroup: true is passed for every namespace, the root one and the nested
                    // ones alike.
                    nameSpace = namespaceGroup.AddNamespace(symbolPropsDictionary.Keys.ElementAt(i), ref status, createGroup: true);
                    status = nameSpace.SetNameTemplate(symbolPropsDictionary.Values.ElementAt(i));
                }
                else
                {
                    // Without a namespace to nest under, this entry is skipped; a null nameSpace
                    // stays null for all later entries and is what the method returns.
                    if(nameSpace != null)
                    {
                        // Reassigning nameSpace makes the next entry nest under this new child
                        // rather than under the root, which is what produces the chain.
                        nameSpace = nameSpace.AddNamespace(symbolPropsDictionary.Keys.ElementAt(i), ref status, createGroup: true);
                        status = nameSpace.SetNameTemplate(symbolPropsDictionary.Values.ElementAt(i));
                    }
                    
                }
                index++;
            }
            return nameSpace;
        }
        /// <summary>
        /// Copies the SimulationValueDestination SD and then the SimulationValueSource SD from an
        /// SDG with Gid edve:taggedStringValue onto destObj, removing each copied SD from the
        /// source admin data. An SDG left with no SD and no nested SDG is removed as well. The two
        /// passes have the same shape and run in sequence, each recomputing its indexes, because
        /// the first pass may remove an SDG and shift the positions the second pass would use.
        /// </summary>
        internal void MIP_TranslateSimulationValues(IVariableDataPrototype srcObj, DDAPI.InterRunnableVariable destObj)
        {
            // The flag and both indexes record the match so that removal can happen after the
            // foreach loops; the collections must not change while they are being enumerated.
            bool isSimulationvalueDestinationDone = false;
            int adminDataIndex = -1;
            int sdgIndex = -1;
            if (srcObj.AdminData != null &&
                srcObj.AdminData.Sdgs != null &&
                srcObj.AdminData.Sdgs.Count > 0)
            {
                foreach (var sdgAD in srcObj.AdminData.Sdgs)
                {
                    // break leaves only the inner loop, so every SDG with this Gid is searched. If
                    // several hold a match, the setter runs for each of them and only the indexes
                    // of the last one are kept for removal.
                    if (sdgAD.Gid == "edve:taggedStringValue")
                    {
                        foreach (var sd in sdgAD.ChoiceItems.GetSubcollection<ISd>())
                        {
                            if (sd.Gid == "SimulationValueDestination")
                            {
                                destObj.SetSimulationValueDestination(sd.Value);
                                // Positions are found again with IndexOf because foreach gives no
                                // index; they point at the SDG and at the SD within that SDG's ISd
                                // subcollection.
                                adminDataIndex = srcObj.AdminData.Sdgs.IndexOf(sdgAD);
                                sdgIndex = srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISd>().IndexOf(sd);
                                isSimulationvalueDestinationDone = true;
                                break;
                            }
                        }
                    }
                }
            }
            
            // Only the last recorded SD is removed, by its position in the ISd subcollection of
            // its SDG.
            if(isSimulationvalueDestinationDone && adminDataIndex != -1 && sdgIndex != -1)
            {
                srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISd>().RemoveAt(sdgIndex);
                // The SDG is dropped only when it holds neither SD nor nested SDG items, so an SDG
                // that still carries other tagged values stays in place.
                if(srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISd>().Count == 0 &&
                    srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISdg>().Count == 0)
                {
                    srcObj.AdminData.Sdgs.RemoveAt(adminDataIndex);
                }
            }

            // The flag and indexes are reset and reused for the source pass. Without the reset, a
            // destination match would trigger a second removal at stale indexes.
            isSimulationvalueDestinationDone = false;
            adminDataIndex = -1;
            sdgIndex = -1;
            // AdminData is checked again because the destination pass may have removed its only
            // SDG, leaving Sdgs empty.
            if (srcObj.AdminData != null &&
                srcObj.AdminData.Sdgs != null &&
                srcObj.AdminData.Sdgs.Count > 0)
            {
                foreach (var sdgAD in srcObj.AdminData.Sdgs)
                {
                    if (sdgAD.Gid == "edve:taggedStringValue")
                    {
                        foreach (var sd in sdgAD.ChoiceItems.GetSubcollection<ISd>())
                        {
                            if (sd.Gid == "SimulationValueSource")
                            {
                                destObj.SetSimulationValueSource(sd.Value);
                                adminDataIndex = srcObj.AdminData.Sdgs.IndexOf(sdgAD);
                                sdgIndex = srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISd>().IndexOf(sd);
                                isSimulationvalueDestinationDone = true;
                                break;
                            }
                        }
                    }
                }
            }

            if (isSimulationvalueDestinationDone && adminDataIndex != -1 && sdgIndex != -1)
            {
                srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISd>().RemoveAt(sdgIndex);
                if (srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISd>().Count == 0 &&
                    srcObj.AdminData.Sdgs[adminDataIndex].ChoiceItems.GetSubcollection<ISdg>().Count == 0)
                {
                    srcObj.AdminData.Sdgs.RemoveAt(adminDataIndex);
                }
            }

        }
        /// <summary>
        /// Applies per-data-element simulation values from a port prototype's admin data to the
        /// data sender and event sender com specs of a DDAPI sender port.
        /// FillAdminDataDictForComSpecs first gathers the values and strips the matching SDGs from
        /// srcObj. Any com spec whose referenced data element name is a key then receives the
        /// mapped value. Example: a destination dictionary {"Speed":"X"} and a data sender com spec
        /// referencing element Speed lead to SetSimulationValueDestination("X").
        /// </summary>
        internal void MIP_TranslateSimulationValuesForComSpec(IPPortPrototype srcObj, DDAPI.SenderPort destObj)
        {
            // retval is shared by every DDAPI call in this method; only the value returned by
            // GetDataElementRefTarget decides whether a com spec is handled.
            ushort retval = 0;
            Dictionary<string, string> sdvDestDict = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDict = new Dictionary<string, string>();
            FillAdminDataDictForComSpecs(srcObj.AdminData, ref sdvDestDict, ref sdvSrcDict);
            // When no values were collected, the method returns before any com specs are queried.
            if (sdvDestDict.Count == 0 && sdvSrcDict.Count == 0)
                return;
            // The list holds handles, and each one is wrapped in a DataSenderComSpec below so its
            // methods can be called.
            var dscList = destObj.GetDataSenderComSpec(ref retval);
            foreach (var dataSenderCompSpecHandle in dscList)
            {
                DDAPI.DataSenderComSpec dataSenderCompSpec = new DDAPI.DataSenderComSpec(dataSenderCompSpecHandle);
                DDAPI.DataElement refTarget = dataSenderCompSpec.GetDataElementRefTarget(ref retval);
                // A non-zero retval from the reference lookup leaves this com spec unchanged.
                if(retval == 0)
                {
                    // The dictionaries use the default string comparer, so an element name must
                    // match the SD Gid exactly, including case.
                    if(sdvDestDict.ContainsKey(refTarget.Name))
                    {
                        sdvDestDict.TryGetValue(refTarget.Name, out string destValue);
                        dataSenderCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if(sdvSrcDict.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDict.TryGetValue(refTarget.Name, out string srcValue);
                        dataSenderCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }

            // Event sender com specs are matched against the same two dictionaries, so one data
            // element name can set values on both kinds of com spec.
            var escList = destObj.GetEventSenderComSpec(ref retval);
            foreach (var eventSenderCompSpecHandle in escList)
            {
                DDAPI.EventSenderComSpec eventSenderCompSpec = new DDAPI.EventSenderComSpec(eventSenderCompSpecHandle);
                DDAPI.DataElement refTarget = eventSenderCompSpec.GetDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDict.ContainsKey(refTarget.Name))
                    {
                        sdvDestDict.TryGetValue(refTarget.Name, out string destValue);
                        eventSenderCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDict.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDict.TryGetValue(refTarget.Name, out string srcValue);
                        eventSenderCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }
        }
        /// <summary>
        /// Receiver-side counterpart: the collected values go to the data receiver and event
        /// receiver com specs of a DDAPI receiver port, keyed by the name of each com spec's
        /// referenced data element.
        /// </summary>
        internal void MIP_TranslateSimulationValuesForComSpec(IRPortPrototype srcObj, DDAPI.ReceiverPort destObj)
        {
            ushort retval = 0;
            Dictionary<string, string> sdvDestDict = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDict = new Dictionary<string, string>();
            FillAdminDataDictForComSpecs(srcObj.AdminData, ref sdvDestDict, ref sdvSrcDict);
            if (sdvDestDict.Count == 0 && sdvSrcDict.Count == 0)
                return;
            var drcList = destObj.GetDataReceiverComSpec(ref retval);
            foreach (var dataReceiverCompSpecHandle in drcList)
            {
                DDAPI.DataReceiverComSpec dataReceiverCompSpec = new DDAPI.DataReceiverComSpec(dataReceiverCompSpecHandle);
                DDAPI.DataElement refTarget = dataReceiverCompSpec.GetDataElementRefTarget(ref retval);
                // Com specs whose reference target lookup reports a non-zero status are skipped.
                if (retval == 0)
                {
                    if (sdvDestDict.ContainsKey(refTarget.Name))
                    {
                        sdvDestDict.TryGetValue(refTarget.Name, out string destValue);
                        dataReceiverCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDict.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDict.TryGetValue(refTarget.Name, out string srcValue);
                        dataReceiverCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }

            // Event receiver com specs are checked against the same dictionaries as the data
            // receiver pass.
            var drcList1 = destObj.GetEventReceiverComSpec(ref retval);
            foreach (var eventReceiverCompSpecHandle in drcList1)
            {
                DDAPI.EventReceiverComSpec eventReceiverCompSpec = new DDAPI.EventReceiverComSpec(eventReceiverCompSpecHandle);
                DDAPI.DataElement refTarget = eventReceiverCompSpec.GetDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDict.ContainsKey(refTarget.Name))
                    {
                        sdvDestDict.TryGetValue(refTarget.Name, out string destValue);
                        eventReceiverCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDict.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDict.TryGetValue(refTarget.Name, out string srcValue);
                        eventReceiverCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }
        }
        /// <summary>
        /// Nv sender variant: only the Nv sender com specs are visited, and each one's reference
        /// target is an NvDataElement whose name serves as the dictionary key.
        /// </summary>
        internal void MIP_TranslateSimulationValuesForComSpec(IPPortPrototype srcObj, DDAPI.NvSenderPort destObj)
        {
            ushort retval = 0;
            Dictionary<string, string> sdvDestDict = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDict = new Dictionary<string, string>();
            FillAdminDataDictForComSpecs(srcObj.AdminData, ref sdvDestDict, ref sdvSrcDict);
            if (sdvDestDict.Count == 0 && sdvSrcDict.Count == 0)
                return;
            
            var ndscList = destObj.GetNvSenderComSpec(ref retval);
            foreach (var nvSenderCompSpecHandle in ndscList)
            {
                DDAPI.NvSenderComSpec nvSenderCompSpec = new DDAPI.NvSenderComSpec(nvSenderCompSpecHandle);
                DDAPI.NvDataElement refTarget = nvSenderCompSpec.GetNvDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDict.ContainsKey(refTarget.Name))
                    {
                        sdvDestDict.TryGetValue(refTarget.Name, out string destValue);
                        nvSenderCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDict.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDict.TryGetValue(refTarget.Name, out string srcValue);
                        nvSenderCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }
        }
        /// <summary>
        /// Same as the Nv sender variant, applied to the Nv receiver com specs of an Nv receiver
        /// port.
        /// </summary>
        internal void MIP_TranslateSimulationValuesForComSpec(IRPortPrototype srcObj, DDAPI.NvReceiverPort destObj)
        {
            ushort retval = 0;
            Dictionary<string, string> sdvDestDict = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDict = new Dictionary<string, string>();
            FillAdminDataDictForComSpecs(srcObj.AdminData, ref sdvDestDict, ref sdvSrcDict);
            if (sdvDestDict.Count == 0 && sdvSrcDict.Count == 0)
                return;
            
            var ndrcList = destObj.GetNvReceiverComSpec(ref retval);
            foreach (var nvReceiverCompSpecHandle in ndrcList)
            {
                DDAPI.NvReceiverComSpec nvReceiverCompSpec = new DDAPI.NvReceiverComSpec(nvReceiverCompSpecHandle);
                DDAPI.NvDataElement refTarget = nvReceiverCompSpec.GetNvDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDict.ContainsKey(refTarget.Name))
                    {
                        sdvDestDict.TryGetValue(refTarget.Name, out string destValue);
                        nvReceiverCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDict.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDict.TryGetValue(refTarget.Name, out string srcValue);
                        nvReceiverCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }
        }
        /// <summary>
        /// Handles an IPrPortPrototype mapped to a sender-receiver port.
        /// FillAdminDataDictForComSpecsPrPorts fills separate destination and source dictionaries
        /// for the sender side and the receiver side. Sender dictionaries are applied only to data
        /// sender com specs and receiver dictionaries only to data receiver com specs. Event com
        /// specs are not visited in this overload.
        /// </summary>
        internal void MIP_TranslateSimulationValuesForComSpec(IPrPortPrototype srcObj, DDAPI.SenderReceiverPort destObj)
        {
            ushort retval = 0;
            Dictionary<string, string> sdvDestDictDataSender = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDictDataSender = new Dictionary<string, string>();
            Dictionary<string, string> sdvDestDictDataReceiver = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDictDataReceiver = new Dictionary<string, string>();
            FillAdminDataDictForComSpecsPrPorts(srcObj.AdminData, ref sdvDestDictDataSender, ref sdvSrcDictDataSender, ref sdvDestDictDataReceiver, ref sdvSrcDictDataReceiver);
            // The early return needs all four dictionaries to be empty; one non-empty dictionary
            // is enough for both com spec lists to be walked.
            if (sdvDestDictDataSender.Count == 0 && sdvSrcDictDataSender.Count == 0 && sdvDestDictDataReceiver.Count == 0 && sdvSrcDictDataReceiver.Count == 0)
                return;
            var dscList = destObj.GetDataSenderComSpec(ref retval);
            foreach (var dataSenderCompSpecHandle in dscList)
            {
                DDAPI.DataSenderComSpec dataSenderCompSpec = new DDAPI.DataSenderComSpec(dataSenderCompSpecHandle);
                DDAPI.DataElement refTarget = dataSenderCompSpec.GetDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDictDataSender.ContainsKey(refTarget.Name))
                    {
                        sdvDestDictDataSender.TryGetValue(refTarget.Name, out string destValue);
                        dataSenderCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDictDataSender.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDictDataSender.TryGetValue(refTarget.Name, out string srcValue);
                        dataSenderCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }

            // The receiver pass uses its own dictionaries, so one data element name can carry
            // different values for its sender and receiver com specs.
            var drcList = destObj.GetDataReceiverComSpec(ref retval);
            foreach (var dataReceiverCompSpecHandle in drcList)
            {
                DDAPI.DataReceiverComSpec dataReceiverCompSpec = new DDAPI.DataReceiverComSpec(dataReceiverCompSpecHandle);
                DDAPI.DataElement refTarget = dataReceiverCompSpec.GetDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDictDataReceiver.ContainsKey(refTarget.Name))
                    {
                        sdvDestDictDataReceiver.TryGetValue(refTarget.Name, out string destValue);
                        dataReceiverCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDictDataReceiver.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDictDataReceiver.TryGetValue(refTarget.Name, out string srcValue);
                        dataReceiverCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }
        }
        /// <summary>
        /// Nv counterpart of the previous overload: sender-side values go to Nv sender com specs
        /// and receiver-side values to Nv receiver com specs, each matched by the name of its
        /// referenced NvDataElement.
        /// </summary>
        internal void MIP_TranslateSimulationValuesForComSpec(IPrPortPrototype srcObj, DDAPI.NvSenderReceiverPort destObj)
        {
            ushort retval = 0;
            Dictionary<string, string> sdvDestDictDataSender = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDictDataSender = new Dictionary<string, string>();
            Dictionary<string, string> sdvDestDictDataReceiver = new Dictionary<string, string>();
            Dictionary<string, string> sdvSrcDictDataReceiver = new Dictionary<string, string>();
            FillAdminDataDictForComSpecsPrPorts(srcObj.AdminData, ref sdvDestDictDataSender, ref sdvSrcDictDataSender, ref sdvDestDictDataReceiver, ref sdvSrcDictDataReceiver);
            if (sdvDestDictDataSender.Count == 0 && sdvSrcDictDataSender.Count == 0 && sdvDestDictDataReceiver.Count == 0 && sdvSrcDictDataReceiver.Count == 0)
                return;
            var ndscList = destObj.GetNvSenderComSpec(ref retval);
            foreach (var nvSenderCompSpecHandle in ndscList)
            {
                DDAPI.NvSenderComSpec nvSenderCompSpec = new DDAPI.NvSenderComSpec(nvSenderCompSpecHandle);
                DDAPI.NvDataElement refTarget = nvSenderCompSpec.GetNvDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDictDataSender.ContainsKey(refTarget.Name))
                    {
                        sdvDestDictDataSender.TryGetValue(refTarget.Name, out string destValue);
                        nvSenderCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDictDataSender.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDictDataSender.TryGetValue(refTarget.Name, out string srcValue);
                        nvSenderCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }

            var ndrcList = destObj.GetNvReceiverComSpec(ref retval);
            foreach (var nvReceiverCompSpecHandle in ndrcList)
            {
                DDAPI.NvReceiverComSpec nvReceiverCompSpec = new DDAPI.NvReceiverComSpec(nvReceiverCompSpecHandle);
                DDAPI.NvDataElement refTarget = nvReceiverCompSpec.GetNvDataElementRefTarget(ref retval);
                if (retval == 0)
                {
                    if (sdvDestDictDataReceiver.ContainsKey(refTarget.Name))
                    {
                        sdvDestDictDataReceiver.TryGetValue(refTarget.Name, out string destValue);
                        nvReceiverCompSpec.SetSimulationValueDestination(destValue);
                    }
                    if (sdvSrcDictDataReceiver.ContainsKey(refTarget.Name))
                    {
                        sdvSrcDictDataReceiver.TryGetValue(refTarget.Name, out string srcValue);
                        nvReceiverCompSpec.SetSimulationValueSource(srcValue);
                    }
                }
            }
        }
        /// <summary>
        /// Collects simulation values from adminData into the two given dictionaries, mapping each
        /// SD's Gid to its Value. SDs of the first SDG with Gid edve:SimulationValueDestination go
        /// into the destination dictionary, and those of the first SDG with
        /// edve:SimulationValueSource go into the source dictionary. Each SDG read this way is then
        /// removed from adminData. Null admin data, or a null or empty Sdgs list, leaves both
        /// dictionaries unchanged; entries are added to the instances the caller passed in.
        /// </summary>
        internal void FillAdminDataDictForComSpecs(IAdminData adminData, ref Dictionary<string, string> simulationValueDestinationDict, ref Dictionary<string, string> simulationValueSourceDict)
        {
            bool isSimulationvalueDestinationDone = false;
            int adminDataIndex = -1;
            if (adminData != null && adminData.Sdgs != null && adminData.Sdgs.Count > 0)
            {
                foreach (var sdgAD in adminData.Sdgs)
                {
                    if (sdgAD.Gid == "edve:SimulationValueDestination")
                    {
                        foreach (var sd in sdgAD.ChoiceItems.GetSubcollection<ISd>())
                        {
                            // When a Gid repeats within the SDG, the first value is kept and later
                            // ones are ignored, so Add is never called with a duplicate key.
                            if(!simulationValueDestinationDict.ContainsKey(sd.Gid))
                                simulationValueDestinationDict.Add(sd.Gid, sd.Value);
                            // The index is set only inside the SD loop, so an SDG with this Gid
                            // but no SD is never recorded and stays in adminData.
                            adminDataIndex = adminData.Sdgs.IndexOf(sdgAD);
                            isSimulationvalueDestinationDone = true;
                        }
                        // This break ends the outer loop after the first matching SDG; any later
                        // SDG with the same Gid is neither read nor removed.
                        break;
                    }
                }
            }

            if (isSimulationvalueDestinationDone && adminDataIndex != -1)
            {
                // The whole SDG is removed, including any nested SDG items it holds, even though
                // those are never read into the dictionary.
                adminData.Sdgs.RemoveAt(adminDataIndex);
            }

            isSimulationvalueDestinationDone = false;
            adminDataIndex = -1;
            // Checked again because removing the destination SDG may have emptied Sdgs.
            if (adminData != null && adminData.Sdgs != null && adminData.Sdgs.Count > 0)
            {
                foreach (var sdgAD in adminData.Sdgs)
                {
                    if (sdgAD.Gid == "edve:SimulationValueSource")
                    {
                        foreach (var sd in sdgAD.ChoiceItems.GetSubcollection<ISd>())
                        {
                            if(!simulationValueSourceDict.ContainsKey(sd.Gid))
                                simulationValueSourceDict.Add(sd.Gid, sd.Value);
                            adminDataIndex = adminData.Sdgs.IndexOf(sdgAD);
                            isSimulationvalueDestinationDone = true;
                        }
                        break;
                    }
                }
            }

            // As with the destination SDG, the source SDG is removed only after its values have
            // been read and enumeration has ended.
            if (isSimulationvalueDestinationDone && adminDataIndex != -1)
            {
                adminData.Sdgs.RemoveAt(adminDataIndex);
            }
        }
    }
}
