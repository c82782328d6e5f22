/*
 * Mirrors one AUTOSAR package and, as they are met, its sub-packages as a tree of nodes keyed
 * under their parent by short name. The tree grows in two ways. AnalyzePackagesRecursively wraps
 * packages already in the model, and DemandSubPackage looks up or creates each name along a path
 * through the facade. The two search methods walk this tree to map a model package back to its
 * node.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.DomainClasses.Autosar.V403;

namespace torneTec.TargetLink.ARImpExp
{
    internal class AutosarPackageInfo
    {
        private IAutosarReferrableObject packageObject;
        private IAutosarVersionAbstractionFacade arfacade;
        /// <summary>
        /// Holds only children reached through analysis or demand, so searches cannot find model
        /// packages that were never cached.
        /// </summary>
        private Dictionary<string, AutosarPackageInfo> subPackageDictionary;

        internal AutosarPackageInfo(IAutosarReferrableObject autosarObj)
        {
            packageObject = autosarObj;
            arfacade = ARServer.GetServer().AutosarFacade;
            subPackageDictionary = new Dictionary<string, AutosarPackageInfo>();
        }

        internal string Name
        {
            get
            {
                return packageObject.ShortName;
            }
        }

        internal IAutosarReferrableObject PackageObject
        {
            get
            {
                return packageObject;
            }
        }

        internal AutosarPackageInfo DemandSubPackage(StringCollection packageCollection)
        {
            AutosarPackageInfo containingPackage = null;
            string packageName = string.Empty;

            if (packageCollection.Count >= 1)
            {
                // Unlike the root level in AutosarFileInfo, names are used as given, without
                // GetValidShortName. Each call handles the first name and removes it before
                // recursing, so the caller's collection shrinks to its last element.
                packageName = packageCollection[0];
                if (subPackageDictionary.ContainsKey(packageName))
                {
                    containingPackage = subPackageDictionary[packageName];
                }
                else
                {
                    // New packages are created inside this node's model package and cached at
                    // once, so a second demand for the same name reuses it.
                    containingPackage = new AutosarPackageInfo(arfacade.CreateSubPackage(packageName, this.PackageObject));
                    subPackageDictionary.Add(packageName, containingPackage);
                }

                if (packageCollection.Count > 1)
                {
                    packageCollection.RemoveAt(0);
                    containingPackage = containingPackage.DemandSubPackage(packageCollection);
                }
            }
            else
            {
                new ARImpExp.Messages.InternalErrorOccuredErrorMessage("IE007", "AutosarPackageInfo: Empty package name collection found.").Submit();
                throw new ARImpExp.Exceptions.TransformationAbortedException();
            }

            return containingPackage;
        }

        internal AutosarPackageInfo SearchDeepForPackage(torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject package)
        {
            // A node matches only when both ElementPath and ShortName equal the target's as
            // ordinal strings. A node is tested before its children, so the search is pre-order
            // depth-first.
            if (this.PackageObject.ElementPath == package.ElementPath
                && this.Name == package.ShortName)
            {
                return this;
            }

            foreach (AutosarPackageInfo packageInfo in subPackageDictionary.Values)
            {
                AutosarPackageInfo resultPackageInfo = packageInfo.SearchDeepForPackage(package);
                if (resultPackageInfo != null)
                {
                    return resultPackageInfo;
                }
            }

            return null;
        }

        internal AutosarPackageInfo SearchDeepForPackageOfSwcImplementation(torneTec.DomainClasses.Autosar.V403.IArPackage package, torneTec.DomainClasses.Autosar.V403.ISwcImplementation autosarSwcImplementation)
        {
            // Besides path and name, the passed package must list the implementation among its
            // ISwcImplementation elements; if it does not, no node matches and null is returned.
            if (this.PackageObject.ElementPath == ((torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject) package).ElementPath
                && this.Name == ((torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject) package).ShortName && package.Elements.GetSubcollection<torneTec.DomainClasses.Autosar.V403.ISwcImplementation>().Contains(autosarSwcImplementation))
            {
                return this;
            }

            foreach (AutosarPackageInfo packageInfo in this.subPackageDictionary.Values)
            {
                AutosarPackageInfo resultPackageInfo = packageInfo.SearchDeepForPackageOfSwcImplementation(package, autosarSwcImplementation);
                if (resultPackageInfo != null)
                {
                    return resultPackageInfo;
                }
            }
            return null;
        }

        internal void AnalyzePackagesRecursively()
        {
            System.Collections.Generic.IEnumerable<torneTec.DomainClasses.Autosar.V403.IArPackage> packages = (this.PackageObject as torneTec.DomainClasses.Autosar.V403.IArPackage).ArPackages;
            foreach (torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject package in packages.Cast<torneTec.DomainClasses.Autosar.Foundation.IAutosarReferrableObject>())
            {
                // Children already cached, such as those made by DemandSubPackage, are kept and
                // analyzed again, so model packages merge with demanded ones. Recursion depth
                // equals the nesting depth of the packages.
                if (!this.subPackageDictionary.ContainsKey(package.ShortName))
                {
                    this.subPackageDictionary.Add(package.ShortName, new AutosarPackageInfo(package));
                }
                this.subPackageDictionary[package.ShortName].AnalyzePackagesRecursively();
            }
        }
    }
}
