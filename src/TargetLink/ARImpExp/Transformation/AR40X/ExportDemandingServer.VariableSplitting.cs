/*
 * Splits an AUTOSAR software component's internal-behavior variables across separate export files,
 * and creates AUTOSAR objects on demand for DDAPI objects. GetAndCheckIBSplittableFileNames reads
 * one file name per variable kind from the DDAPI component into a dictionary keyed by
 * InternalBehaviorVariableTypeEnum and reports whether any name is set. One of the
 * SplitIVariablesFor... methods, chosen by component kind, then walks that dictionary, finds or
 * creates a same-named copy of the component in a package demanded for each file name, and calls
 * EditIBVariablen to move that kind's variables out of the master internal behavior into the copy.
 * The three Create... methods share the DemandedARObjects map with the rest of the class, so a
 * handle already in that map gets no new object.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.DDAPI;
using SwCalprmAxis = torneTec.TargetLink.DDAPI.SwCalprmAxis;
using SwGenericAxisParam = torneTec.TargetLink.DDAPI.SwGenericAxisParam;
using SwVariableRefProxy = torneTec.TargetLink.DDAPI.SwVariableRefProxy;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// This kind of server=helper yields export functionality for special kinds of AUTOSAR objects.
    /// </summary>
    internal partial class ExportDemandingServer
    {

        #region Demand Functions


        /// <summary>
        /// Collects eight file names: the internal behavior's own and one for each of seven
        /// variable kinds. Each goes through CheckFileNameExtension, and the seven variable-kind
        /// names are stored in fileNamesForIBVariablen even when empty. Returns true if at least
        /// one of the eight checked names is non-empty. The caller must pass a dictionary that
        /// holds none of the seven keys yet, because Dictionary.Add throws on a duplicate key, so
        /// reusing a filled dictionary fails on the first Add.
        /// </summary>
        internal bool GetAndCheckIBSplittableFileNames(SoftwareComponent dsddSoftwareComponent, out string internalBehaviorFileName, Dictionary<InternalBehaviorVariableTypeEnum, string> fileNamesForIBVariablen)
        {
            // The out parameter must be assigned before the method returns; it starts empty and is
            // overwritten later by the DDAPI getter.
            internalBehaviorFileName = string.Empty;
            string fileNameForArTypedPerInstanceMemories = string.Empty;
            // Each DDAPI getter returns its name through a ref argument, which must be definitely
            // assigned beforehand; the local therefore starts as an empty string and stays that
            // way if the getter does not write to it.
            dsddSoftwareComponent.GetArTypedPerInstanceMemoriesFileName(ref fileNameForArTypedPerInstanceMemories);
            string fileNameForExplicitInterRunnableVariables = string.Empty;
            dsddSoftwareComponent.GetExplicitInterRunnableVariablesFileName(ref fileNameForExplicitInterRunnableVariables);
            string fileNameForImplicitInterRunnableVariables = string.Empty;
            dsddSoftwareComponent.GetImplicitInterRunnableVariablesFileName(ref fileNameForImplicitInterRunnableVariables);
            string fileNameForPerInstanceParameters = string.Empty;
            dsddSoftwareComponent.GetPerInstanceParametersFileName(ref fileNameForPerInstanceParameters);
            string fileNameForSharedParameters = string.Empty;
            dsddSoftwareComponent.GetSharedParametersFileName(ref fileNameForSharedParameters);
            string fileNameForConstantMemories = string.Empty;
            dsddSoftwareComponent.GetConstantMemoriesFileName(ref fileNameForConstantMemories);
            string fileNameForStaticMemories = string.Empty;
            dsddSoftwareComponent.GetStaticMemoriesFileName(ref fileNameForStaticMemories);

            //save the fileName of internalBehavior
            dsddSoftwareComponent.GetInternalBehaviorFileName(ref internalBehaviorFileName);
            // The internal behavior's own name is only checked and returned through the out
            // parameter. It is never stored in the dictionary, so the Split methods never see it,
            // but it still counts in the result below.
            internalBehaviorFileName = CheckFileNameExtension(internalBehaviorFileName);
            fileNameForArTypedPerInstanceMemories = CheckFileNameExtension(fileNameForArTypedPerInstanceMemories);
            // Each name is stored after its check, so both the dictionary and the final condition
            // see the checked value rather than the raw DDAPI one.
            fileNamesForIBVariablen.Add(InternalBehaviorVariableTypeEnum.ArTypedPerInstanceMemories, fileNameForArTypedPerInstanceMemories);
            fileNameForExplicitInterRunnableVariables = CheckFileNameExtension(fileNameForExplicitInterRunnableVariables);
            fileNamesForIBVariablen.Add(InternalBehaviorVariableTypeEnum.ExplicitInterRunnableVariables, fileNameForExplicitInterRunnableVariables);
            fileNameForImplicitInterRunnableVariables = CheckFileNameExtension(fileNameForImplicitInterRunnableVariables);
            fileNamesForIBVariablen.Add(InternalBehaviorVariableTypeEnum.ImplicitInterRunnableVariables, fileNameForImplicitInterRunnableVariables);
            fileNameForPerInstanceParameters = CheckFileNameExtension(fileNameForPerInstanceParameters);
            fileNamesForIBVariablen.Add(InternalBehaviorVariableTypeEnum.PerInstanceParameters, fileNameForPerInstanceParameters);
            fileNameForSharedParameters = CheckFileNameExtension(fileNameForSharedParameters);
            fileNamesForIBVariablen.Add(InternalBehaviorVariableTypeEnum.SharedParameters, fileNameForSharedParameters);
            fileNameForConstantMemories = CheckFileNameExtension(fileNameForConstantMemories);
            fileNamesForIBVariablen.Add(InternalBehaviorVariableTypeEnum.ConstantMemories, fileNameForConstantMemories);
            fileNameForStaticMemories = CheckFileNameExtension(fileNameForStaticMemories);
            fileNamesForIBVariablen.Add(InternalBehaviorVariableTypeEnum.StaticMemories, fileNameForStaticMemories);
            // Example: if after the checks only the shared-parameters name is non-empty, the
            // result is true; if all eight are empty, the result is false.
            if (!string.IsNullOrEmpty(internalBehaviorFileName) || !string.IsNullOrEmpty(fileNameForArTypedPerInstanceMemories)
                || !string.IsNullOrEmpty(fileNameForExplicitInterRunnableVariables) || !string.IsNullOrEmpty(fileNameForImplicitInterRunnableVariables)
                || !string.IsNullOrEmpty(fileNameForPerInstanceParameters) || !string.IsNullOrEmpty(fileNameForSharedParameters)
                || !string.IsNullOrEmpty(fileNameForConstantMemories) || !string.IsNullOrEmpty(fileNameForStaticMemories))
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// For each variable kind with a non-empty file name, makes sure an
        /// ApplicationSwComponentType copy of destObj exists for that file, then moves that kind's
        /// variables from masterInternalBehavior into the copy's first internal behavior.
        /// swcWithIBDictionary caches copies by file name, so kinds that share a file land in one
        /// copy; the method both reads and extends it, so a caller that keeps it sees the copies
        /// made here. destObj must have at least one internal behavior, because its first one
        /// supplies the copy's behavior name.
        /// </summary>
        internal void SplitIVariablesForApplicationSwComponentType(Dictionary<string, IApplicationSwComponentType> swcWithIBDictionary, IApplicationSwComponentType destObj, ISwcInternalBehavior masterInternalBehavior,
            IArPackage package, Dictionary<InternalBehaviorVariableTypeEnum, string> fileNamesForIBVariablen)
        {
            // The loop only reads fileNamesForIBVariablen; the body changes swcWithIBDictionary
            // instead, so the key enumeration stays valid.
            var keys = fileNamesForIBVariablen.Keys;
            foreach (var k in keys)
            {
                var fileName = string.Empty;
                var tryReturn = fileNamesForIBVariablen.TryGetValue(k, out fileName);
                // Kinds with an empty file name are skipped, and their variables stay in the
                // master internal behavior.
                if (!tryReturn ||
                  string.IsNullOrEmpty(fileName))
                {
                    continue;
                }

                IApplicationSwComponentType currentSwc = null;
                // Example: if ExplicitInterRunnableVariables and ImplicitInterRunnableVariables
                // both map to "Irv.arxml", the first one reached creates and caches the copy. The
                // second finds it here, and its variables go into the same internal behavior.
                if (swcWithIBDictionary.ContainsKey(fileName))
                {
                    swcWithIBDictionary.TryGetValue(fileName, out currentSwc);
                }
                else
                {
                    // The package is demanded under the element path of the given package, but for
                    // this kind's file name. If the result is not an IArPackage, no copy is made
                    // or cached and this kind's variables stay in the master; a later kind with
                    // the same file name demands the package again.
                    var arPackage = ExportPackageServer.DemandPackage(package.ElementPath, fileName) as IArPackage;
                    if (arPackage != null)
                    {
                        currentSwc = arPackage.Elements.AddNewApplicationSwComponentType(null);
                        // The copy takes destObj's short name and UUID, so every split file
                        // carries a component with the same identity as the original.
                        currentSwc.ShortName = destObj.ShortName;
                        currentSwc.Uuid = destObj.Uuid;
                        // Adds exactly one internal behavior, named like destObj's first one; for
                        // a new copy, the move below relies on it being at index 0.
                        currentSwc.InternalBehaviors.AddNew(destObj.InternalBehaviors[0].ShortName); 

                        // The copy is cached only after it is fully set up, keyed by the checked
                        // file name.
                        swcWithIBDictionary.Add(fileName, currentSwc);
                    }
                }

                if (currentSwc != null)
                {
                    // For a copy made here, index 0 is the internal behavior added at creation;
                    // for a cached copy, it is whatever that copy holds first.
                    EditIBVariablen(masterInternalBehavior, currentSwc.InternalBehaviors[0], k);
                }
            }
        }

        /// <summary>
        /// Follows the same look-up-or-create and move steps as the application component version,
        /// but for sensor-actuator components. Copies are created with
        /// AddNewSensorActuatorSwComponentType and cached in a dictionary of that type.
        /// </summary>
        internal void SplitIVariablesForSensorActuatorSwc(Dictionary<string, ISensorActuatorSwComponentType> swcWithIBDictionary, ISensorActuatorSwComponentType destObj, ISwcInternalBehavior masterInternalBehavior,
            IArPackage package, Dictionary<InternalBehaviorVariableTypeEnum, string> fileNamesForIBVariablen)
        {
            var keys = fileNamesForIBVariablen.Keys;
            foreach (var k in keys)
            {
                var fileName = string.Empty;
                var tryReturn = fileNamesForIBVariablen.TryGetValue(k, out fileName);
                if (!tryReturn ||
                  string.IsNullOrEmpty(fileName))
                {
                    continue;
                }

                ISensorActuatorSwComponentType currentSwc = null;
                if (swcWithIBDictionary.ContainsKey(fileName))
                {
                    swcWithIBDictionary.TryGetValue(fileName, out currentSwc);
                }
                else
                {
                    // As in the other variants, a null or non-package demand result leaves this
                    // kind unsplit and uncached.
                    var arPackage = ExportPackageServer.DemandPackage(package.ElementPath, fileName) as IArPackage;
                    if (arPackage != null)
                    {
                        currentSwc = arPackage.Elements.AddNewSensorActuatorSwComponentType(null);
                        currentSwc.ShortName = destObj.ShortName;
                        currentSwc.Uuid = destObj.Uuid;
                        currentSwc.InternalBehaviors.AddNew(destObj.InternalBehaviors[0].ShortName);

                        swcWithIBDictionary.Add(fileName, currentSwc);
                    }
                }

                if (currentSwc != null)
                {
                    EditIBVariablen(masterInternalBehavior, currentSwc.InternalBehaviors[0], k);
                }
            }
        }

        /// <summary>
        /// Follows the same per-kind split as the other variants for complex device driver
        /// components. The cache is keyed by file name, and each new copy mirrors destObj's short
        /// name, UUID and first behavior name.
        /// </summary>
        internal void SplitIVariablesForComplexDeviceDriverSwc(Dictionary<string, IComplexDeviceDriverSwComponentType> swcWithIBDictionary, IComplexDeviceDriverSwComponentType destObj, ISwcInternalBehavior masterInternalBehavior,
            IArPackage package, Dictionary<InternalBehaviorVariableTypeEnum, string> fileNamesForIBVariablen)
        {
            var keys = fileNamesForIBVariablen.Keys;
            foreach (var k in keys)
            {
                var fileName = string.Empty;
                var tryReturn = fileNamesForIBVariablen.TryGetValue(k, out fileName);
                if (!tryReturn ||
                  string.IsNullOrEmpty(fileName))
                {
                    continue;
                }

                IComplexDeviceDriverSwComponentType currentSwc = null;
                if (swcWithIBDictionary.ContainsKey(fileName))
                {
                    swcWithIBDictionary.TryGetValue(fileName, out currentSwc);
                }
                else
                {
                    var arPackage = ExportPackageServer.DemandPackage(package.ElementPath, fileName) as IArPackage;
                    if (arPackage != null)
                    {
                        // The copy gets one internal behavior named like destObj's first, which
                        // the move below addresses at index 0.
                        currentSwc = arPackage.Elements.AddNewComplexDeviceDriverSwComponentType(null);
                        currentSwc.ShortName = destObj.ShortName;
                        currentSwc.Uuid = destObj.Uuid;
                        currentSwc.InternalBehaviors.AddNew(destObj.InternalBehaviors[0].ShortName);

                        swcWithIBDictionary.Add(fileName, currentSwc);
                    }
                }

                if (currentSwc != null)
                {
                    EditIBVariablen(masterInternalBehavior, currentSwc.InternalBehaviors[0], k);
                }
            }
        }

        /// <summary>
        /// Follows the same per-kind split for ECU abstraction components. Kinds with empty names
        /// are skipped, and kinds that share a file share one cached copy.
        /// </summary>
        internal void SplitIVariablesForEcuAbstractionSwc(Dictionary<string, IEcuAbstractionSwComponentType> swcWithIBDictionary, IEcuAbstractionSwComponentType destObj, ISwcInternalBehavior masterInternalBehavior,
            IArPackage package, Dictionary<InternalBehaviorVariableTypeEnum, string> fileNamesForIBVariablen)
        {
            var keys = fileNamesForIBVariablen.Keys;
            foreach (var k in keys)
            {
                var fileName = string.Empty;
                var tryReturn = fileNamesForIBVariablen.TryGetValue(k, out fileName);
                if (!tryReturn ||
                  string.IsNullOrEmpty(fileName))
                {
                    continue;
                }

                IEcuAbstractionSwComponentType currentSwc = null;
                if (swcWithIBDictionary.ContainsKey(fileName))
                {
                    swcWithIBDictionary.TryGetValue(fileName, out currentSwc);
                }
                else
                {
                    // The new package sits under the same element path as the given package,
                    // differing only by file name.
                    var arPackage = ExportPackageServer.DemandPackage(package.ElementPath, fileName) as IArPackage;
                    if (arPackage != null)
                    {
                        currentSwc = arPackage.Elements.AddNewEcuAbstractionSwComponentType(null);
                        currentSwc.ShortName = destObj.ShortName;
                        currentSwc.Uuid = destObj.Uuid;
                        currentSwc.InternalBehaviors.AddNew(destObj.InternalBehaviors[0].ShortName);

                        swcWithIBDictionary.Add(fileName, currentSwc);
                    }
                }

                if (currentSwc != null)
                {
                    EditIBVariablen(masterInternalBehavior, currentSwc.InternalBehaviors[0], k);
                }
            }
        }

        /// <summary>
        /// Follows the same per-kind split for service proxy components. The copy's identity comes
        /// from destObj, and its single new internal behavior receives the moved variables.
        /// </summary>
        internal void SplitIVariablesForServiceProxySwc(Dictionary<string, IServiceProxySwComponentType> swcWithIBDictionary, IServiceProxySwComponentType destObj, ISwcInternalBehavior masterInternalBehavior,
            IArPackage package, Dictionary<InternalBehaviorVariableTypeEnum, string> fileNamesForIBVariablen)
        {
            var keys = fileNamesForIBVariablen.Keys;
            foreach (var k in keys)
            {
                var fileName = string.Empty;
                var tryReturn = fileNamesForIBVariablen.TryGetValue(k, out fileName);
                if (!tryReturn ||
                  string.IsNullOrEmpty(fileName))
                {
                    continue;
                }

                IServiceProxySwComponentType currentSwc = null;
                if (swcWithIBDictionary.ContainsKey(fileName))
                {
                    swcWithIBDictionary.TryGetValue(fileName, out currentSwc);
                }
                else
                {
                    // If no IArPackage comes back, the kind's variables stay in
                    // masterInternalBehavior.
                    var arPackage = ExportPackageServer.DemandPackage(package.ElementPath, fileName) as IArPackage;
                    if (arPackage != null)
                    {
                        currentSwc = arPackage.Elements.AddNewServiceProxySwComponentType(null);
                        currentSwc.ShortName = destObj.ShortName;
                        currentSwc.Uuid = destObj.Uuid;
                        currentSwc.InternalBehaviors.AddNew(destObj.InternalBehaviors[0].ShortName);

                        swcWithIBDictionary.Add(fileName, currentSwc);
                    }
                }

                if (currentSwc != null)
                {
                    EditIBVariablen(masterInternalBehavior, currentSwc.InternalBehaviors[0], k);
                }
            }
        }

        /// <summary>
        /// Follows the same per-kind split for service components. destObj must have at least one
        /// internal behavior, whose short name the copy reuses.
        /// </summary>
        internal void SplitIVariablesForServiceSwc(Dictionary<string, IServiceSwComponentType> swcWithIBDictionary, IServiceSwComponentType destObj, ISwcInternalBehavior masterInternalBehavior,
            IArPackage package, Dictionary<InternalBehaviorVariableTypeEnum, string> fileNamesForIBVariablen)
        {
            var keys = fileNamesForIBVariablen.Keys;
            foreach (var k in keys)
            {
                var fileName = string.Empty;
                var tryReturn = fileNamesForIBVariablen.TryGetValue(k, out fileName);
                if (!tryReturn ||
                  string.IsNullOrEmpty(fileName))
                {
                    continue;
                }

                IServiceSwComponentType currentSwc = null;
                if (swcWithIBDictionary.ContainsKey(fileName))
                {
                    swcWithIBDictionary.TryGetValue(fileName, out currentSwc);
                }
                else
                {
                    var arPackage = ExportPackageServer.DemandPackage(package.ElementPath, fileName) as IArPackage;
                    if (arPackage != null)
                    {
                        currentSwc = arPackage.Elements.AddNewServiceSwComponentType(null);
                        currentSwc.ShortName = destObj.ShortName;
                        currentSwc.Uuid = destObj.Uuid;
                        currentSwc.InternalBehaviors.AddNew(destObj.InternalBehaviors[0].ShortName);

                        // Caching here makes a later kind with the same file name reuse this copy
                        // instead of creating a second one in the package.
                        swcWithIBDictionary.Add(fileName, currentSwc);
                    }
                }

                if (currentSwc != null)
                {
                    EditIBVariablen(masterInternalBehavior, currentSwc.InternalBehaviors[0], k);
                }
            }
        }

        /// <summary>
        /// Moves one kind of variable from the master internal behavior to currentInternalBehavior.
        /// If the target's collection of that kind is empty, every master element is added in order
        /// and the master collection is then cleared; if the target already holds elements of that
        /// kind, nothing moves and the master keeps its own. Example: a master with three static
        /// memories and an empty target ends with none in the master and three in the target.
        /// Repeating the call moves nothing, since the target is no longer empty. A kind matched by
        /// none of the branches leaves both untouched.
        /// </summary>
        internal void EditIBVariablen(ISwcInternalBehavior masterInternalBehavior, ISwcInternalBehavior currentInternalBehavior, InternalBehaviorVariableTypeEnum variableType)
        {
            if (variableType == InternalBehaviorVariableTypeEnum.ArTypedPerInstanceMemories)
            {
                // The emptiness test stops a target that already holds this kind, such as one
                // filled by an earlier call for the same file, from receiving a second set.
                if (currentInternalBehavior.ArTypedPerInstanceMemorys.Count == 0)
                {
                    foreach (var iv in masterInternalBehavior.ArTypedPerInstanceMemorys)
                    {
                        currentInternalBehavior.ArTypedPerInstanceMemorys.Add(iv);
                    }

                    // Clearing comes after the loop because the loop enumerates the master
                    // collection. Clearing first would leave nothing to add, and clearing inside
                    // the loop would change the collection being enumerated.
                    masterInternalBehavior.ArTypedPerInstanceMemorys.Clear();
                }
            }
            else if (variableType == InternalBehaviorVariableTypeEnum.ExplicitInterRunnableVariables)
            {
                // The same empty-target test and add-then-clear order apply to each remaining
                // kind.
                if (currentInternalBehavior.ExplicitInterRunnableVariables.Count == 0)
                {
                    foreach (var iv in masterInternalBehavior.ExplicitInterRunnableVariables)
                    {
                        currentInternalBehavior.ExplicitInterRunnableVariables.Add(iv);
                    }

                    masterInternalBehavior.ExplicitInterRunnableVariables.Clear();
                }
            }
            else if (variableType == InternalBehaviorVariableTypeEnum.ImplicitInterRunnableVariables)
            {
                if (currentInternalBehavior.ImplicitInterRunnableVariables.Count == 0)
                {
                    foreach (var iv in masterInternalBehavior.ImplicitInterRunnableVariables)
                    {
                        currentInternalBehavior.ImplicitInterRunnableVariables.Add(iv);
                    }

                    masterInternalBehavior.ImplicitInterRunnableVariables.Clear();
                }
            }
            else if (variableType == InternalBehaviorVariableTypeEnum.PerInstanceParameters)
            {
                if (currentInternalBehavior.PerInstanceParameters.Count == 0)
                {
                    foreach (var iv in masterInternalBehavior.PerInstanceParameters)
                    {
                        currentInternalBehavior.PerInstanceParameters.Add(iv);
                    }

                    masterInternalBehavior.PerInstanceParameters.Clear();
                }
            }
            else if (variableType == InternalBehaviorVariableTypeEnum.SharedParameters)
            {
                if (currentInternalBehavior.SharedParameters.Count == 0)
                {
                    foreach (var iv in masterInternalBehavior.SharedParameters)
                    {
                        currentInternalBehavior.SharedParameters.Add(iv);
                    }

                    masterInternalBehavior.SharedParameters.Clear();
                }
            }
            else if (variableType == InternalBehaviorVariableTypeEnum.ConstantMemories)
            {
                if (currentInternalBehavior.ConstantMemorys.Count == 0)
                {
                    foreach (var iv in masterInternalBehavior.ConstantMemorys)
                    {
                        currentInternalBehavior.ConstantMemorys.Add(iv);
                    }

                    masterInternalBehavior.ConstantMemorys.Clear();
                }
            }
            else if (variableType == InternalBehaviorVariableTypeEnum.StaticMemories)
            {
                // Static memories follow the same rule: they move only into an empty target
                // collection.
                if (currentInternalBehavior.StaticMemorys.Count == 0)
                {
                    foreach (var iv in masterInternalBehavior.StaticMemorys)
                    {
                        currentInternalBehavior.StaticMemorys.Add(iv);
                    }

                    masterInternalBehavior.StaticMemorys.Clear();
                }
            }
        }

        /// <summary>
        /// Will return an ISwCalprmAxis.
        /// The caller is responsible for transferring the information regarding the specified DDAPI data dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject"> The DDAPI type this method is called with.</param>
        /// <param name="destinationCollection"> The place where the object whithin this method is demanded.
        /// If the demanded object is dismissed at the destination, the additionaly added object has to be removed from this location immediately.
        /// </param>
        internal ISwCalprmAxis CreateSwCalprmAxis(SwCalprmAxis dataDictionaryObject, ISwCalprmAxisCollection destinationCollection)
        {
            // Stays null when the handle was already demanded, so callers must check for null
            // before filling the object.
            ISwCalprmAxis result = null;
            IAutosarObject autosarObject;
            // DemandedARObjects maps DDAPI handles to the AUTOSAR objects created for them. A
            // handle already present means this DDAPI object was demanded before, so instead of a
            // second object, an IgnoreDemandForNonPackageElement message naming the object is
            // submitted.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The element is created and its handle registered together, so any later demand
                // for the same handle takes the branch above. This method never unregisters the
                // handle, so a caller that dismisses the new object must remove it from
                // destinationCollection itself, as the summary requires.
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }
            return result;
        }

        /// <summary>
        /// Will return an IAutosarVariableRef.
        /// The caller is responsible for transferring the information regarding the specified SwVariableRefProxy data dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject"> The DDAPI type this method is called with.</param>
        /// <param name="destinationCollection"> The place where the object whithin this method is demanded.
        /// If the demanded object is dismissed at the destination, the additionaly added object has to be removed from this location immediately.
        /// </param>
        internal IAutosarVariableRef CreateSwVariableRefProxy(SwVariableRefProxy dataDictionaryObject, ISwAxisIndividual_SwVariableRefsCollection destinationCollection)
        {
            // Null is returned when the handle is already registered; otherwise it holds the new
            // variable reference.
            IAutosarVariableRef result = null;
            IAutosarObject autosarObject;
            // The same one-object-per-handle rule applies as for axes: a repeat demand only
            // submits the ignore message.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The reference is added with AddNewAutosarVariableRef and registered immediately,
                // so a later demand for the same handle is ignored.
                result = destinationCollection.AddNewAutosarVariableRef();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }
            return result;
        }

        /// <summary>
        /// Will return an ISwGenericAxisParam.
        /// The caller is responsible for transferring the information regarding the specified DDAPI data dictionary object.
        /// </summary>
        /// <param name="dataDictionaryObject"> The DDAPI type this method is called with.</param>
        /// <param name="destinationCollection"> The place where the object whithin this method is demanded.
        /// If the demanded object is dismissed at the destination, the additionaly added object has to be removed from this location immediately.
        /// </param>
        internal ISwGenericAxisParam CreateSwGenericAxisParam(SwGenericAxisParam dataDictionaryObject, ISwGenericAxisParamCollection destinationCollection)
        {
            // Null tells the caller that the handle was already demanded and nothing was added to
            // destinationCollection.
            ISwGenericAxisParam result = null;
            IAutosarObject autosarObject;
            // A repeat demand submits the ignore message and leaves destinationCollection
            // unchanged.
            if (this.DemandedARObjects.TryGetValue(dataDictionaryObject.Handle, out autosarObject))
            {
                new IgnoreDemandForNonPackageElement(dataDictionaryObject, dataDictionaryObject.Name).Submit();
            }
            else
            {
                // The new element is registered under the DDAPI handle right away, tying it to the
                // shared DemandedARObjects map that the other Create methods also consult.
                result = destinationCollection.AddNew();
                DemandedARObjects.Add(dataDictionaryObject.Handle, result);
            }
            return result;
        }

        #endregion
    }
}
