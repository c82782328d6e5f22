/*
 * Keeps, for one AUTOSAR file, a file name with an ensured extension, the loaded XML document and
 * a dictionary of root packages, each an AutosarPackageInfo that caches its own sub-packages.
 * Packages enter the dictionary in two ways. AnalyzePackageStructure mirrors the packages already
 * in XmlDocument, and DemandPackage looks up or creates packages along a name path. Both ways
 * merge into the same dictionary, and the Find methods then search that tree depth-first.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;

namespace torneTec.TargetLink.ARImpExp
{
    internal class AutosarFileInfo
    {
        private string fileName;
        /// <summary>
        /// Set from outside through XmlDocument and null until then; AnalyzePackageStructure does
        /// nothing while it is null.
        /// </summary>
        private IAutosarXmlDocument autosarXmlFile;
        /// <summary>
        /// Taken from the ARServer singleton at construction, so that server must be booted before
        /// any instance is made.
        /// </summary>
        private IAutosarVersionAbstractionFacade arfacade;
        /// <summary>
        /// DemandPackage keys by GetValidShortName of the name, while AnalyzePackageStructure keys
        /// by the stored ShortName, so the two meet only when these strings are equal.
        /// </summary>
        private Dictionary<string, AutosarPackageInfo> autosarPackageDictionary;

        internal AutosarFileInfo(string fileName)
        {
            // The test is ordinal and case-sensitive: "model.xml" is kept, but "model.ARXML"
            // becomes "model.ARXML.arxml".
            if (fileName.EndsWith(".arxml", StringComparison.Ordinal) ||
                fileName.EndsWith(".xml", StringComparison.Ordinal))
            {
                this.fileName = fileName;
            }
            else
            {
                this.fileName = string.Concat(fileName, ".arxml");
            }
            arfacade = ARServer.GetServer().AutosarFacade;
            autosarPackageDictionary = new Dictionary<string, AutosarPackageInfo>();
        }

        internal string FileName
        {
            get
            {
                return fileName;
            }
        }

        internal IAutosarXmlDocument XmlDocument
        {
            get
            {
                return autosarXmlFile;
            }

            set
            {
                autosarXmlFile = value;
            }
        }

        internal ICollection<AutosarPackageInfo> RootPackages
        {
            get
            {
                // A live view of the dictionary, so later additions show up; the order follows
                // dictionary enumeration, not the file.
                return autosarPackageDictionary.Values;
            }
        }

        internal AutosarPackageInfo DemandPackage(StringCollection packageCollection)
        {
            return DemandPackage(null, packageCollection);
        }

        internal AutosarPackageInfo DemandPackage(torneTec.TargetLink.DDAPI.DDObject group, StringCollection packageCollection)
        {
            AutosarPackageInfo containingPackage = null;
            string packageName = string.Empty;

            // The path is consumed from the front and the caller's collection is changed in place.
            // For ["A","B","C"], root A is found or created, the collection becomes ["B","C"], and
            // DemandSubPackage resolves B and then C. The package for C is returned and the caller
            // is left holding ["C"].
            if (packageCollection.Count >= 1)
            {
                packageName = ExportTransformation.GetValidShortName(packageCollection[0]);
                if (autosarPackageDictionary.ContainsKey(packageName))
                {
                    containingPackage = autosarPackageDictionary[packageName];
                }
                else
                {
                    containingPackage = new AutosarPackageInfo(arfacade.CreateRootPackage(packageName));
                    autosarPackageDictionary.Add(packageName, containingPackage);
                }

                if (packageCollection.Count > 1)
                {
                    packageCollection.RemoveAt(0);
                    containingPackage = containingPackage.DemandSubPackage(packageCollection);
                }
            }
            else
            {
                // An empty path names no package, so an error is submitted and the transformation
                // is aborted by exception instead of returning null.
                new ARImpExp.Messages.InternalErrorOccuredErrorMessage(group, "IE008", "AutosarFileInfo: Empty package name collection found.").Submit();
                throw new ARImpExp.Exceptions.TransformationAbortedException();
            }

            return containingPackage;
        }

        internal AutosarPackageInfo FindPackage(torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject package)
        {
            AutosarPackageInfo resultPackageInfo = null;
            // Roots are tried in dictionary order and each subtree depth-first; the first match
            // wins.
            foreach (AutosarPackageInfo packageInfo in autosarPackageDictionary.Values)
            {
                resultPackageInfo = packageInfo.SearchDeepForPackage(package);
                if (resultPackageInfo != null)
                {
                    return resultPackageInfo;
                }
            }
            return null;
        }

        internal AutosarPackageInfo FindPackageOfSwcImplementation(torneTec.DomainClasses.Autosar.V403.IArPackage package, torneTec.DomainClasses.Autosar.V403.ISwcImplementation autosarSwcImplementation)
        {
            AutosarPackageInfo resultPackageInfo = null;
            foreach (AutosarPackageInfo packageInfo in autosarPackageDictionary.Values)
            {
                resultPackageInfo = packageInfo.SearchDeepForPackageOfSwcImplementation(package, autosarSwcImplementation);
                if (resultPackageInfo != null)
                {
                    return resultPackageInfo;
                }
            }
            return null;
        }

        internal void AnalyzePackageStructure()
        {
            if (XmlDocument != null)
            {
                foreach (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject package in (((XmlDocument.RootElement) as torneTec.DomainClasses.Autosar.V403.IAutosar)).ArPackages)
                {
                    // Entries created earlier, for example by DemandPackage, are kept and analyzed
                    // again, so repeated calls add only packages not yet cached.
                    if (!autosarPackageDictionary.ContainsKey(package.ShortName))
                    {
                        autosarPackageDictionary.Add(package.ShortName, new AutosarPackageInfo(package));
                    }
                    autosarPackageDictionary[package.ShortName].AnalyzePackagesRecursively();
                }
            }
        }
    }
}
