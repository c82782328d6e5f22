using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;
using System;
using System.Collections.Generic;
using torneTec.TargetLink.DDAPI;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    /// <summary>
    /// This class encapsulates the export of a model into AUTOSAR XML files.
    /// </summary>
    internal partial class ExportDemandingServer
    {
        /// <summary>
        /// Creates the required splittable elements for SwcInternalBehaviors.
        /// </summary>
        internal void CreateSplittableElementsForInternalBehavior(IAutosarObject softwareComponentType, SoftwareComponent dsddSoftwareComponent, IArPackage package)
        {
            // Keyed by internal-behavior variable type. It is passed to
            // GetAndCheckIBSplittableFileNames and later forwarded unchanged to the
            // SplitIVariables method of the matching branch, so whatever names it holds reach the
            // per-variable split.
            Dictionary<InternalBehaviorVariableTypeEnum, string> fixedInternalBehaviorFileNames = new Dictionary<InternalBehaviorVariableTypeEnum, string>();
            // Get the internal behavior file names
            ISwcInternalBehavior? ib = null;
            // Set through the out parameter below. A null or empty value takes the same path as a
            // name equal to the package's own file: the component is not split.
            string splittedPackageName;
            // k gates all splitting. When it is false, every branch adds the component to package
            // unchanged, whatever the export strategy or the behavior count.
            bool k = this.GetAndCheckIBSplittableFileNames(dsddSoftwareComponent, out splittedPackageName, fixedInternalBehaviorFileNames);

            // spc is the file name of the given package. It is the dictionary key for the
            // component that stays in package and the baseline the split name is compared against.
            string spc = ARServer.GetServer().GetFileNameForAutosarPackage(package);

            // The type tests run in order and the first match wins. A component matching none of
            // the eight interfaces is added to no package at all.
            if (softwareComponentType is IApplicationSwComponentType)
            {
                var temp_object = softwareComponentType as IApplicationSwComponentType;
                if (temp_object == null)
                {
                    return;
                }

                // Maps a file name to the component instance belonging to that file. It holds at
                // most two entries: the split name for the clone and spc for the component left in
                // package. The split name is used only when it differs from spc ignoring case, so
                // the two keys never collide under the dictionary's default ordinal comparer.
                Dictionary<string, IApplicationSwComponentType> definedPackages = new Dictionary<string, IApplicationSwComponentType>();

                // Splitting needs both a true check result and the SavePackagesAsDefined strategy.
                // Under any other strategy the component is exported whole.
                if (k
                    && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined)
                {
                    // Only the behavior at index 0 is handled below. A component with no behavior
                    // has nothing to split and is added as it is.
                    if (temp_object.InternalBehaviors.Count > 0)
                    {
                        // The comparison ignores case through ToUpper. For example, with a package
                        // file Swc.arxml, a split name SWC.ARXML counts as the default file and
                        // takes the else path, while SwcIb.arxml starts the split.
                        if (!string.IsNullOrEmpty(splittedPackageName)
                            && splittedPackageName.ToUpper() != spc.ToUpper()) // Is File Name not default file name
                        {
                            // Asks for the split package under the same element path as package.
                            // If the result is not an IArPackage, the cast yields null and this
                            // block is skipped. In that case the component is added to no package,
                            // definedPackages stays empty and ib stays null when the
                            // SplitIVariables call is reached.
                            IArPackage? splitPackage = this.ExportPackageServer.DemandPackage(package.ElementPath, splittedPackageName) as IArPackage;
                            if (splitPackage != null)
                            {
                                // The clone is created directly inside the split package and takes
                                // the original's short name, so both files carry a component type
                                // of the same name.
                                IApplicationSwComponentType atomicClone = splitPackage.Elements.AddNewApplicationSwComponentType(null);
                                // The name is read before the original's behavior list is cleared
                                // below, because after Clear index 0 no longer holds this
                                // behavior.
                                string ibCloneName = temp_object.InternalBehaviors[0].ShortName;
                                atomicClone.ShortName = temp_object.ShortName;
                                // The original's first behavior object goes into the clone's list.
                                // This is the behavior ib will refer to.
                                atomicClone.InternalBehaviors.Add(temp_object.InternalBehaviors[0]);
                                // definedPackages is still empty here, so the test passes and the
                                // clone is registered under the split file name.
                                if (!definedPackages.ContainsValue(atomicClone))
                                {
                                    definedPackages.Add(splittedPackageName, atomicClone);
                                }
                                // ib now refers to the behavior taken from the original at index
                                // 0, read back through the clone.
                                ib = atomicClone.InternalBehaviors[0];

                                IApplicationSwComponentType temp_TT_object = new ApplicationSwComponentType();
                                // After this assignment temp_TT_object refers to temp_object
                                // itself. The Clear and AddNew below therefore change the
                                // component passed in, not a separate copy.
                                temp_TT_object = temp_object;
                                temp_TT_object.InternalBehaviors.Clear();
                                // The original keeps a new behavior created by AddNew with the
                                // captured name. For example, if behavior MyIb moved to the clone,
                                // a new MyIb appears here, so the default file still declares a
                                // behavior of that name.
                                temp_TT_object.InternalBehaviors.AddNew(ibCloneName);
                                package.Elements.Add(temp_TT_object);
                                // Registers the original component under spc. This key cannot
                                // equal the split name, because of the case-insensitive test
                                // above.
                                if (!definedPackages.ContainsValue(temp_TT_object))
                                {
                                    definedPackages.Add(spc, temp_TT_object);
                                }
                            }
                        }
                        else
                        {
                            package.Elements.Add(temp_object);
                            // With no distinct split name, the whole component stays in package
                            // and is the map's only entry, keyed by spc.
                            if (!definedPackages.ContainsValue(temp_object))
                            {
                                definedPackages.Add(spc, temp_object);
                            }
                            // On this path ib is the component's own first behavior, which has not
                            // been moved.
                            ib = temp_object.InternalBehaviors[0];
                        }
                        // Runs after either path with the map, the original component, the chosen
                        // behavior, the target package and the per-variable-type names. On the
                        // split path temp_object already holds the replaced behavior list at this
                        // point.
                        SplitIVariablesForApplicationSwComponentType(definedPackages, temp_object, ib, package, fixedInternalBehaviorFileNames);
                        return;
                    }
                    else
                    {
                        package.Elements.Add(temp_object);
                        // Without behaviors the component was added whole above, and no variable
                        // split is done.
                        return;
                    }
                }
                else
                {
                    package.Elements.Add(temp_object);
                    // Reached when k is false or the strategy is not SavePackagesAsDefined; the
                    // component is exported unsplit.
                    return;
                }
            }
            else if (softwareComponentType is ISensorActuatorSwComponentType)
            {
                // Sensor/actuator components follow the same steps as the application branch,
                // using their own concrete types and ending in
                // SplitIVariablesForSensorActuatorSwc.
                var temp_object = softwareComponentType as ISensorActuatorSwComponentType;
                if (temp_object == null)
                {
                    return;
                }

                Dictionary<string, ISensorActuatorSwComponentType> definedPackages = new Dictionary<string, ISensorActuatorSwComponentType>();

                // The same gate as above applies: a true check result plus the
                // SavePackagesAsDefined strategy.
                if (k
                    && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined)
                {
                    if (temp_object.InternalBehaviors.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(splittedPackageName)
                            && splittedPackageName.ToUpper() != spc.ToUpper()) // Is File Name not default file name
                        {
                            // A null result here leaves the component outside every package, with
                            // ib still null for the split call below.
                            IArPackage? splitPackage = this.ExportPackageServer.DemandPackage(package.ElementPath, splittedPackageName) as IArPackage;
                            if (splitPackage != null)
                            {
                                // The clone is created in the split package and placed there by
                                // the AddNew call itself, so no separate Add is needed for it.
                                var atomicClone = splitPackage.Elements.AddNewSensorActuatorSwComponentType(null);
                                string ibCloneName = temp_object.InternalBehaviors[0].ShortName;
                                atomicClone.ShortName = temp_object.ShortName;
                                atomicClone.InternalBehaviors.Add(temp_object.InternalBehaviors[0]);
                                if (!definedPackages.ContainsValue(atomicClone))
                                {
                                    definedPackages.Add(splittedPackageName, atomicClone);
                                }
                                ib = atomicClone.InternalBehaviors[0];

                                ISensorActuatorSwComponentType temp_TT_object = new SensorActuatorSwComponentType();
                                // As in the application branch, this makes temp_TT_object the
                                // passed-in component, so the next two lines rewrite its behavior
                                // list.
                                temp_TT_object = temp_object;
                                temp_TT_object.InternalBehaviors.Clear();
                                temp_TT_object.InternalBehaviors.AddNew(ibCloneName);
                                package.Elements.Add(temp_TT_object);
                                if (!definedPackages.ContainsValue(temp_TT_object))
                                {
                                    definedPackages.Add(spc, temp_TT_object);
                                }
                            }
                        }
                        else
                        {
                            package.Elements.Add(temp_object);
                            if (!definedPackages.ContainsValue(temp_object))
                            {
                                definedPackages.Add(spc, temp_object);
                            }
                            ib = temp_object.InternalBehaviors[0];
                        }
                        // Receives a map with two entries on the split path and one on the default
                        // path, along with ib.
                        SplitIVariablesForSensorActuatorSwc(definedPackages, temp_object, ib, package, fixedInternalBehaviorFileNames);
                        return;
                    }
                    else
                    {
                        package.Elements.Add(temp_object);
                        return;
                    }
                }
                else
                {
                    package.Elements.Add(temp_object);
                    return;
                }
            }
            else if (softwareComponentType is IComplexDeviceDriverSwComponentType)
            {
                // Complex device driver components repeat the same split logic with their own
                // types, ending in SplitIVariablesForComplexDeviceDriverSwc.
                var temp_object = softwareComponentType as IComplexDeviceDriverSwComponentType;
                if (temp_object == null)
                {
                    return;
                }

                Dictionary<string, IComplexDeviceDriverSwComponentType> definedPackages = new Dictionary<string, IComplexDeviceDriverSwComponentType>();

                if (k
                    && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined)
                {
                    if (temp_object.InternalBehaviors.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(splittedPackageName)
                            && splittedPackageName.ToUpper() != spc.ToUpper()) // Is File Name not default file name
                        {
                            IArPackage? splitPackage = this.ExportPackageServer.DemandPackage(package.ElementPath, splittedPackageName) as IArPackage;
                            if (splitPackage != null)
                            {
                                // The clone is created in the split package with a null argument,
                                // and its short name is then copied from the original.
                                var atomicClone = splitPackage.Elements.AddNewComplexDeviceDriverSwComponentType(null);
                                string ibCloneName = temp_object.InternalBehaviors[0].ShortName;
                                atomicClone.ShortName = temp_object.ShortName;
                                atomicClone.InternalBehaviors.Add(temp_object.InternalBehaviors[0]);
                                if (!definedPackages.ContainsValue(atomicClone))
                                {
                                    definedPackages.Add(splittedPackageName, atomicClone);
                                }
                                ib = atomicClone.InternalBehaviors[0];

                                IComplexDeviceDriverSwComponentType temp_TT_object = new ComplexDeviceDriverSwComponentType();
                                temp_TT_object = temp_object;
                                // The behavior list of the passed-in component is cleared only
                                // after its first behavior has been added to the clone.
                                temp_TT_object.InternalBehaviors.Clear();
                                temp_TT_object.InternalBehaviors.AddNew(ibCloneName);
                                package.Elements.Add(temp_TT_object);
                                if (!definedPackages.ContainsValue(temp_TT_object))
                                {
                                    definedPackages.Add(spc, temp_TT_object);
                                }
                            }
                        }
                        else
                        {
                            package.Elements.Add(temp_object);
                            if (!definedPackages.ContainsValue(temp_object))
                            {
                                definedPackages.Add(spc, temp_object);
                            }
                            ib = temp_object.InternalBehaviors[0];
                        }
                        // Called on both the split path and the default path, but not when there
                        // are no behaviors or the gate fails.
                        SplitIVariablesForComplexDeviceDriverSwc(definedPackages, temp_object, ib, package, fixedInternalBehaviorFileNames);
                        return;
                    }
                    else
                    {
                        package.Elements.Add(temp_object);
                        return;
                    }
                }
                else
                {
                    package.Elements.Add(temp_object);
                    return;
                }
            }
            else if (softwareComponentType is IEcuAbstractionSwComponentType)
            {
                // ECU abstraction components use the same sequence, ending in
                // SplitIVariablesForEcuAbstractionSwc.
                var temp_object = softwareComponentType as IEcuAbstractionSwComponentType;
                if (temp_object == null)
                {
                    return;
                }

                Dictionary<string, IEcuAbstractionSwComponentType> definedPackages = new Dictionary<string, IEcuAbstractionSwComponentType>();

                if (k
                    && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined)
                {
                    if (temp_object.InternalBehaviors.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(splittedPackageName)
                            && splittedPackageName.ToUpper() != spc.ToUpper()) // Is File Name not default file name
                        {
                            IArPackage? splitPackage = this.ExportPackageServer.DemandPackage(package.ElementPath, splittedPackageName) as IArPackage;
                            if (splitPackage != null)
                            {
                                // The clone in the split package is built in the same way as in
                                // the other branches.
                                var atomicClone = splitPackage.Elements.AddNewEcuAbstractionSwComponentType(null);
                                string ibCloneName = temp_object.InternalBehaviors[0].ShortName;
                                atomicClone.ShortName = temp_object.ShortName;
                                atomicClone.InternalBehaviors.Add(temp_object.InternalBehaviors[0]);
                                if (!definedPackages.ContainsValue(atomicClone))
                                {
                                    definedPackages.Add(splittedPackageName, atomicClone);
                                }
                                ib = atomicClone.InternalBehaviors[0];

                                IEcuAbstractionSwComponentType temp_TT_object = new EcuAbstractionSwComponentType();
                                temp_TT_object = temp_object;
                                // The original's behaviors are replaced by a single new one
                                // carrying ibCloneName.
                                temp_TT_object.InternalBehaviors.Clear();
                                temp_TT_object.InternalBehaviors.AddNew(ibCloneName);
                                package.Elements.Add(temp_TT_object);
                                if (!definedPackages.ContainsValue(temp_TT_object))
                                {
                                    definedPackages.Add(spc, temp_TT_object);
                                }
                            }
                        }
                        else
                        {
                            package.Elements.Add(temp_object);
                            if (!definedPackages.ContainsValue(temp_object))
                            {
                                definedPackages.Add(spc, temp_object);
                            }
                            ib = temp_object.InternalBehaviors[0];
                        }
                        // On the split path the map keys are splittedPackageName and spc. On the
                        // default path the only key is spc.
                        SplitIVariablesForEcuAbstractionSwc(definedPackages, temp_object, ib, package, fixedInternalBehaviorFileNames);
                        return;
                    }
                    else
                    {
                        package.Elements.Add(temp_object);
                        return;
                    }
                }
                else
                {
                    package.Elements.Add(temp_object);
                    return;
                }
            }
            else if (softwareComponentType is IServiceProxySwComponentType)
            {
                // Service proxy components follow the same pattern, ending in
                // SplitIVariablesForServiceProxySwc.
                var temp_object = softwareComponentType as IServiceProxySwComponentType;
                if (temp_object == null)
                {
                    return;
                }

                Dictionary<string, IServiceProxySwComponentType> definedPackages = new Dictionary<string, IServiceProxySwComponentType>();

                if (k
                    && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined)
                {
                    if (temp_object.InternalBehaviors.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(splittedPackageName)
                            && splittedPackageName.ToUpper() != spc.ToUpper()) // Is File Name not default file name
                        {
                            IArPackage? splitPackage = this.ExportPackageServer.DemandPackage(package.ElementPath, splittedPackageName) as IArPackage;
                            if (splitPackage != null)
                            {
                                // The clone is created in the split package, which DemandPackage
                                // returned for the package's element path.
                                var atomicClone = splitPackage.Elements.AddNewServiceProxySwComponentType(null);
                                string ibCloneName = temp_object.InternalBehaviors[0].ShortName;
                                atomicClone.ShortName = temp_object.ShortName;
                                atomicClone.InternalBehaviors.Add(temp_object.InternalBehaviors[0]);
                                if (!definedPackages.ContainsValue(atomicClone))
                                {
                                    definedPackages.Add(splittedPackageName, atomicClone);
                                }
                                ib = atomicClone.InternalBehaviors[0];

                                IServiceProxySwComponentType temp_TT_object = new ServiceProxySwComponentType();
                                temp_TT_object = temp_object;
                                // The same in-place rewrite of the passed-in component's behaviors
                                // happens here as in the branches above.
                                temp_TT_object.InternalBehaviors.Clear();
                                temp_TT_object.InternalBehaviors.AddNew(ibCloneName);
                                package.Elements.Add(temp_TT_object);
                                if (!definedPackages.ContainsValue(temp_TT_object))
                                {
                                    definedPackages.Add(spc, temp_TT_object);
                                }
                            }
                        }
                        else
                        {
                            package.Elements.Add(temp_object);
                            if (!definedPackages.ContainsValue(temp_object))
                            {
                                definedPackages.Add(spc, temp_object);
                            }
                            ib = temp_object.InternalBehaviors[0];
                        }
                        // The split method receives the same set of arguments as in the other
                        // branches.
                        SplitIVariablesForServiceProxySwc(definedPackages, temp_object, ib, package, fixedInternalBehaviorFileNames);
                        return;
                    }
                    else
                    {
                        package.Elements.Add(temp_object);
                        return;
                    }
                }
                else
                {
                    package.Elements.Add(temp_object);
                    return;
                }
            }
            else if (softwareComponentType is IServiceSwComponentType)
            {
                // Service components follow the same pattern, ending in
                // SplitIVariablesForServiceSwc.
                var temp_object = softwareComponentType as IServiceSwComponentType;
                if (temp_object == null)
                {
                    return;
                }

                Dictionary<string, IServiceSwComponentType> definedPackages = new Dictionary<string, IServiceSwComponentType>();

                if (k
                    && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined)
                {
                    if (temp_object.InternalBehaviors.Count > 0)
                    {
                        if (!string.IsNullOrEmpty(splittedPackageName)
                            && splittedPackageName.ToUpper() != spc.ToUpper()) // Is File Name not default file name
                        {
                            IArPackage? splitPackage = this.ExportPackageServer.DemandPackage(package.ElementPath, splittedPackageName) as IArPackage;
                            if (splitPackage != null)
                            {
                                // The clone is created in the split package and receives the
                                // original's short name and first behavior.
                                var atomicClone = splitPackage.Elements.AddNewServiceSwComponentType(null);
                                string ibCloneName = temp_object.InternalBehaviors[0].ShortName;
                                atomicClone.ShortName = temp_object.ShortName;
                                atomicClone.InternalBehaviors.Add(temp_object.InternalBehaviors[0]);
                                if (!definedPackages.ContainsValue(atomicClone))
                                {
                                    definedPackages.Add(splittedPackageName, atomicClone);
                                }
                                ib = atomicClone.InternalBehaviors[0];

                                IServiceSwComponentType temp_TT_object = new ServiceSwComponentType();
                                temp_TT_object = temp_object;
                                temp_TT_object.InternalBehaviors.Clear();
                                temp_TT_object.InternalBehaviors.AddNew(ibCloneName);
                                package.Elements.Add(temp_TT_object);
                                if (!definedPackages.ContainsValue(temp_TT_object))
                                {
                                    definedPackages.Add(spc, temp_TT_object);
                                }
                            }
                        }
                        else
                        {
                            package.Elements.Add(temp_object);
                            if (!definedPackages.ContainsValue(temp_object))
                            {
                                definedPackages.Add(spc, temp_object);
                            }

                            ib = temp_object.InternalBehaviors[0];
                        }
                        // Called after either path. On the split path ib belongs to the clone; on
                        // the default path it belongs to the unchanged component.
                        SplitIVariablesForServiceSwc(definedPackages, temp_object, ib, package, fixedInternalBehaviorFileNames);
                        return;
                    }
                    else
                    {
                        package.Elements.Add(temp_object);
                        return;
                    }
                }
                else
                {
                    package.Elements.Add(temp_object);
                    return;
                }
            }
            else if (softwareComponentType is IAdaptiveApplicationSwComponentType)
            {
                // Adaptive application components are placed like the others: split between two
                // packages, or kept whole in package. No SplitIVariables call follows, and ib is
                // not assigned in this branch.
                var temp_object = softwareComponentType as IAdaptiveApplicationSwComponentType;
                if (temp_object == null)
                {
                    return;
                }
                Dictionary<string, IAdaptiveApplicationSwComponentType> definedPackages = new Dictionary<string, IAdaptiveApplicationSwComponentType>();

                if (k
                    && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined)
                {
                    if (temp_object.InternalBehaviors.Count > 0)
                    {
                        // Uses the same case-insensitive test of the split name against spc.
                        if (!string.IsNullOrEmpty(splittedPackageName)
                            && splittedPackageName.ToUpper() != spc.ToUpper()) // Is File Name not default file name
                        {
                            IArPackage? splitPackage = this.ExportPackageServer.DemandPackage(package.ElementPath, splittedPackageName) as IArPackage;
                            if (splitPackage != null)
                            {
                                var atomicClone = splitPackage.Elements.AddNewAdaptiveApplicationSwComponentType(null);
                                string ibCloneName = temp_object.InternalBehaviors[0].ShortName;
                                atomicClone.ShortName = temp_object.ShortName;
                                atomicClone.InternalBehaviors.Add(temp_object.InternalBehaviors[0]);
                                if (!definedPackages.ContainsValue(atomicClone))
                                {
                                    definedPackages.Add(splittedPackageName, atomicClone);
                                }
                                // The clone's behavior is read into a local only; on this path ib
                                // keeps its initial null.
                                var ibCloneObject = atomicClone.InternalBehaviors[0];

                                IAdaptiveApplicationSwComponentType temp_TT_object = new AdaptiveApplicationSwComponentType();
                                temp_TT_object = temp_object;
                                temp_TT_object.InternalBehaviors.Clear();
                                // The passed-in component again keeps one new behavior with the
                                // moved behavior's short name.
                                temp_TT_object.InternalBehaviors.AddNew(ibCloneName);
                                package.Elements.Add(temp_TT_object);
                                if (!definedPackages.ContainsValue(temp_TT_object))
                                {
                                    definedPackages.Add(spc, temp_TT_object);
                                }
                            }
                        }
                        else
                        {
                            package.Elements.Add(temp_object);
                            if (!definedPackages.ContainsValue(temp_object))
                            {
                                definedPackages.Add(spc, temp_object);
                            }
                            // After either path, control falls out of the if blocks to the end of
                            // the method instead of returning here.
                            var ibDefaultObject = temp_object.InternalBehaviors[0];
                        }
                    }
                    else
                    {
                        package.Elements.Add(temp_object);
                        return;
                    }
                }
                else
                {
                    package.Elements.Add(temp_object);
                    return;
                }
            }
            else if (softwareComponentType is ICompositionSwComponentType)
            {
                // Compositions take no part in splitting. They are added to package whatever k,
                // the strategy or their contents.
                var temp_object = softwareComponentType as ICompositionSwComponentType;
                package.Elements.Add(temp_object);
            }
        }
    }
}
