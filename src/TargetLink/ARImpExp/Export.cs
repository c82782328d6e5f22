/*
 * Runs an AUTOSAR export from the data dictionary into a file, built on process-wide singletons
 * that the constructor boots and Shutdown tears down. Each public RunExport checks the licence,
 * switches the thread culture to en-US, and may open a trace file. It then calls an internal run:
 * validate options, create the AUTOSAR file, connect to the data dictionary, set the Classic or
 * Adaptive mode, transform each object, and write the files. State passes between steps only
 * through the Options, ARServer and DDServer singletons and a boolean status, and each step after
 * validation runs only while that status is true.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.Threading;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Exceptions;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation;
using torneTec.TargetLink.DDAPI;
using MessageServer = torneTec.TargetLink.ARImpExp.Messages.MessageServer;

namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// This class implements the functions of the ARImpExp export
    /// </summary>
    public sealed class Export
    {
        #region Fields

        /// <summary>
        /// Holds the caller's thread culture, captured just before the switch to en-US, so it can
        /// be put back after the internal run returns.
        /// </summary>
        private CultureInfo cultureInfoCurrent;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Export"/> class.
        /// </summary>
        public Export()
        {
            // Boot order matters: Options.Boot must come before DefaultValueServer.Boot and
            // DDServer.Boot, since both take Options.GetOptions(). Diagnostic.Boot only creates
            // the instance with no listener, so Trace calls write nothing until a RunExport
            // attaches a trace listener.
            MessageServer.Boot();
            // Init Diagnostic only static
            Diagnostic.Boot();

            // initialize the data
            Options.Boot();
            // Receives the options singleton booted just above, which is where the export later
            // reads DumpTraceFile and the trace file path.
            DefaultValueServer.Boot(Options.GetOptions());
            ARServer.Boot();
            DDServer.Boot(Options.GetOptions());
        }

        #region Properties

        /// <summary>
        /// Gets the export options configurable by the client.
        /// </summary>
        public IExportOptions ExportOptions => Options.GetOptions();

        #endregion

        #region Internal Properties

        /// <summary>
        /// Resolves the options singleton on every access instead of caching it, so after Shutdown
        /// and a new boot it returns whatever GetOptions gives back at that time.
        /// </summary>
        private Options Options => Options.GetOptions();

        /// <summary>
        /// Like Options, a pass-through to the current ARServer singleton; it holds the AUTOSAR
        /// model that is created, transformed into and written.
        /// </summary>
        private ARServer AutosarObjectModel => ARServer.GetServer();

        /// <summary>
        /// Pass-through to the current DDServer singleton, which supplies the data dictionary
        /// connection, its Pool and its root Dictionary.
        /// </summary>
        private DDServer DataDictionaryObjectModel => DDServer.GetServer();

        #endregion

        #region Public Methods

        /// <summary>
        /// Shutdown is used do unload the instance on the server
        /// </summary>
        public void Shutdown()
        {
            // Teardown runs in a fixed order: the messages are flushed while MessageServer is
            // still booted, and only then is it shut down.
            try
            {
                // deinitialize the server
                DDServer.Shutdown();
                // DDServer is shut down before ARServer, and both before the message flush, so
                // messages they submit while shutting down are included in the flush.
                ARServer.Shutdown();
                Options.Shutdown();

                // inform the client about tasks done
                MessageServer.Service.Flush("Export");
                // DefaultValueServer is shut down only after the flush; since it is booted with
                // the options, it goes after Options as well.
                DefaultValueServer.Shutdown();
                MessageServer.Shutdown();

                // reset diagnostic stuff
                Diagnostic.Shutdown();
            }
            catch (Exception exc)
            {
                // An exception from any teardown step is caught here and not rethrown; the steps
                // after the failing one are skipped for that call.
                exc.ToString();
            }
        }

        /// <summary>
        /// This method runs the export process
        /// </summary>
        /// <param name="fileName"> The name of the output file.</param>
        /// <param name="objectsToExport"> The subsystems to be exported.</param>
        /// <param name="errorMsg">If this argument is null, then this means no errors during the export.
        /// Else the string contains the error message.</param>
        /// <returns>Indicates if the export was successful.</returns>
        public bool RunExport(string fileName, string[] objectsToExport, out string errorMsg)
        {
            // Starts true so that a passed licence check leaves the export path open; every later
            // step overwrites it.
            var state = true;
            errorMsg = string.Empty;

            // The licence object is disposed right after the check; when the check fails the
            // export is skipped, the licence message goes to the host, and the method returns false
            // with an empty errorMsg.
            using (var clientLock = new License())
            {
                // The License object is scoped to this using block, so it is disposed as soon as
                // the result is known, before any export work starts.
                state = clientLock.CheckLicense();
                if (!state)
                {
                    new LicenseErrorMessage().Submit();
                }
            }

            // With a failed licence the method returns false, but errorMsg stays empty; the
            // licence error reaches the caller only through the submitted message.
            if (state)
            {
                try
                {
                    // to ensure a correct export on different European installations,
                    // the use of the culture info 'en-US' is enforced
                    cultureInfoCurrent = Thread.CurrentThread.CurrentCulture;
                    // en-US fixes number and date formatting during the run, for example a decimal
                    // point in 1.5 where a German culture would write 1,5.
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

                    // A trace file is created only when both DebugMode and DumpTraceFile are set;
                    // all three branches run the same export and differ only in whether a listener
                    // is attached.
                    if (Options.DebugMode)
                    {
                        // The using declaration disposes the listener when this block ends, which
                        // writes the footer with elapsed time and closes the file. Diagnostic
                        // still holds the disposed listener afterwards, but its WriteLine returns
                        // early once the writer is null, so later traces are silently dropped.
                        if (DefaultValueServer.GetServer().DumpTraceFile)
                        {
                            // create new tracefile
                            using var traceListener = Diagnostic.Service.TraceListener =
                                                          new Diagnostic.ImpExpTraceListener();
                            state = RunExportObjectsInternal(fileName, objectsToExport);
                        }
                        else
                        {
                            state = RunExportObjectsInternal(fileName, objectsToExport);
                        }
                    }
                    else
                    {
                        state = RunExportObjectsInternal(fileName, objectsToExport);
                    }
                    // The saved culture is restored only on this normal path, after the internal
                    // run has returned.
                    if (cultureInfoCurrent != null)
                    {
                        Thread.CurrentThread.CurrentCulture = cultureInfoCurrent;
                    }
                }
                catch (Exception exc)
                {
                    // Any exception escaping the internal run ends here: its message is returned
                    // through errorMsg, it is written to System.Diagnostics.Trace (not to the
                    // ImpExp trace file), and the result is false.
                    errorMsg = exc.Message;
                    Trace.WriteLine(exc);
                    state = false;
                }
            }

            // True only when the licence passed and the internal run reported success.
            return state;
        }

        /// <summary>
        /// Checks for Adaptive Autosar support.
        /// </summary>
        /// <returns>
        /// <c>true</c>, if Adaptive Autosar is supported; otherwise, <c>false</c>
        /// </returns>
        public bool CheckAdaptiveAutosarExport()
        {
            // The connection is made here explicitly, so this check can be called without a
            // preceding RunExport.
            DDServer.GetServer().ConnectToDataDictionary();
            // A single component whose type resolves to ImplementationSOASwc is enough for a true
            // result; components of any other type are skipped.
            foreach (SoftwareComponent swc in new DDTreeTraversator<SoftwareComponent>(DDServer.GetServer().Dictionary))
            {
                var componentType = ComponentTypeEnum.Unknown;
                // componentType starts as Unknown and is filled through the ref argument, so a
                // component whose type cannot be read stays Unknown and does not count.
                swc.GetComponentType(ref componentType);

                if (componentType == ComponentTypeEnum.ImplementationSOASwc)
                {
                    return true;
                }
            }

            // The loop body returns at once, so this acts as an existence test: any
            // ServiceInterface in the dictionary makes the result true.
            foreach (var serviceInterface in
                     new DDTreeTraversator<ServiceInterface>(DDServer.GetServer().Dictionary))
            {
                return true;
            }

            // Same existence test for persistency key-value database interfaces.
            foreach (var persistencyDatabaseInterface
                     in new DDTreeTraversator<PersistencyKeyValueDatabaseInterface>(DDServer.GetServer().Dictionary))
            {
                return true;
            }

            // Same existence test for diagnostic data identifier interfaces.
            foreach (var diagnosticDataIdentifierInterface
                     in new DDTreeTraversator<DiagnosticDataIdentifierInterface>(DDServer.GetServer().Dictionary))
            {
                return true;
            }

            // Same existence test for diagnostic routine interfaces.
            foreach (var diagnosticRoutineInterface
                     in new DDTreeTraversator<DiagnosticRoutineInterface>(DDServer.GetServer().Dictionary))
            {
                return true;
            }

            // Reached only when there is no SOA implementation component and none of the four
            // interface kinds exists anywhere in the dictionary.
            return false;
        }

        /// <summary>
        /// Gets the adaptive autosar platform.
        /// </summary>
        /// <returns></returns>
        internal AutosarPlatformEnum GetAdaptiveAutosarPlatform()
        {
            // Requires an earlier ConnectToDataDictionary call; without a Pool the platform is
            // reported as Invalid rather than throwing.
            Pool pool = DDServer.GetServer().Pool;
            if (pool == null)
            {
                return AutosarPlatformEnum.Invalid;
            }

            return pool.GetAutosarPlatform();
        }

        /// <summary>
        /// This method runs the export process
        /// </summary>
        /// <param name="fileName"> The name of the output file.</param>
        /// <param name="objectsToExport"> The subsystems to be exported.</param>
        /// <returns>Indicates if the export was successful.</returns>
        internal bool RunExportObjectsInternal(string fileName, string[] objectsToExport)
        {
            // Export of data dictionary object paths, used by the two-argument RunExport; unlike
            // RunExportInternal it works on DD paths rather than subsystems.
            var state = true;

            // A null array is allowed and adds nothing, so the export then runs only on paths
            // already in DDObjectsToExport.
            if (objectsToExport != null)
            {
                foreach (var subsystem in objectsToExport)
                {
                    // Paths go into the collection held by the options singleton, not into a local
                    // list, and the transformation loop later reads them back from there.
                    Options.DDObjectsToExport.Add(subsystem);
                }
            }

            // Options.File is the value later passed to CreateNewAutosarFile, so it must be set
            // before that step.
            Options.File = fileName;

            // validate options
            state = Options.ValidateExportOptions();

            // create model & ensure schema consistency
            if (state)
            {
                // Both the target file and the schema version come from the options, so the model
                // is created for the configured AUTOSAR version.
                state = AutosarObjectModel.CreateNewAutosarFile(Options.File, Options.AutosarVersionString);
            }

            // connect to data dictionary
            if (state)
            {
                // The connection must exist before GetAdaptiveAutosarPlatform, which reads the
                // Pool of this connection.
                state = DataDictionaryObjectModel.ConnectToDataDictionary();
            }

            // ValidateAdaptiveAutosarPlatformForExport
            if (state)
            {
                // Adaptive and Classic set the IsExportAdaptive flag that the version check below
                // reads; Invalid stops the export. A value not listed here leaves the flag
                // unchanged.
                switch (GetAdaptiveAutosarPlatform())
                {
                    case AutosarPlatformEnum.AdaptiveAutosar:
                    {
                        Options.GetOptions().IsExportAdaptive = true;
                        break;
                    }
                    case AutosarPlatformEnum.Classic:
                    {
                        Options.GetOptions().IsExportAdaptive = false;
                        break;
                    }
                    case AutosarPlatformEnum.Invalid:
                    {
                        // ec starts at no-error and is written through ref by GetAutosar;
                        // GetConfig is tried only if that call reported no error.
                        ushort ec = (ushort)ErrorcodesEnum.ErcNoError;
                        DDObject ddErrorObject = null;
                        if (DataDictionaryObjectModel.Pool != null)
                        {
                            Autosar actautosar = DataDictionaryObjectModel.Pool.GetAutosar(ref ec);
                            if (ec == (ushort)ErrorcodesEnum.ErcNoError)
                            {
                                ddErrorObject = actautosar.GetConfig(ref ec);
                            }
                        }
                        // Falls back to the dictionary root, so the platform message always has an
                        // object to point at, even without a Pool or an AUTOSAR config.
                        if (ddErrorObject == null)
                        {
                            ddErrorObject = DataDictionaryObjectModel.Dictionary;
                        }
                        new ExportAutosarPlatformInvalidMessage(ddErrorObject).Submit();
                        state = false;
                        break;
                    }
                }
            }

            if (state && Options.GetOptions().IsExportAdaptive)
            {
                // Dots and dashes are removed to compare versions as integers: "19-03" becomes
                // 1903, below 2011, so the error is submitted, while "20-11" gives 2011 and
                // passes. A string that does not parse as an integer skips the check entirely.
                string adaptiveAutosarVersionToTest = Options.GetOptions().AutosarVersionString
                                                             .Replace(".", "")
                                                             .Replace("-", "");
                if (int.TryParse(adaptiveAutosarVersionToTest, out int numberVersion) && numberVersion < 2011)
                {
                    new ExportUnsupportedAdaptiveAutosarVersionErrorMessage("20-11").Submit();
                    state = false;
                }
            }

            // run transformation
            if (state)
            {
                // The transformation is chosen by version string; if the factory returns null, no
                // transformation runs and state stays true, so the file is still written.
                IExportTransformation transformation
                    = TransformationFactory.CreateExportTransformation(Options.AutosarVersionString);
                if (transformation != null)
                {
                    try
                    {
                        // Becomes true once any object ends its iteration with state true,
                        // whatever happens to the others.
                        var bSubsystemFound = false;

                        foreach (string dataDictionaryPath in Options.DDObjectsToExport)
                        {
                            // ConnectToDDObject returns an error code; only no-error lets the
                            // object be transformed, otherwise a warning is given and state is set
                            // to false for this object.
                            var ddObject = new DDObject();
                            if (ddObject.ConnectToDDObject(dataDictionaryPath) == (ushort)ErrorcodesEnum.ErcNoError)
                            {
                                // Validates the object together with its children.
                                var validationInfo = new ValidationInfo
                                                         {
                                                             m_ValidateLevel
                                                                 = ValidationLevelEnum
                                                                     .ValidationLevelMyselfAndChildren
                                                         };
                                // A failed validation only submits a warning; the object is still
                                // transformed.
                                if (!ddObject.ValidateTree(validationInfo))
                                {
                                    new ExportDdPathContainsInvalidObjectsWarningMessage(
                                        ddObject,
                                        dataDictionaryPath).Submit();
                                }

                                // Only the four group kinds have a transformation; each gets
                                // wrapped in its typed class built from the same handle and is
                                // transformed into the model root.
                                ObjectKindEnum objectKind = ddObject.ObjectKind;
                                switch (objectKind)
                                {
                                    case ObjectKindEnum.DatatypeGroupKind:
                                        var actTypeGroup = new TypedefGroup(ddObject.Handle);
                                        state = transformation.RunExportTransformation(
                                            AutosarObjectModel.RootElement,
                                            actTypeGroup);
                                        break;
                                    case ObjectKindEnum.ApplicationTypeGroupKind:
                                        var actApplTypeGroup = new ApplicationDataTypeGroup(ddObject.Handle);
                                        state = transformation.RunExportTransformation(
                                            AutosarObjectModel.RootElement,
                                            actApplTypeGroup);
                                        break;
                                    case ObjectKindEnum.ScalingGroupKind:
                                        var actScalingGroup = new ScalingGroup(ddObject.Handle);
                                        state = transformation.RunExportTransformation(
                                            AutosarObjectModel.RootElement,
                                            actScalingGroup);
                                        break;
                                    case ObjectKindEnum.InterfaceGroupKind:
                                        var actInterfaceGroup = new InterfaceGroup(ddObject.Handle);
                                        state = transformation.RunExportTransformation(
                                            AutosarObjectModel.RootElement,
                                            actInterfaceGroup);
                                        break;
                                    // Any other object kind sets state to false with an error
                                    // naming the kind, and the loop goes on with the next path.
                                    default:
                                        state = false;
                                        new ExportObjectKindUnsupportedErrorMessage(
                                            ddObject,
                                            DdCSimpleTypes.ObjectKindEnumToString(objectKind)).Submit();
                                        break;
                                }
                            }
                            else
                            {
                                state = false;
                                new ExportObjectInvalidWarningMessage(dataDictionaryPath).Submit();
                            }

                            // Every branch above assigns state, so here it reflects only the
                            // current path.
                            if (state)
                            {
                                bSubsystemFound = true;
                            }
                        }
                        // At least one successful path makes the whole run succeed. For paths A, B
                        // and C where only B fails, state after the loop is true from C, and it
                        // would also be forced to true if only C had failed.
                        if (bSubsystemFound)
                        {
                            state = true;
                        }
                        else
                        {
                            // When no path succeeded, state keeps the last path's false value and
                            // the abort message is submitted.
                            new TransformationAbortedErrorMessage("export").Submit();
                        }
                    }
                    catch (AutosarShortnameInvalidException)
                    {
                        state = false;
                        // The shortname error uses ActualProcessingObject, the object the
                        // transformation was on when it threw. The try wraps the whole loop, so
                        // any exception stops the remaining paths as well.
                        new ExportShortnameInvalidErrorMessage(
                            transformation.ActualProcessingObject,
                            transformation.ActualProcessingObject.Name).Submit();
                        new TransformationAbortedErrorMessage("export").Submit();
                    }
                    catch (ARImpExpException)
                    {
                        // ARImpExpException needs no extra trace here; only the abort message is
                        // submitted.
                        state = false;
                        new TransformationAbortedErrorMessage("export").Submit();
                    }
                    catch (Exception exc)
                    {
                        state = false;
                        // Unexpected exceptions are written with stack trace to the ImpExp trace
                        // file, when a listener is attached, and reported with code IE016.
                        Diagnostic.Service.Trace(exc);
                        new InternalErrorOccuredErrorMessage("IE016", exc.Message).Submit();
                    }
                }
            }

            // write autosar file
            if (state)
            {
                // A fresh list is handed to WriteAutosarFiles; unlike RunExportInternal, this path
                // does not register the written files in the catalog.
                var ecucValues = new List<string>();
                state = AutosarObjectModel.WriteAutosarFiles(ecucValues, Options.AutosarVersionString);
            }

            return state;
        }

        /// <summary>
        /// This method runs the export process
        /// </summary>
        /// <param name="fileName">The name of the output file.</param>
        /// <param name="subsystems">The subsystems to be exported.</param>
        /// <param name="buildObjectToExport">The build object to use, if any.</param>
        /// <param name="errorMsg">If this argument is null, then this means no errors during the export.
        /// Else the string contains the error message.</param>
        /// <returns>Indicates if the export was successful.</returns>
        public bool RunExport(string fileName, string[] subsystems, string buildObjectToExport, out string errorMsg)
        {
            // Differs from the other RunExport only in the optional build object and in running
            // RunExportInternal over subsystems.
            errorMsg = string.Empty;
            var state = true;

            using (var clientLock = new License())
            {
                state = clientLock.CheckLicense();
                if (!state)
                {
                    new LicenseErrorMessage().Submit();
                }
            }

            if (state)
            {
                // Set additional options from old menu structure
                if (!String.IsNullOrEmpty(buildObjectToExport))
                {
                    // An empty or null build object leaves any value already in the options
                    // untouched.
                    Options.BuildObject = buildObjectToExport;
                }

                try
                {
                    // to ensure a correct export on different European installations,
                    // the use of the culture info 'en-US' is enforced
                    cultureInfoCurrent = Thread.CurrentThread.CurrentCulture;
                    Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

                    if (Options.DebugMode)
                    {
                        if (DefaultValueServer.GetServer().DumpTraceFile)
                        {
                            // create new tracefile
                            using var traceListener = Diagnostic.Service.TraceListener =
                                                          new Diagnostic.ImpExpTraceListener();
                            // Same listener lifetime as in the other RunExport: the trace file is
                            // closed when this block ends.
                            state = RunExportInternal(fileName, subsystems);
                        }
                        else
                        {
                            state = RunExportInternal(fileName, subsystems);
                        }
                    }
                    else
                    {
                        state = RunExportInternal(fileName, subsystems);
                    }
                    // As above, the culture is restored only after a normal return from the
                    // internal run.
                    if (cultureInfoCurrent != null)
                    {
                        Thread.CurrentThread.CurrentCulture = cultureInfoCurrent;
                    }
                }
                catch (Exception exc)
                {
                    // Exceptions from RunExportInternal, including those raised while formatting
                    // its first trace line, end here with false and their message in errorMsg.
                    errorMsg = exc.Message;
                    Trace.WriteLine(exc);
                    state = false;
                }
            }

            return state;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// This method runs the export process
        /// </summary>
        /// <param name="fileName">The name of the output file.</param>
        /// <param name="subsystems">The subsystems to be exported.</param>
        /// <returns>True upon success; otherwise, false.</returns>
        internal bool RunExportInternal(string fileName, string[] subsystems)
        {
            // Export of subsystems: options, file, connection, platform check, per-subsystem
            // transformation, writing, then catalog registration.
            var status = true;

            // subsystems must not be null: string.Join throws ArgumentNullException for a null
            // array, and RunExport turns that into a false result.
            Diagnostic.Service.Trace($"Exporting subsystem {string.Join(", ", subsystems)} to {fileName}");

            Options.File = fileName;

            foreach (string subsystem in subsystems)
            {
                // Names are added to the options collection; the transformation loop below runs
                // over Options.SubsystemObjects instead of this array.
                Options.Subsystems.Add(subsystem);
            }

            Diagnostic.Service.Trace("Validating export options");
            // validate options
            status = Options.ValidateExportOptions();

            // create autosar file and ensure schema correctness
            if (status)
            {
                // Same order as in RunExportObjectsInternal: the model is created, then the
                // dictionary is connected, then the platform is read.
                Diagnostic.Service.Trace($"Creating new autosar file {Options.File}");
                status = AutosarObjectModel.CreateNewAutosarFile(Options.File, Options.AutosarVersionString);
            }

            // connect to data dictionary
            if (status)
            {
                Diagnostic.Service.Trace("Connecting to DataDictionary");
                status = DataDictionaryObjectModel.ConnectToDataDictionary();
            }

            // ValidateAdaptiveAutosarPlatformForExport
            if (status)
            {
                // Same platform rules as in RunExportObjectsInternal: Adaptive or Classic sets the
                // flag, Invalid reports against the AUTOSAR config or the dictionary root and
                // stops.
                switch (GetAdaptiveAutosarPlatform())
                {
                    case AutosarPlatformEnum.AdaptiveAutosar:
                    {
                        Options.GetOptions().IsExportAdaptive = true;
                        break;
                    }
                    case AutosarPlatformEnum.Classic:
                    {
                        Options.GetOptions().IsExportAdaptive = false;
                        break;
                    }
                    case AutosarPlatformEnum.Invalid:
                    {
                        ushort ec = (ushort)ErrorcodesEnum.ErcNoError;
                        DDObject ddErrorObject = null;
                        if (DataDictionaryObjectModel.Pool != null)
                        {
                            Autosar actautosar = DataDictionaryObjectModel.Pool.GetAutosar(ref ec);
                            if (ec == (ushort)ErrorcodesEnum.ErcNoError)
                            {
                                ddErrorObject = actautosar.GetConfig(ref ec);
                            }
                        }
                        if (ddErrorObject == null)
                        {
                            ddErrorObject = DataDictionaryObjectModel.Dictionary;
                        }

                        new ExportAutosarPlatformInvalidMessage(ddErrorObject).Submit();
                        status = false;
                        break;
                    }
                }
            }

            if ((status == true)
                && Options.GetOptions().IsExportAdaptive)
            {
                // Same integer version test: with dots and dashes removed, an adaptive version
                // below 2011 is refused, and a string that does not parse skips the test.
                string adaptiveAutosarVersionToTest = Options.GetOptions().AutosarVersionString
                                                             .Replace(".", "")
                                                             .Replace("-", "");
                if (int.TryParse(adaptiveAutosarVersionToTest, out int numberVersion) && numberVersion < 2011)
                {
                    new ExportUnsupportedAdaptiveAutosarVersionErrorMessage("20-11").Submit();
                    status = false;
                }
            }

            if (status)
            {
                // Stays null when the factory returns no transformation, and is passed on as null
                // to the catalog registration.
                IEnumerable<uint> usedSoftwareComponents = null;
                var ecucValues = new List<string>();

                Diagnostic.Service.Trace("Creating ExportTransformation");
                IExportTransformation transformation =
                    TransformationFactory.CreateExportTransformation(Options.AutosarVersionString);
                if (transformation != null)
                {
                    // Called once on the catalog server before any subsystem is transformed.
                    ARServer.GetServer().CatalogServer.FindInnerSubsystems();

                    foreach (KeyValuePair<string, Subsystem> subsystem in Options.SubsystemObjects)
                    {
                        Diagnostic.Service.Trace($"Starting export subsystem '{subsystem.Key}'");

                        // The try is per subsystem, so a failure does not stop the loop. status is
                        // overwritten each time: if A fails and B then succeeds, status ends true
                        // and the files are written.
                        try
                        {
                            status =
                                transformation.RunExportTransformation(AutosarObjectModel.RootElement, subsystem.Value);
                        }
                        catch (AutosarShortnameInvalidException)
                        {
                            status = false;
                            new ExportShortnameInvalidErrorMessage(
                                transformation.ActualProcessingObject,
                                transformation.ActualProcessingObject.Name)
                                .Submit();
                            new TransformationAbortedErrorMessage("export").Submit();
                        }
                        catch (ARImpExpException)
                        {
                            status = false;
                            new TransformationAbortedErrorMessage("export").Submit();
                        }
                        catch (Exception exc)
                        {
                            status = false;
                            Diagnostic.Service.Trace(exc);
                            // Unexpected exceptions here are reported with code IE017, which tells
                            // them apart from IE016 in the DD path export.
                            new InternalErrorOccuredErrorMessage("IE017", exc.Message).Submit();
                        }

                        Diagnostic.Service.Trace($"End export of subsystem '{subsystem.Key}'");
                    }

                    // store software components of current exported subsystem
                    usedSoftwareComponents = transformation.GetDemandedSoftwareComponents();
                }

                if (status)
                {
                    // The ecucValues list passed to the writer is the same instance later given to
                    // the catalog.
                    status = AutosarObjectModel.WriteAutosarFiles(ecucValues, Options.AutosarVersionString);
                }

                // The catalog is updated only after the files were written successfully.
                if (status)
                {
                    // update catalog
                    AutosarObjectModel.CatalogServer.RegisterAutosarFiles(ecucValues, usedSoftwareComponents);
                }
            }

            // Reflects the last step that ran: the option, file, connection or platform check, the
            // last subsystem's transformation, or the write.
            return status;
        }

        #endregion
    }
}
