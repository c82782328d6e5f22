namespace torneTec.TargetLink.ARImpExp.Transformation.AR40X
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;

    using torneTec.DomainClasses.Autosar.Foundation;
    using torneTec.DomainClasses.Autosar.V403;
    using torneTec.TargetLink.ARImpExp.Transformation;
    using torneTec.TargetLink.DDAPI;

    /// <summary>
    /// Helper class which handles inquire patters over ar ddmodel ImportTransformation classes.
    /// </summary>
    internal partial class ImportDemandingServer
    {
        /// <summary>
        /// Acts as closing step before synchronization of Autosar properties.
        /// This is necessary for already imported autosar software components, but
        /// currently not affected by new imports:
        /// When user changes properities at GUI with source object release specifier 10,0
        /// there are changes affecting with new or changed objects:
        /// <para>
        /// In particular only such changes  can affect new/adapted objects, which refers to
        /// new/adapted demands of import transformation.
        /// </para>
        /// e.g.:
        ///  <para>
        /// 'SynchronizeActivationReasonSettings' affects only runnables,
        ///  which at least demanded activation reason codeelements during import.
        /// </para>
        /// <para> 'SynchronizeModeSettings' affects only modedeclarations,
        ///  which at least demanded rte mode declarations during import. </para>
        /// </summary>
        internal void SynchroniseAutosar()
        {
            // check options
            if (Options.GetOptions().SynchronizeApplicationDataTypeSettings)
            {
                // get applicable components
                foreach (var softwareComponent in this.demandedDDObjects
                    .Where(x => x.Key is IApplicationSwComponentType
                        || x.Key is ISensorActuatorSwComponentType
                        || x.Key is IComplexDeviceDriverSwComponentType
                        || x.Key is IEcuAbstractionSwComponentType
                        || x.Key is IServiceProxySwComponentType
                        || x.Key is IServiceSwComponentType
                        || x.Key is IAdaptiveApplicationSwComponentType
                        || x.Key is ICompositionSwComponentType
                        || x.Key is IParameterSwComponentType)
                    .Select(x => x.Value))
                {
                    // Lookups may map a matching source key to an object of another type, so each
                    // value is type-checked before the cast and other values are skipped.
                    if (softwareComponent is torneTec.TargetLink.DDAPI.SoftwareComponent)
                    {
                        (softwareComponent as torneTec.TargetLink.DDAPI.SoftwareComponent).SyncAutosar();
                    }
                }
            }

            // Calibration and NV ports, activation reasons and RTE modes are refreshed only for
            // classic imports; the adaptive interface modules further down are governed by their
            // own option and run in both modes.
            if (!Options.GetOptions().IsImportAdaptive)
            {
                // check options
                if (Options.GetOptions().SynchronizeCalPrmInterfaceSettings)
                {
                    // get port creators
                    foreach (var portCreator in this.demandedDDObjects
                        .Where(x => x.Key is IRPortPrototype || x.Key is IPPortPrototype)
                        .Select(x => x.Value))
                    {
                        // Both require and provide prototypes are collected, but only values of
                        // the type tested here are refreshed; other port objects are left
                        // unchanged.
                        if (portCreator is RequireCalPrmPort)
                        {
                            (portCreator as RequireCalPrmPort).CreateVariableObjects();
                        }
                    }
                }

                // check options
                if (Options.GetOptions().SynchronizeNvDataInterfaceSettings)
                {
                    // get port creators
                    foreach (var portCreator in this.demandedDDObjects
                        .Where(x => x.Key is IRPortPrototype || x.Key is IPrPortPrototype)
                        .Select(x => x.Value))
                    {
                        // The key filter here accepts require and PR prototypes, not plain provide
                        // prototypes, so NV sender ports on provide prototypes are not refreshed
                        // by this option.
                        if (portCreator is NvReceiverPort)
                        {
                            (portCreator as NvReceiverPort).CreateVariableObjects();
                        }
                        else if (portCreator is NvSenderReceiverPort)
                        {
                            (portCreator as NvSenderReceiverPort).CreateVariableObjects();
                        }
                    }
                }

                // check options
                if (Options.GetOptions().SynchronizeActivationReasonSettings)
                {
                    // get runnables, which at least demanded one activation reason codeelements during import
                    foreach (var runnable in this.demandedDDObjects
                        .Where(x => x.Key is IRunnableEntity)
                        .Select(x => x.Value))
                    {
                        // Only runnables demanded during this import are visited, so runnables
                        // from earlier imports keep their current activation reason elements.
                        if (runnable is torneTec.TargetLink.DDAPI.Runnable)
                        {
                            (runnable as torneTec.TargetLink.DDAPI.Runnable).CreateActivationReasonCodeElements();
                        }
                    }
                }

                // check options
                if (Options.GetOptions().SynchronizeModeSettings)
                {
                    // get modedeclaraionGroup, which at least demanded on RTE mode during import
                    foreach (var modedecGroup in this.demandedDDObjects
                        .Where(x => x.Key is IModeDeclarationGroup)
                        .Select(x => x.Value))
                    {
                        // Only mode declaration groups demanded during import get their RTE modes
                        // recreated.
                        if (modedecGroup is torneTec.TargetLink.DDAPI.ModeDeclarationGroup)
                        {
                            (modedecGroup as torneTec.TargetLink.DDAPI.ModeDeclarationGroup).CreateRteModes();
                        }
                    }
                }
            }

            // check options
            if (Options.GetOptions().CreateModulesForAdaptiveAutosarInterfaceTypes)
            {
                // get service interfaces
                foreach (var object_ddobject in this.demandedDDObjects
                    .Where(x => x.Key is IServiceInterface)
                    .Select(x => x.Value))
                {
                    // The four interface kinds are handled in separate passes, in the order
                    // written; each value is type-checked and non-matching values are skipped.
                    if (object_ddobject is torneTec.TargetLink.DDAPI.ServiceInterface)
                    {
                        (object_ddobject as torneTec.TargetLink.DDAPI.ServiceInterface).CreateModulesForAdaptiveAutosarInterfaceTypes();
                    }
                }

                // get persistency key value storage interfaces
                foreach (var object_ddobject in this.demandedDDObjects
                    .Where(x => x.Key is IPersistencyKeyValueStorageInterface)
                    .Select(x => x.Value))
                {
                    // The source key is a key value storage interface while the target type is the
                    // database interface; values of any other type are ignored.
                    if (object_ddobject is torneTec.TargetLink.DDAPI.PersistencyKeyValueDatabaseInterface)
                    {
                        (object_ddobject as torneTec.TargetLink.DDAPI.PersistencyKeyValueDatabaseInterface).CreateModulesForAdaptiveAutosarInterfaceTypes();
                    }
                }

                // get diagnostic routine interfaces
                foreach (var object_ddobject in this.demandedDDObjects
                    .Where(x => x.Key is IDiagnosticRoutineInterface)
                    .Select(x => x.Value))
                {
                    // Diagnostic routine interfaces are handled the same way: type-check, then
                    // create modules.
                    if (object_ddobject is torneTec.TargetLink.DDAPI.DiagnosticRoutineInterface)
                    {
                        (object_ddobject as torneTec.TargetLink.DDAPI.DiagnosticRoutineInterface).CreateModulesForAdaptiveAutosarInterfaceTypes();
                    }
                }

                // get diagnostic data identifier interfaces
                foreach (var object_ddobject in this.demandedDDObjects
                    .Where(x => x.Key is IDiagnosticDataIdentifierInterface)
                    .Select(x => x.Value))
                {
                    // Diagnostic data identifier interfaces are handled last, with the same
                    // type-check before module creation.
                    if (object_ddobject is torneTec.TargetLink.DDAPI.DiagnosticDataIdentifierInterface)
                    {
                        (object_ddobject as torneTec.TargetLink.DDAPI.DiagnosticDataIdentifierInterface).CreateModulesForAdaptiveAutosarInterfaceTypes();
                    }
                }
            }
        }

        /// <summary>
        /// Serves a list of all components objects, which were demanded by import transformation
        /// (via ImportTransformation input parameter).
        /// </summary>
        /// <returns>List of component object names.</returns>
        internal List<string> GetListOfImportedSoftwareComponents()
        {
            // Selection is by the type of the target object, not the source key, so any kind of
            // component created during import is listed.
            var lvReturn = new List<string>();

            // get applicable components
            foreach (var x in this.demandedDDObjects
                .Where(x => x.Value is torneTec.TargetLink.DDAPI.SoftwareComponent)
                .Select(x => x.Value))
            {
                // Names are added in the dictionary's enumeration order with no removal of
                // duplicates, so equal names under different parents appear more than once.
                lvReturn.Add(x.Name);
            }

            // An empty list means no software component objects were demanded during this import.
            return lvReturn;
        }

        /// <summary>
        /// Creates typedef component and sets ids of TMF out parameters.
        /// </summary>
        /// <returns>TypedefComponent if successful.</returns>
        /// <param name="srcObj">Autosar datatype.</param>
        /// <param name="parentHandle">Parent dd handle.</param>
        internal TypedefComponent CreateTypedefComponentWithoutDemand(IImplementationDataTypeElement srcObj, uint parentHandle)
        {
            // Starts at the no-error code; the out argument of the constructor below sets it
            // before it is read.
            var dderr = (ushort)ErrorCodes.DD_ERROR_NONE;

            // insert object
            var arName = string.Empty;
            // A null source element or one without a short name still yields a component, named
            // from the default short-name template with "ImplementationDataTypeElement" and a
            // fresh GUID. Dashes become underscores, e.g. "1a2b-3c" gives "1a2b_3c", so the name
            // contains no dash, and two calls never collide.
            if (srcObj == null || string.IsNullOrEmpty(srcObj.ShortName))
            {
                // If name is empty, get a default name.
                arName = string.Format(
                    DefaultValueServer.GetServer().NameTemplateDefaultShortName,
                    "ImplementationDataTypeElement",
                    Guid.NewGuid().ToString().Replace('-', '_'));
            }
            else
            {
                arName = srcObj.ShortName;
            }

            // The full path is the parent's path, the separator and the name, and is used only to
            // look up an existing component; creation uses the simple name with the parent handle.
            var ddobject = new torneTec.TargetLink.DDAPI.DDObject(parentHandle);
            var ddpath = new StringBuilder();
            ddpath.Append(ddobject.Path);
            ddpath.Append(Constants.Path.Separator);
            ddpath.Append(arName);

            // Lookup by full path: the error code is none if the component exists and not-found if
            // it does not.
            var newObject = new torneTec.TargetLink.DDAPI.TypedefComponent(ddpath.ToString(), ref dderr);
            if (dderr == (ushort)ErrorCodes.DD_ERROR_NONE)
            {
                // object was found
                if (this.ImportStrategy == ImportStrategyOption.Overwrite)
                {
                    // ok - remove this here - to use transaction strategies of TMF:
                    newObject.Delete();
                    // In Overwrite mode an existing element is deleted and rebuilt from the parent
                    // handle and simple name, so its previous contents are discarded; with any
                    // other strategy the found object is returned as it is.
                    newObject = new torneTec.TargetLink.DDAPI.TypedefComponent(arName, parentHandle, ref dderr, true);
                }
            }
            else if (dderr == (ushort)ErrorCodes.DD_ERROR_OBJECT_NOT_FOUND)
            {
                // object not found - try to create - with simple name:
                newObject = new torneTec.TargetLink.DDAPI.TypedefComponent(arName, parentHandle, ref dderr, true);
            }

            // This check covers the lookup and both creation branches; an error code other than
            // none or not-found skips creation and lands here, so callers get null instead of a
            // partly built object.
            if (dderr != (ushort)ErrorCodes.DD_ERROR_NONE)
            {
                // failed.
                newObject = null;
            }

            return newObject;
        }
    }
}
