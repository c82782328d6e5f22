using System;

namespace torneTec.TargetLink.ARImpExp.Catalogs
{
    /// <summary>
    /// Singleton class for managing the handling of the TargetLink catalogs of
    /// created software components for an TargetLink standalone Implementation export.
    /// </summary>
    public static class ExternalCatalogServer
    {
        #region Singleton, boot, shutdown, export and catalog service
        /// <summary>
        /// The singleton instanz.
        /// </summary>
        static CatalogServer localCatalogServer = null;

        /// <summary>
        /// boot called after license check!
        /// </summary>
        public static void Boot()
        {
            // Singletons!
            localCatalogServer = new CatalogServer();
            // Options must be booted before DefaultValueServer and DDServer, because both of them
            // are given the options instance.
            Diagnostic.Boot();
            Options.Boot();
            DefaultValueServer.Boot(Options.GetOptions());
            DDServer.Boot(Options.GetOptions());
        }

        /// <summary>
        /// Interface to the impl. exporter options.
        /// </summary>
        public static IExportOptions ExportOptions
        {
            get { return Options.GetOptions(); }
        }

        /// <summary>
        /// Interface to the catalog services.
        /// </summary>
        public static ICatalogServer Service
        {
            // This is null before Boot and after Shutdown.
            get { return localCatalogServer; }
        }

        /// <summary>
        /// Shutdown of all singletons for standalone impl. export calls
        /// </summary>
        public static void Shutdown()
        {
            // Shutdown runs in the opposite order to Boot. The first exception stops the remaining
            // shutdowns and is swallowed.
            try
            {
                //Catalog Server
                localCatalogServer.Clear();
                // Clearing the server before dropping the reference empties the list even if other
                // code still holds that server.
                localCatalogServer = null;
                
                DDServer.Shutdown();
                Options.Shutdown();

                DefaultValueServer.Shutdown();
                Diagnostic.Shutdown();
            }
            catch (Exception ex)
            {
                // The exception text is computed and then thrown away, so failures during shutdown
                // are not reported.
                ex.ToString();
            }
        }
        #endregion
    }
}
