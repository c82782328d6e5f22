/*
 * Imports AUTOSAR application data types into the data dictionary, and provides helpers used
 * elsewhere in the import for limits, admin data, component kinds, port checks and type
 * references. ImportApplicationDataTypes gathers primitive, array and record types per package and
 * puts them in a fixed order. It expands that order through a depth-first walk, then creates each
 * dictionary object and fills it through the matching AR2DD_ method.
 * ImportApplicationDataTypes_SwCalprmAxisTypeProps then revisits CURVE, COM_AXIS and MAP
 * primitives and copies their axis settings onto objects found through GetApplicationDataType. The
 * two type-reference methods try an implementation data type first and fall back to an application
 * data type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using torneTec.TargetLink.ARImpExp;
using torneTec.TargetLink.DDAPI;
using DSDDAPI = torneTec.TargetLink.DDAPI;
using torneTec.TargetLink.ARImpExp.Messages;
using System.Numerics;
using torneTec.DomainClasses.Autosar.V403;
using torneTec.DomainClasses.Autosar.Foundation;

namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
private void ImportApplicationDataTypes(IAutosar autosarRoot)
{

// Maps every collected type to the handle of its package's ApplicationDataTypeGroup; the creation
// loop looks handles up here.
Dictionary<IIdentifiable, uint> adtHandleBeforeOrdering = new Dictionary<IIdentifiable, uint>();
List<KeyValuePair<IIdentifiable, uint>> adtHandle = new List<KeyValuePair<IIdentifiable, uint>>();
// Buckets by kind: 2 holds ordinary primitives, 3 COM_AXIS, 4 CURVE, 5 MAP, 6 arrays and 7
// records; they are concatenated later in that order.
List<KeyValuePair<IIdentifiable, uint>> adtList_2 = new List<KeyValuePair<IIdentifiable, uint>>();
List<KeyValuePair<IIdentifiable, uint>> adtList_3 = new List<KeyValuePair<IIdentifiable, uint>>();
List<KeyValuePair<IIdentifiable, uint>> adtList_4 = new List<KeyValuePair<IIdentifiable, uint>>();
List<KeyValuePair<IIdentifiable, uint>> adtList_5 = new List<KeyValuePair<IIdentifiable, uint>>();
List<KeyValuePair<IIdentifiable, uint>> adtList_6 = new List<KeyValuePair<IIdentifiable, uint>>();
List<KeyValuePair<IIdentifiable, uint>> adtList_7 = new List<KeyValuePair<IIdentifiable, uint>>();

foreach (IArPackage element in PackageIterator(autosarRoot.ArPackages))
{
    // Packages without any application data type are skipped, so no group is demanded for them.
    if (element.Elements.GetSubcollection<IApplicationPrimitiveDataType>().Count > 0 ||
        element.Elements.GetSubcollection<IApplicationArrayDataType>().Count > 0 ||
        element.Elements.GetSubcollection<IApplicationRecordDataType>().Count > 0)
    {
        ApplicationDataTypeGroup adtGroup = ImportPackageServer.DemandApplicationDataTypeGroup(element);


        foreach (IApplicationPrimitiveDataType apdt in element.Elements.GetSubcollection<IApplicationPrimitiveDataType>())
        {
            // Every category other than these three lands in the ordinary bucket, including a null
            // category, since null compares unequal to each literal.
            if (apdt.Category != "MAP" && apdt.Category != "CURVE" && apdt.Category !="COM_AXIS")
            {
                adtList_2.Add(new KeyValuePair<IIdentifiable, uint>(apdt, adtGroup.Handle));
            }

        }

        foreach (IApplicationPrimitiveDataType apdt in element.Elements.GetSubcollection<IApplicationPrimitiveDataType>())
        {
            if (apdt.Category == "COM_AXIS")
            {
                adtList_3.Add(new KeyValuePair<IIdentifiable, uint>(apdt, adtGroup.Handle));
            }

        }

        foreach (IApplicationPrimitiveDataType apdt in element.Elements.GetSubcollection<IApplicationPrimitiveDataType>())
        {
            if (apdt.Category == "CURVE")
            {
                adtList_4.Add(new KeyValuePair<IIdentifiable, uint>(apdt, adtGroup.Handle));
            }
        }

        foreach (IApplicationPrimitiveDataType apdt in element.Elements.GetSubcollection<IApplicationPrimitiveDataType>())
        {
            if (apdt.Category == "MAP")
            {
                adtList_5.Add(new KeyValuePair<IIdentifiable, uint>(apdt, adtGroup.Handle));
            }
        }

        foreach (IApplicationArrayDataType aadt in element.Elements.GetSubcollection<IApplicationArrayDataType>())
        {
                adtList_6.Add(new KeyValuePair<IIdentifiable, uint>(aadt, adtGroup.Handle));
        }

        foreach (IApplicationRecordDataType ardt in element.Elements.GetSubcollection<IApplicationRecordDataType>())
        {
            adtList_7.Add(new KeyValuePair<IIdentifiable, uint>(ardt, adtGroup.Handle));
        }
    }
}

// Appending the buckets in this order decides the root order across all packages. For example, a
// MAP in the first package and a COM_AXIS in the second come out as COM_AXIS first, then MAP.
adtHandle.AddRange(adtList_2);
adtHandle.AddRange(adtList_3);
adtHandle.AddRange(adtList_4);
adtHandle.AddRange(adtList_5);
adtHandle.AddRange(adtList_6);
adtHandle.AddRange(adtList_7);

foreach (KeyValuePair<IIdentifiable, uint> kvp in adtHandle)
{
    // Dictionary.Add throws ArgumentException if the same type object was collected twice.
    adtHandleBeforeOrdering.Add(kvp.Key, kvp.Value);
}

// One labels dictionary is shared by every ApplicationDataTypesDfsIterator call, so state recorded
// while walking one root carries over to later roots.
Dictionary<IIdentifiable, States> labels = new Dictionary<IIdentifiable, States>();

// SelectMany concatenates each root's walk output into one list, in root order and then in the
// iterator's order; the list can hold types other than the roots themselves.
var adtToRefHandleMethod =
                (adtHandleBeforeOrdering.Keys.Cast<IIdentifiable>()
                                         .SelectMany(
                                            (IIdentifiable adt) => ApplicationDataTypesDfsIterator(adt, labels).Cast<IIdentifiable>(),
                                            (IIdentifiable adt, IIdentifiable adtSub) => adtSub))
                .ToList();

// The count is that of the walk output, not of the collected roots.
Diagnostic.Service.Trace("Importing " + adtToRefHandleMethod.Count().ToString() + " ApplicationDataTypes");

foreach (IIdentifiable adt in adtToRefHandleMethod)
{
    Diagnostic.Service.Trace("Importing ApplicationDataType " + adt.ShortName);

    if (adt is IApplicationPrimitiveDataType apdt)
    {
        // The indexer needs every type yielded by the walk to be a key in adtHandleBeforeOrdering;
        // a yielded type that is not a key throws KeyNotFoundException.
        ApplicationDataType datadict_APDT = ImportDemandingServer.CreateApplicationDataType(apdt, adtHandleBeforeOrdering[apdt]);

        // A null result skips the fill step for this type, and the loop goes on with the next one.
        if (datadict_APDT != null)
        {
            AR2DD_ApplicationPrimitiveDataType(apdt, datadict_APDT);
        }
    }
    else if (adt is IApplicationArrayDataType aadt)
    {
        ApplicationDataType datadict_AADT = ImportDemandingServer.CreateApplicationDataType(aadt, adtHandleBeforeOrdering[aadt]);

        if (datadict_AADT != null)
        {
            AR2DD_ApplicationArrayDataType(aadt, datadict_AADT);
        }
    }
    else if (adt is IApplicationRecordDataType ardt)
    {
        ApplicationDataType datadict_ARDT = ImportDemandingServer.CreateApplicationDataType(ardt, adtHandleBeforeOrdering[ardt]);

        if (datadict_ARDT != null)
        {
            AR2DD_ApplicationRecordDataType(ardt, datadict_ARDT);
        }
    }
    else
    {
        // Types of any other kind are only traced and are not created.
        Diagnostic.Service.Trace("Imported  ApplicationDataType " + adt.ShortName);
        continue;
    }
}
Diagnostic.Service.Trace("Imported  " + adtToRefHandleMethod.Count().ToString() + " ApplicationDataTypes");
}
        private void ImportApplicationDataTypes_SwCalprmAxisTypeProps(IAutosar autosarRoot)
        {
            
            Dictionary<IIdentifiable, UInt32> adtHandleBeforeOrdering = new Dictionary<IIdentifiable, UInt32>();            
            

            foreach (IArPackage element in PackageIterator(autosarRoot.ArPackages))
            {
                if (element.Elements.GetSubcollection<IApplicationPrimitiveDataType>().Count > 0 ||
                    element.Elements.GetSubcollection<IApplicationArrayDataType>().Count > 0 ||
                    element.Elements.GetSubcollection<IApplicationRecordDataType>().Count > 0)
                {
                    ApplicationDataTypeGroup adtGroup = ImportPackageServer.DemandApplicationDataTypeGroup(element);


                    foreach (IApplicationPrimitiveDataType apdt in element.Elements.GetSubcollection<IApplicationPrimitiveDataType>())
                    {
                        // Only axis-related categories carry SwCalprmAxisSet data to translate
                        // here.
                        if (apdt.Category == "CURVE" || apdt.Category == "COM_AXIS" || apdt.Category == "MAP")
                        {
                            ApplicationDataType dsdd_apdt = this.ImportDemandingServer.GetApplicationDataType(apdt);
                            // Types that have no dictionary object are skipped.
                            if (dsdd_apdt == null) continue;

                            var prps = GetSwDataDefProps(apdt);                      
                            if (prps == null) continue;

                            // A missing axis set, a null axis list or an empty axis list leaves
                            // the object unchanged.
                            if (prps.SwCalprmAxisSet?.SwCalprmAxis != null &&
                                prps.SwCalprmAxisSet.SwCalprmAxis.Count > 0)
                            {                               
                                UInt16 ddError = 0;
                                var dsdd_swcapaxset = dsdd_apdt.GetSwCalprmAxisSet(ref ddError);
                                // A nonzero error code ends the whole pass, so the remaining types
                                // and packages are not processed.
                                if (ddError != 0) return;
                                Translate_AxisSwCalprmAxisTypeProps(prps.SwCalprmAxisSet, dsdd_swcapaxset);
                            }
                        }
                    }
                }
            }
        }


        /// <summary>
        /// Sets both limits to null and then fills them from the first rule that has physical
        /// constraints, taken unscaled. Only when no rule has physical constraints does it use the
        /// first rule with internal constraints, mapped through internalToPhysicalScaling. If
        /// neither kind exists, both outputs remain null.
        /// </summary>
        private static void ExtractMinMaxFromDataConstrPreferPhysical(
            DDObject dsddObject,
            string adtShortName,
            IDataConstr constraints,
            out Double? effPhysUpper,
            out Double? effPhysLower,
            LinearFunction? internalToPhysicalScaling = null)
        {
            effPhysUpper = null;
            effPhysLower = null;

            foreach (var phys in constraints.DataConstrRules
                .Cast<IDataConstrRule>()
                .Where(r => r.PhysConstrs != null)
                .Select(r => r.PhysConstrs))
            {
                // Physical constraints take precedence over internal ones even when an internal
                // rule comes earlier in the list.
                ExtractEffectiveLimits(dsddObject,
                    "PHYS-CONSTRS",
                    phys.LowerLimit,
                    phys.UpperLimit,
                    LinearFunction.Identity,
                    out effPhysLower, out effPhysUpper);
                return;
            }

            foreach (var internalConstrs in constraints.DataConstrRules
                .Cast<IDataConstrRule>()
                .Where(r => r.InternalConstrs != null)
                .Select(r => r.InternalConstrs))
            {
                // With no scaling supplied, a fixed (1.0, 0.0) function is used for this rule, and
                // a warning names the object and the type's short name.
                if (internalToPhysicalScaling == null)
                {
                    // do not scale on a missing computation method, but raise a message
                    internalToPhysicalScaling = new LinearFunction(1.0, 0.0);

                    new ImportDataTypeComputationMethodMissingWarningMessage(dsddObject, adtShortName).Submit();
                }

                ExtractEffectiveLimits(dsddObject,
                    "INTERNAL-CONSTRS",
                    internalConstrs.LowerLimit,
                    internalConstrs.UpperLimit,
                    internalToPhysicalScaling.Value,
                    out effPhysLower, out effPhysUpper);
                return;
            }
        }

        /// <summary>
        /// Reads module placement from the first SDG whose GID is "edve:ModuleName". It returns
        /// true only after assigning all three ref values; on false they keep whatever the caller
        /// passed in.
        /// </summary>
        private static bool GetAdminData(IAdminData autosarAdminData, ref string moduleNameTemplate, ref string modulePath, ref string moduleName)
        {
            if (autosarAdminData == null || autosarAdminData.Sdgs == null)
            {
                return false;
            }

            foreach (ISdg sdg in autosarAdminData.Sdgs)
            {
                if (sdg.Gid == "edve:ModuleName")
                {
                    if (sdg.ChoiceItems != null && sdg.ChoiceItems.GetSubcollection<ISd>() != null && sdg.ChoiceItems.GetSubcollection<ISd>().Count > 0)
                    {
                        // Only the first SD value is read, and it must split on ';' into exactly
                        // two non-empty parts: the template and the module path.
                        var moduleNameStringArray = sdg.ChoiceItems.GetSubcollection<ISd>()[0].Value.Split(';');
                        // "tmpl;a;b" gives three parts and returns false, and so does "tmpl;" with
                        // an empty second part.
                        if (moduleNameStringArray.Length == 2
                            && !string.IsNullOrEmpty(moduleNameStringArray[0])
                            && !string.IsNullOrEmpty(moduleNameStringArray[1]))
                        {
                            moduleNameTemplate = moduleNameStringArray[0];

                            var path = moduleNameStringArray[1].Split('/');
                            // For "tmpl;lib/sub/mod", modulePath becomes "lib/sub" and moduleName
                            // becomes "mod".
                            if (path.Length > 1)
                            {
                                modulePath = string.Join("/", path, 0, path.Length - 1);
                                moduleName = path.Last();
                            }
                            else
                            {
                                // A path without '/', such as "tmpl;mod", uses the server's
                                // default file path and "mod" as the name.
                                modulePath = DDServer.GetServer().GetDefaultPath(ObjectKindEnum.OK_FILE);
                                moduleName = moduleNameStringArray[1];
                            }
                            return true;
                        }
                    }
                    // A matching GID whose value is malformed stops the search; later SDGs with
                    // the same GID are not examined.
                    return false;
                }
            }
            return false;
        }
        
        /// <summary>
        /// Maps the AUTOSAR component interface to the dictionary's component kind. Checks run in
        /// this order, so an object matching several interfaces gets the first kind that matches.
        /// An unsupported kind only submits an error and leaves the destination's component type
        /// unchanged.
        /// </summary>
        internal void MIP_SetSoftwareComponentType(ISwComponentType srcObj, SoftwareComponent destObj)
        {

            if (srcObj is ISensorActuatorSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_SENSORACTUATOR);
            }
            else if (srcObj is IApplicationSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_APPLICATION);
            }
            else if (srcObj is IComplexDeviceDriverSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_COMPLEXDEVICEDRIVER);
            }
            else if (srcObj is IServiceSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_SERVICE);
            }
            else if (srcObj is IEcuAbstractionSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_ECUABSTRACTION);
            }
            else if (srcObj is IServiceProxySwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_SERVICEPROXY);
            }
            else if (srcObj is IAdaptiveApplicationSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_ADAPTIVE_APPLICATION);
            }
            else if (srcObj is ICompositionSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_COMPOSITIONSWC);
            }
            else if (srcObj is IParameterSwComponentType)
            {
                destObj.SetComponentType(ComponentTypeEnum.COMPONENT_PARAMETER);
            }
            else
            {
                new ImportUnsupportedSoftwareComponentTypeErrorMessage(destObj, srcObj.GetType().Name).Submit();
            }
        }
        /// <summary>
        /// Submits one error for each R, P or PR port whose interface reference does not resolve.
        /// It changes no object and does not stop the import.
        /// </summary>
        internal void MIP_CheckPortInterface(ISwComponentType srcObj, SoftwareComponent destObj)
        {
            if (srcObj.Ports.Count > 0)
            {
                foreach (IRPortPrototype rport in srcObj.Ports
                    .GetSubcollection<IRPortPrototype>())
                {
                    if (rport.RequiredInterfaceTref.Target == null)
                    {
                        new ImportMissingAutosarElementErrorMessage(destObj,
                            rport.GetType().Name, rport.ShortName, "RequiredInterfaceTref").Submit();
                    }
                }

                foreach (IPPortPrototype pport in srcObj.Ports
                    .GetSubcollection<IPPortPrototype>())
                {
                    if (pport.ProvidedInterfaceTref.Target == null)
                    {
                        new ImportMissingAutosarElementErrorMessage(destObj,
                            pport.GetType().Name, pport.ShortName, "ProvidedInterfaceTref").Submit();
                    }
                }

                foreach (IPrPortPrototype prport in srcObj.Ports
                    .GetSubcollection<IPrPortPrototype>())
                {
                    if (prport.ProvidedRequiredInterfaceTref.Target == null)
                    {
                        new ImportMissingAutosarElementErrorMessage(destObj,
                            prport.GetType().Name, prport.ShortName, "ProvidedRequiredInterfaceTref").Submit();
                    }
                }
            }
        }
        

        internal void MIP_TranslateDataTypeReference(IArgumentDataPrototype srcObj, OperationArgument destObj)
        {
            // An unresolved type reference submits an error against destObj under the name "Type",
            // and nothing is set.
            if (!srcObj.TypeTref.TryGetTarget(out IAutosarDataType trefTarget,
                       AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                       destObj,
                       "Type"))
            {
                return;
            }

            // A target that TryTransformTrefAsIdt accepts as an implementation data type sets the
            // type and width, and the application data type path is not tried.
            if (this.ImportDemandingServer.TryTransformTrefAsIdt(
                    trefTarget,
                    false,
                    destObj,
                    destObj.SetType,
                    destObj.SetWidth))
            {
                return;
            }

            // The fallback passes the reference's target path along with the target; whether it
            // succeeds is not checked here.
            this.ImportDemandingServer.TryTransformTrefAsAdt(
                trefTarget,
                srcObj.TypeTref.TargetPath,
                false,
                destObj,
                destObj.SetApplicationDataTypeRef,
                destObj.SetWidth);
        }

        /// <summary>
        /// Same resolution order as the operation-argument overload, here writing to a data
        /// element: the reference is resolved first, an implementation data type is tried next, and
        /// an application data type last.
        /// </summary>
        internal void MIP_TranslateDataTypeReference(IVariableDataPrototype srcObj, DataElement destObj)
        {
            if (!srcObj.TypeTref.TryGetTarget(out IAutosarDataType trefTarget,
                    AutosarObjectExtensionMethods.TryGetTargetRaiseErrorMessages.WhenTargetMissing,
                    destObj,
                    "Type"))
            {
                return;
            }

            if (this.ImportDemandingServer.TryTransformTrefAsIdt(
                    trefTarget,
                    false,
                    destObj,
                    destObj.SetType,
                    destObj.SetWidth))
            {
                // type is an ImplementationDataType
                return;
            }

            // This fallback is reached only when TryTransformTrefAsIdt returns false for the
            // resolved target.
            this.ImportDemandingServer.TryTransformTrefAsAdt(
                trefTarget,
                srcObj.TypeTref.TargetPath,
                false,
                destObj,
                destObj.SetApplicationDataTypeRef,
                destObj.SetWidth);
        }       
    }
}
