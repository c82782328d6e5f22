using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace torneTec.TargetLink.ARImpExpCore
{
    /// <summary>
    /// Resolves the assemblies of the module that the runtime cannot find by itself from the
    /// folders the host names in InitFacade, and records every assembly it could not find or
    /// load.
    /// </summary>
    internal sealed class LocalAssemblyLoader
    {
        /// <summary>
        /// The folders searched, in the order the host passes them.
        /// </summary>
        private readonly string[] searchFolders;

        /// <summary>
        /// Collects one line per assembly that could not be found or loaded.
        /// </summary>
        private readonly StringBuilder errorMessages = new StringBuilder();

        /// <summary>
        /// Initializes a new instance of the <see cref="LocalAssemblyLoader"/> class and registers
        /// it for the assembly resolution of the current application domain.
        /// </summary>
        /// <param name="pathDsddBin">The folder of torneTec.DomainClasses.Autosar.Foundation.dll.</param>
        /// <param name="pathDsddImpExp">The folder of torneTec.TargetLink.ARImpExpCore.dll.</param>
        /// <param name="pathTlBin">The folder of the working environment.</param>
        /// <param name="pathArrBin">The folder of the AUTOSAR software.</param>
        internal LocalAssemblyLoader(string pathDsddBin, string pathDsddImpExp, string pathTlBin, string pathArrBin)
        {
            this.searchFolders = new[] { pathDsddBin, pathDsddImpExp, pathTlBin, pathArrBin };
            AppDomain.CurrentDomain.AssemblyResolve += this.ResolveAssembly;
        }

        /// <summary>
        /// Gets the assemblies that could not be found or loaded, one per line; empty when every
        /// requested assembly was resolved.
        /// </summary>
        internal string ErrorMsgs
        {
            get { return this.errorMessages.ToString(); }
        }

        /// <summary>
        /// Looks for the requested assembly as "name.dll" in the folders, the first folder first,
        /// and loads the first file found.
        /// </summary>
        private Assembly ResolveAssembly(object sender, ResolveEventArgs args)
        {
            string fileName = new AssemblyName(args.Name).Name + ".dll";
            foreach (string folder in this.searchFolders)
            {
                if (string.IsNullOrEmpty(folder))
                {
                    continue;
                }

                string filePath = Path.Combine(folder, fileName);
                if (File.Exists(filePath))
                {
                    try
                    {
                        return Assembly.LoadFrom(filePath);
                    }
                    catch (Exception exc)
                    {
                        this.errorMessages.AppendLine("Could not load " + filePath + ": " + exc.Message);
                        return null;
                    }
                }
            }

            this.errorMessages.AppendLine("Could not find " + fileName + " in: " + string.Join("; ", this.searchFolders));
            return null;
        }
    }
}
