using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;
using AR = torneTec.DomainClasses.Autosar.V403;
using torneTec.TargetLink.ARImpExp.Exceptions;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation;

namespace torneTec.TargetLink.ARImpExp
{
    /// <summary>
    /// This class implements the functions of the ARImpExp import
    /// </summary>
    public sealed class Import
    {
        #region Fields

        /// <summary>
        /// Holds the caller's culture so it can be put back after the import has run under en-US.
        /// </summary>
        private CultureInfo cultureInfoCurrent;

        /// <summary>
        /// The names of the software components of the last import.
        /// </summary>
        private List<string> importedSoftwareComponents = new List<string>();

        /// <summary>
        /// The places in the message queue of the messages the adaptive check queued while it read
        /// the files; an import that reads the files again queues them anew.
        /// </summary>
        private (int From, int To) adaptiveCheckMessages;

        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="Import"/> class.
        /// </summary>
        public Import()
        {
            // Options must be booted before DefaultValueServer and DDServer, which are given the
            // options instance.
            MessageServer.Boot();
            Diagnostic.Boot();

            Options.Boot();
            DefaultValueServer.Boot(Options.GetOptions());
            ARServer.Boot();
            DDServer.Boot(Options.GetOptions());
        }

        #region Properties

        /// <summary>
        /// Gets the import options configurable by the client.
        /// </summary>
        public IImportOptions ImportOptions => Options.GetOptions();

        #endregion

        #region Internal Properties

        private Options Options => Options.GetOptions();

        private ARServer AutosarObjectModel => ARServer.GetServer();

        private DDServer DataDictionaryObjectModel => DDServer.GetServer();

        #endregion

        #region Public Methods

        /// <summary>
        /// Shutdown hands the collected messages to the client and unloads the servers.
        /// </summary>
        public void Shutdown()
        {
            try
            {
                DDServer.Shutdown();
                ARServer.Shutdown();
                Options.Shutdown();

                // The messages are flushed while DefaultValueServer, which names the messages to
                // leave out, and the message service still exist.
                MessageServer.Service.Flush("Import");
                DefaultValueServer.Shutdown();
                MessageServer.Shutdown();

                Diagnostic.Shutdown();
            }
            catch (Exception exc)
            {
                Trace.WriteLine(exc);
            }
        }

        /// <summary>
        /// This method runs the import of one AUTOSAR file into the Data Dictionary.
        /// </summary>
        /// <param name="autosarFile">The AUTOSAR file to import.</param>
        /// <param name="errorMsg">Empty if no exception stopped the import; otherwise its message.</param>
        /// <returns>Indicates if the import was successful.</returns>
        public bool RunImport(string autosarFile, out string errorMsg)
        {
            return this.RunImport(new[] { autosarFile }, out errorMsg);
        }

        /// <summary>
        /// This method runs the import of several AUTOSAR files into the Data Dictionary. The
        /// files are read into one model first, then the model is transformed.
        /// </summary>
        /// <param name="autosarFiles">The AUTOSAR files to import.</param>
        /// <param name="errorMsg">Empty if no exception stopped the import; otherwise its message.</param>
        /// <returns>Indicates if the import was successful.</returns>
        public bool RunImport(string[] autosarFiles, out string errorMsg)
        {
            var state = true;
            errorMsg = string.Empty;

            // to ensure a correct import on different European installations,
            // the use of the culture info 'en-US' is enforced
            cultureInfoCurrent = Thread.CurrentThread.CurrentCulture;
            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.CreateSpecificCulture("en-US");

                // The DD defaults are read anew where the run starts, once the options are set, so
                // debug mode reaches them and a defaults folder created since InitFacade is read.
                DefaultValueServer.Shutdown();
                DefaultValueServer.Boot(Options);

                // The trace file is written only when both debug mode and DumpTraceFile are set.
                if (Options.DebugMode && DefaultValueServer.GetServer().DumpTraceFile)
                {
                    using var traceListener = Diagnostic.Service.TraceListener = new Diagnostic.ImpExpTraceListener();
                    state = RunImportInternal(autosarFiles);
                }
                else
                {
                    state = RunImportInternal(autosarFiles);
                }
            }
            catch (Exception exc)
            {
                errorMsg = exc.Message;
                Trace.WriteLine(exc);
                state = false;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = cultureInfoCurrent;
            }

            return state;
        }

        /// <summary>
        /// Gets the names of the software components of the last import.
        /// </summary>
        /// <returns>The software component names; empty before the first import.</returns>
        public IEnumerable<string> GetImportedSWCList()
        {
            return importedSoftwareComponents;
        }

        /// <summary>
        /// Checks whether an AUTOSAR file holds adaptive platform elements.
        /// </summary>
        /// <param name="autosarFile">The AUTOSAR file to check.</param>
        /// <returns><c>true</c>, if the file holds adaptive platform elements; otherwise, <c>false</c>.</returns>
        public bool CheckAdaptiveAutosarImport(string autosarFile)
        {
            return this.CheckAdaptiveAutosarImport(new[] { autosarFile });
        }

        /// <summary>
        /// Checks whether AUTOSAR files hold adaptive platform elements. The result is kept in the
        /// options, so the import that follows runs as adaptive or classic import.
        /// </summary>
        /// <param name="autosarFiles">The AUTOSAR files to check.</param>
        /// <returns><c>true</c>, if any file holds adaptive platform elements; otherwise, <c>false</c>.</returns>
        public bool CheckAdaptiveAutosarImport(string[] autosarFiles)
        {
            var isAdaptive = false;

            // The files are read into a fresh AUTOSAR server, which is dropped afterwards, so the
            // import that follows does not merge the same files a second time.
            ARServer.Shutdown();
            ARServer.Boot();
            int queued = MessageServer.Service.Count;
            // A missing file is not read here; the import reports it.
            if (Array.TrueForAll(autosarFiles, File.Exists) && AutosarObjectModel.SearchForAdaptiveElementsInFiles(autosarFiles))
            {
                AR.IAutosar autosar = AutosarObjectModel.RootElement as AR.IAutosar;
                isAdaptive = autosar != null && ContainsAdaptiveElements(autosar.ArPackages);
            }
            adaptiveCheckMessages = (queued, MessageServer.Service.Count);
            ARServer.Shutdown();
            ARServer.Boot();

            Options.IsImportAdaptive = isAdaptive;
            return isAdaptive;
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Reads the AUTOSAR files, connects to the Data Dictionary and transforms the AUTOSAR
        /// model into it.
        /// </summary>
        /// <param name="autosarFiles">The AUTOSAR files to import.</param>
        /// <returns>True upon success; otherwise, false.</returns>
        private bool RunImportInternal(string[] autosarFiles)
        {
            var status = true;
            importedSoftwareComponents = new List<string>();

            Diagnostic.Service.Trace($"Importing {string.Join(", ", autosarFiles)}");

            foreach (string autosarFile in autosarFiles)
            {
                if (!File.Exists(autosarFile))
                {
                    new FileNotFoundErrorMessage(autosarFile).Submit();
                    status = false;
                }
            }

            // read the files into a fresh AUTOSAR model
            if (status)
            {
                ARServer.Shutdown();
                ARServer.Boot();
                MessageServer.Service.Remove(adaptiveCheckMessages.From, adaptiveCheckMessages.To);
                adaptiveCheckMessages = default;
                status = AutosarObjectModel.ReadAutosarFiles(autosarFiles);
            }

            // connect to data dictionary
            if (status)
            {
                Diagnostic.Service.Trace("Connecting to DataDictionary");
                status = DataDictionaryObjectModel.ConnectToDataDictionary(true);
            }

            // run transformation
            if (status)
            {
                Diagnostic.Service.Trace("Creating ImportTransformation");
                IImportTransformation transformation =
                    TransformationFactory.CreateImportTransformation(Options.AutosarVersionString);
                if (transformation == null)
                {
                    return false;
                }

                try
                {
                    status = transformation.RunImportTransformation(
                        AutosarObjectModel.RootElement,
                        DataDictionaryObjectModel.Dictionary);
                    importedSoftwareComponents = transformation.GetSoftwareComponentsList();
                    if (!status)
                    {
                        new TransformationAbortedErrorMessage("import").Submit();
                    }
                }
                catch (ARImpExpException)
                {
                    status = false;
                    new TransformationAbortedErrorMessage("import").Submit();
                }
                catch (Exception exc)
                {
                    status = false;
                    Diagnostic.Service.Trace(exc);
                    new InternalErrorOccuredErrorMessage(transformation.ActualProcessingObject, "IE018", exc.Message).Submit();
                }
            }

            return status;
        }

        /// <summary>
        /// Looks through the packages and all their sub packages for an element that exists only
        /// on the adaptive platform: an adaptive application component, a service interface, a
        /// persistency interface or a diagnostic data identifier or routine interface.
        /// </summary>
        private static bool ContainsAdaptiveElements(AR.IArPackageCollection packages)
        {
            foreach (AR.IArPackage package in packages)
            {
                foreach (AR.IArPackage_Element element in package.Elements)
                {
                    if (element is AR.IAdaptiveApplicationSwComponentType
                        || element is AR.IServiceInterface
                        || element is AR.IPersistencyKeyValueStorageInterface
                        || element is AR.IDiagnosticDataIdentifierInterface
                        || element is AR.IDiagnosticRoutineInterface)
                    {
                        return true;
                    }
                }

                if (ContainsAdaptiveElements(package.ArPackages))
                {
                    return true;
                }
            }

            return false;
        }

        #endregion
    }
}
