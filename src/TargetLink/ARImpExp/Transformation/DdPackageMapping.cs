using System;
using System.Collections.Generic;
using torneTec.TargetLink.ARImpExp.Messages;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
    /// <summary>
    /// This class holds a mapping of different package names to the DD Group that is used to store the created 
    /// DD objects.<br/>
    /// </summary>
    internal class DdPackageMapping
    {
        #region Members

        private string basePath;
        Dictionary<string, string> mapping = new Dictionary<string, string>();

        #endregion

        #region Constructor

        internal DdPackageMapping(string basePath)
        {
            this.basePath = basePath;
        }

        #endregion

        #region Internal Members

        internal void RegisterMapping(string group, string package)
        {
            // The first non-empty group for a package wins; a differing later group only raises a
            // warning and the mapping stays unchanged.
            if(mapping.ContainsKey(package) && !String.IsNullOrEmpty(mapping[package]) && mapping[package] != group)
            {
                new ImportMultiplePackagePathesWarningMessage(package, group).Submit();
            }
            else
            {
                mapping[package] = group;
            }
        }

        /// <summary>
        /// return the path that matches to the specified package
        /// </summary>
        /// <param name="package">path to demanded group</param>
        /// <returns>a group path for the demanded package</returns>
        internal string DemandGroup(string package)
        {
            if (mapping.ContainsKey(package))
            {
                return mapping[package];
            }
            else
            {
                string theRetVal;
                int lastIdx = package.LastIndexOf('/');
                // Index 0 is the leading '/' of a top-level package, so only a '/' at 1 or later
                // means there is a parent package to resolve first.
                if (lastIdx >= 1)
                {
                    theRetVal = ConcatPath(this.DemandGroup(package.Substring(0, lastIdx)), package.Substring(lastIdx + 1));
                }
                else
                {
                    // Top-level packages go straight under the base path; Substring(1) drops the
                    // leading '/', e.g. "/Pkg" with base "/Root" gives "/Root/Pkg".
                    theRetVal = ConcatPath(basePath, package.Substring(1));
                    // Another package already uses this group path, so a numbered variant is built
                    // from the name template until an unused one is found; count starts at 1.
                    if (mapping.ContainsValue(theRetVal))
                    {
                        int count = 0;
                        string newPath;
                        // create new group, because required group does already exisit
                        do
                        {
                            ++count;
                            newPath = String.Format(DefaultValueServer.GetServer().NameTemplateGroupPathReplacement, theRetVal.TrimEnd('_'), count.ToString());
                        }
                        while (mapping.ContainsValue(newPath));

                        // warning: group was dedicated to a package
                        new PackageGroupDedicationWarningMessage(package, theRetVal, newPath).Submit();
                        theRetVal = newPath;
                    }

                }

                // Registering the result keeps later lookups and collision checks consistent with
                // what was returned.
                RegisterMapping(theRetVal, package);
                return theRetVal;
            }
        }

        #endregion

        #region Helper Members

        private static string ConcatPath(string path, string pathElement)
        {
            // An empty base path makes the element itself the result, without a leading '/'.
            if (string.IsNullOrEmpty(path))
            {
                return pathElement;
            }
            if (path.EndsWith("/", StringComparison.Ordinal))
            {
                return path + pathElement;
            }
            return path + "/" + pathElement;
        }

        #endregion
    }
}
