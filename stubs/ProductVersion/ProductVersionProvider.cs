// Stand-in for the host tool's product version provider: it answers the product version from its
// own setting, the environment variable ARIMPEXP_PRODUCT_VERSION (default "1.0").
using System;

namespace torneTec.TargetLink.ProductVersionProviderNet
{
    /// <summary>
    /// Gives the version of the host product, as written into exported files.
    /// </summary>
    public class ProductVersionProvider
    {
        /// <summary>
        /// The environment variable with the version.
        /// </summary>
        private const string VersionVariable = "ARIMPEXP_PRODUCT_VERSION";

        private string version;
        private string lastErrorMessage = string.Empty;

        /// <summary>
        /// Reads the version setting; false (with an error message) if the variable is set but
        /// blank.
        /// </summary>
        public bool Init()
        {
            string setting = Environment.GetEnvironmentVariable(VersionVariable);
            if (setting != null && setting.Trim().Length == 0)
            {
                this.lastErrorMessage = "The product version setting " + VersionVariable + " is empty.";
                return false;
            }

            this.version = setting == null ? "1.0" : setting.Trim();
            this.lastErrorMessage = string.Empty;
            return true;
        }

        /// <summary>
        /// The message of the last failed call.
        /// </summary>
        public string GetLastErrorMessage()
        {
            return this.lastErrorMessage;
        }

        /// <summary>
        /// The version string of the product (the one version the setting gives); empty before
        /// a successful Init.
        /// </summary>
        public string GetVersionString(string product)
        {
            return this.version ?? string.Empty;
        }
    }
}
