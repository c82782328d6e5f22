/*
 * Imports elements of nine kinds from one AUTOSAR package into the data dictionary, with one
 * method per kind that all follow the same pattern. A method counts the package's elements of its
 * kind. Only when there is at least one does it ask ImportPackageServer for the group that will
 * hold them. Each element is then created under that group's handle by ImportDemandingServer, and
 * the matching AR2DD_ method copies the model's content onto the created object. Trace lines
 * bracket every package and every element, so a log shows how far an import got.
 */
using torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.DDAPI;
using EvaluatedVariantSet = torneTec.TargetLink.DDAPI.EvaluatedVariantSet;
using PredefinedVariant = torneTec.TargetLink.DDAPI.PredefinedVariant;
using SwAxisType = torneTec.TargetLink.DDAPI.SwAxisType;
using SwSystemconst = torneTec.TargetLink.DDAPI.SwSystemconst;
using SwSystemconstantValueSet = torneTec.TargetLink.DDAPI.SwSystemconstantValueSet;
using ApApplicationError = torneTec.TargetLink.DDAPI.ApApplicationError;
using ApApplicationErrorSet = torneTec.TargetLink.DDAPI.ApApplicationErrorSet;
using ServiceInterfacePedigree = torneTec.TargetLink.DDAPI.ServiceInterfacePedigree;
using Executable = torneTec.TargetLink.DDAPI.Executable;
namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    internal partial class ImportTransformation : IImportTransformation
    {
        #region Apply

        /// <summary>
        /// Imports the package's ApApplicationErrorSet elements. Every other method in this region
        /// repeats this template with its own element type, group type, Demand method, Create
        /// method and AR2DD_ mapper.
        /// </summary>
        private void ImportApApplicationErrorSets(IArPackage package)
        {
            // Stays null when the package has none of these elements, because the group is only
            // demanded inside the count check below.
            ApApplicationErrorSetGroup apApplicationErrorSetGroup = null;
            // Logs the element count before any work, so a failure inside the loop can be matched
            // to the package being processed.
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IApApplicationErrorSet>().Count.ToString() + " ApApplicationErrorSets of package " + package.ShortName);
            // Because of this count guard, a package with zero error sets never triggers
            // DemandApApplicationErrorSetGroup.
            if (package.Elements.GetSubcollection<IApApplicationErrorSet>().Count > 0)
            {
                // The group is obtained once per package, and its Handle is the parent passed to
                // every element creation in the loop.
                apApplicationErrorSetGroup = ImportPackageServer.DemandApApplicationErrorSetGroup(package);
                foreach (IApApplicationErrorSet apApplicationErrorSetModel in package.Elements.GetSubcollection<IApApplicationErrorSet>())
                {
                    Diagnostic.Service.Trace("Importing ApApplicationErrorSet " + apApplicationErrorSetModel.ShortName + " of package " + package.ShortName);
                    // Creation and content mapping are separate steps: the object is first created
                    // under the group handle, and only a non-null result is filled in.
                    ApApplicationErrorSet apApplicationErrorSetDDAPI = ImportDemandingServer.CreateApApplicationErrorSet(apApplicationErrorSetModel, apApplicationErrorSetGroup.Handle);
                    // A null result skips both the mapping and the per-element "Imported" trace.
                    // In the log, an "Importing" line with no matching "Imported" line marks an
                    // element whose creation returned null.
                    if (apApplicationErrorSetDDAPI != null)
                    {
                        // Runs only after creation, because the created DDAPI object is the target
                        // the model content is written to.
                        AR2DD_ApApplicationErrorSet(apApplicationErrorSetModel, apApplicationErrorSetDDAPI);
                        Diagnostic.Service.Trace("Imported  ApApplicationErrorSet " + apApplicationErrorSetModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // The closing count is taken again from the model, not from successful creations. A
            // package with three sets, one of which returns null, still logs "Imported 3".
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IApApplicationErrorSet>().Count.ToString() + " ApApplicationErrorSets of package " + package.ShortName);
        }

        /// <summary>
        /// Imports ApApplicationError elements. The group comes from DemandApApplicationErrorGroup,
        /// and the content is filled in by AR2DD_ApApplicationError.
        /// </summary>
        private void ImportApApplicationErrors(IArPackage package)
        {
            ApApplicationErrorGroup apApplicationErrorGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IApApplicationError>().Count.ToString() + " ApApplicationErrors of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IApApplicationError>().Count > 0)
            {
                // The group type here differs from the one used for error sets, so a package's
                // errors and error sets are parented under groups of different types.
                apApplicationErrorGroup = ImportPackageServer.DemandApApplicationErrorGroup(package);
                foreach (IApApplicationError apApplicationErrorModel in package.Elements.GetSubcollection<IApApplicationError>())
                {
                    Diagnostic.Service.Trace("Importing ApApplicationError " + apApplicationErrorModel.ShortName + " of package " + package.ShortName);
                    ApApplicationError apApplicationErrorDDAPI = ImportDemandingServer.CreateApApplicationError(apApplicationErrorModel, apApplicationErrorGroup.Handle);
                    // As with the sets, a null error is skipped without mapping, and the import
                    // moves on to the next error.
                    if (apApplicationErrorDDAPI != null)
                    {
                        AR2DD_ApApplicationError(apApplicationErrorModel, apApplicationErrorDDAPI);
                        Diagnostic.Service.Trace("Imported  ApApplicationError " + apApplicationErrorModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IApApplicationError>().Count.ToString() + " ApApplicationErrors of package " + package.ShortName);
        }

        /// <summary>
        /// Imports SwAxisType elements of the package into a SwAxisTypeGroup, then maps each
        /// created axis type with AR2DD_SwAxisType.
        /// </summary>
        private void ImportSwAxisTypes(IArPackage package)
        {
            SwAxisTypeGroup swAxisTypeGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISwAxisType>().Count.ToString() + " SwAxisTypes of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ISwAxisType>().Count > 0)
            {
                swAxisTypeGroup = ImportPackageServer.DemandSwAxisTypeGroup(package);
                foreach (ISwAxisType swAxisTypeModel in package.Elements.GetSubcollection<ISwAxisType>())
                {
                    Diagnostic.Service.Trace("Importing SwAxisType " + swAxisTypeModel.ShortName + " of package " + package.ShortName);
                    // Every axis type in the package is created under the same group handle,
                    // demanded once before the loop.
                    SwAxisType swAxisTypeDDAPI = ImportDemandingServer.CreateSwAxisType(swAxisTypeModel, swAxisTypeGroup.Handle);
                    if (swAxisTypeDDAPI != null)
                    {
                        AR2DD_SwAxisType(swAxisTypeModel, swAxisTypeDDAPI);
                        Diagnostic.Service.Trace("Imported  SwAxisType " + swAxisTypeModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // Logs the model's element count, which includes any axis type whose creation returned
            // null.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISwAxisType>().Count.ToString() + " SwAxisTypes of package " + package.ShortName);
        }

        /// <summary>
        /// Imports ServiceInterfacePedigree elements into a ServiceInterfacePedigreeGroup, then
        /// maps each created one with AR2DD_ServiceInterfacePedigree.
        /// </summary>
        private void ImportServiceInterfacePedigrees(IArPackage package)
        {
            ServiceInterfacePedigreeGroup serviceInterfacePedigreeGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IServiceInterfacePedigree>().Count.ToString() + " ServiceInterfacePedigrees of package " + package.ShortName);
            // No group is demanded for a package without pedigrees, so such packages only produce
            // the two count trace lines, both reporting 0.
            if (package.Elements.GetSubcollection<IServiceInterfacePedigree>().Count > 0)
            {
                serviceInterfacePedigreeGroup = ImportPackageServer.DemandServiceInterfacePedigreeGroup(package);
                foreach (IServiceInterfacePedigree serviceInterfacePedigreeModel in package.Elements.GetSubcollection<IServiceInterfacePedigree>())
                {
                    Diagnostic.Service.Trace("Importing ServiceInterfacePedigree " + serviceInterfacePedigreeModel.ShortName + " of package " + package.ShortName);
                    ServiceInterfacePedigree serviceInterfacePedigreeDDAPI = ImportDemandingServer.CreateServiceInterfacePedigree(serviceInterfacePedigreeModel, serviceInterfacePedigreeGroup.Handle);
                    if (serviceInterfacePedigreeDDAPI != null)
                    {
                        // Mapping happens right after each creation, before the next pedigree is
                        // created. Each pedigree is completely filled in before the loop moves on.
                        AR2DD_ServiceInterfacePedigree(serviceInterfacePedigreeModel, serviceInterfacePedigreeDDAPI);
                        Diagnostic.Service.Trace("Imported  ServiceInterfacePedigree " + serviceInterfacePedigreeModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IServiceInterfacePedigree>().Count.ToString() + " ServiceInterfacePedigrees of package " + package.ShortName);
        }

        /// <summary>
        /// Imports Executable elements of the package into an ExecutableGroup, then maps each
        /// created executable with AR2DD_Executable.
        /// </summary>
        private void ImportExecutables(IArPackage package)
        {
            ExecutableGroup executableGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IExecutable>().Count.ToString() + " Executables of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IExecutable>().Count > 0)
            {
                executableGroup = ImportPackageServer.DemandExecutableGroup(package);
                foreach (IExecutable executableModel in package.Elements.GetSubcollection<IExecutable>())
                {
                    Diagnostic.Service.Trace("Importing Executable " + executableModel.ShortName + " of package " + package.ShortName);
                    // The executable is parented by the group handle obtained for this package, so
                    // executables from different packages go to the groups demanded for their own
                    // packages.
                    Executable executableDDAPI = ImportDemandingServer.CreateExecutable(executableModel, executableGroup.Handle);
                    if (executableDDAPI != null)
                    {
                        AR2DD_Executable(executableModel, executableDDAPI);
                        Diagnostic.Service.Trace("Imported  Executable " + executableModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IExecutable>().Count.ToString() + " Executables of package " + package.ShortName);
        }

        /// <summary>
        /// Imports SwSystemconst elements into a SwSystemconstGroup, then maps each created
        /// constant with AR2DD_SwSystemconst.
        /// </summary>
        private void ImportSwSystemconsts(IArPackage package)
        {
            SwSystemconstGroup swSystemconstGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISwSystemconst>().Count.ToString() + " SwSystemconsts of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ISwSystemconst>().Count > 0)
            {
                swSystemconstGroup = ImportPackageServer.DemandSwSystemconstGroup(package);
                foreach (ISwSystemconst swSystemconstModel in package.Elements.GetSubcollection<ISwSystemconst>())
                {
                    Diagnostic.Service.Trace("Importing SwSystemconst " + swSystemconstModel.ShortName + " of package " + package.ShortName);
                    // Only the model element and the group handle are passed to creation. The
                    // constant's content is left to the AR2DD_SwSystemconst call that follows.
                    SwSystemconst swSystemconstDDAPI = ImportDemandingServer.CreateSwSystemconst(swSystemconstModel, swSystemconstGroup.Handle);
                    if (swSystemconstDDAPI != null)
                    {
                        AR2DD_SwSystemconst(swSystemconstModel, swSystemconstDDAPI);
                        Diagnostic.Service.Trace("Imported  SwSystemconst " + swSystemconstModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISwSystemconst>().Count.ToString() + " SwSystemconsts of package " + package.ShortName);
        }

        /// <summary>
        /// Imports SwSystemconstantValueSet elements into a SwSystemconstantValueSetGroup, then
        /// maps each created value set with AR2DD_SwSystemconstantValueSet.
        /// </summary>
        private void ImportSwSystemconstantValueSets(IArPackage package)
        {
            SwSystemconstantValueSetGroup swSystemconstantValueSetGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<ISwSystemconstantValueSet>().Count.ToString() + " SwSystemconstantValueSets of package " + package.ShortName);
            if (package.Elements.GetSubcollection<ISwSystemconstantValueSet>().Count > 0)
            {
                swSystemconstantValueSetGroup = ImportPackageServer.DemandSwSystemconstantValueSetGroup(package);
                foreach (ISwSystemconstantValueSet swSystemconstantValueSetModel in package.Elements.GetSubcollection<ISwSystemconstantValueSet>())
                {
                    Diagnostic.Service.Trace("Importing SwSystemconstantValueSet " + swSystemconstantValueSetModel.ShortName + " of package " + package.ShortName);
                    // Each value set is created as its own DDAPI object under the shared group,
                    // one per model element in the package.
                    SwSystemconstantValueSet swSystemconstantValueSetDDAPI = ImportDemandingServer.CreateSwSystemconstantValueSet(swSystemconstantValueSetModel, swSystemconstantValueSetGroup.Handle);
                    if (swSystemconstantValueSetDDAPI != null)
                    {
                        AR2DD_SwSystemconstantValueSet(swSystemconstantValueSetModel, swSystemconstantValueSetDDAPI);
                        Diagnostic.Service.Trace("Imported  SwSystemconstantValueSet " + swSystemconstantValueSetModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<ISwSystemconstantValueSet>().Count.ToString() + " SwSystemconstantValueSets of package " + package.ShortName);
        }

        /// <summary>
        /// Imports PredefinedVariant elements into a PredefinedVariantGroup, then maps each created
        /// variant with AR2DD_PredefinedVariant.
        /// </summary>
        private void ImportPredefinedVariants(IArPackage package)
        {
            PredefinedVariantGroup predefinedVariantGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IPredefinedVariant>().Count.ToString() + " PredefinedVariants of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IPredefinedVariant>().Count > 0)
            {
                predefinedVariantGroup = ImportPackageServer.DemandPredefinedVariantGroup(package);
                foreach (IPredefinedVariant predefinedVariantModel in package.Elements.GetSubcollection<IPredefinedVariant>())
                {
                    Diagnostic.Service.Trace("Importing PredefinedVariant " + predefinedVariantModel.ShortName + " of package " + package.ShortName);
                    // A null variant is skipped, and the loop goes on with the remaining variants
                    // instead of stopping the package import.
                    PredefinedVariant predefinedVariantDDAPI = ImportDemandingServer.CreatePredefinedVariant(predefinedVariantModel, predefinedVariantGroup.Handle);
                    if (predefinedVariantDDAPI != null)
                    {
                        AR2DD_PredefinedVariant(predefinedVariantModel, predefinedVariantDDAPI);
                        Diagnostic.Service.Trace("Imported  PredefinedVariant " + predefinedVariantModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IPredefinedVariant>().Count.ToString() + " PredefinedVariants of package " + package.ShortName);
        }

        /// <summary>
        /// Imports EvaluatedVariantSet elements into an EvaluatedVariantSetGroup, then maps each
        /// created set with AR2DD_EvaluatedVariantSet.
        /// </summary>
        private void ImportEvaluatedVariantSets(IArPackage package)
        {
            EvaluatedVariantSetGroup evaluatedVariantSetGroup = null;
            Diagnostic.Service.Trace("Importing " + package.Elements.GetSubcollection<IEvaluatedVariantSet>().Count.ToString() + " EvaluatedVariantSets of package " + package.ShortName);
            if (package.Elements.GetSubcollection<IEvaluatedVariantSet>().Count > 0)
            {
                evaluatedVariantSetGroup = ImportPackageServer.DemandEvaluatedVariantSetGroup(package);
                foreach (IEvaluatedVariantSet evaluatedVariantSetModel in package.Elements.GetSubcollection<IEvaluatedVariantSet>())
                {
                    Diagnostic.Service.Trace("Importing EvaluatedVariantSet " + evaluatedVariantSetModel.ShortName + " of package " + package.ShortName);
                    EvaluatedVariantSet evaluatedVariantSetDDAPI = ImportDemandingServer.CreateEvaluatedVariantSet(evaluatedVariantSetModel, evaluatedVariantSetGroup.Handle);
                    if (evaluatedVariantSetDDAPI != null)
                    {
                        // Fills in the created set from its model element. The "Imported" line
                        // below is written only when this call returns.
                        AR2DD_EvaluatedVariantSet(evaluatedVariantSetModel, evaluatedVariantSetDDAPI);
                        Diagnostic.Service.Trace("Imported  EvaluatedVariantSet " + evaluatedVariantSetModel.ShortName + " of package " + package.ShortName);
                    }
                }
            }
            // As in every method here, this count covers all model elements of the kind, whether
            // or not their creation succeeded.
            Diagnostic.Service.Trace("Imported  " + package.Elements.GetSubcollection<IEvaluatedVariantSet>().Count.ToString() + " EvaluatedVariantSets of package " + package.ShortName);
        }
        #endregion // Apply
    }
}
