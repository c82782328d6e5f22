/*
 * Works out where each exported AUTOSAR element is placed: a package path and an .arxml file name,
 * after which it asks the AUTOSAR server for that file and the package inside it. For group-based
 * calls, both values come from the data dictionary group tree. GetPackagePathAndFileName handles
 * ordinary groups, and GetPackagePathAndFileNameSimple handles platform types. Each climbs through
 * parents of the same kind and reads the Package and AutosarFileName values of each group's
 * GroupInfo child. For rule-based calls, the values come from export rule strings instead. File
 * names built from groups or rules pass through GetAutosarFileName, which applies the export
 * strategy from Options and the extension.
 */
using torneTec.DomainClasses.Autosar.Foundation;
using torneTec.TargetLink.ARImpExp.Messages;
using torneTec.TargetLink.ARImpExp.Transformation.AR40X;
using torneTec.TargetLink.DDAPI;
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.IO;

namespace torneTec.TargetLink.ARImpExp.Transformation
{
    /// <summary>
    /// Export package server is responsible for AR package demanding and package path and name construction and 
    /// AUTOSAR Element creation.
    /// </summary>
    class ExportPackageServer
    {
        #region Data members
        /// <summary>
        /// Reference to AUTOSAR server
        /// </summary>
        ARServer autosarServer;
        /// <summary>
        /// Handles of export rules already warned about a macro in their AutosarFileName rule;
        /// static, so all instances share it, and each constructor call replaces it with an empty
        /// list.
        /// </summary>
        public static List<UInt32> thrownMessagesForAutosarFileName = null;
        /// <summary>
        /// Handles of export rules already warned about a macro in their Package rule, with the
        /// same sharing and reset as the list above.
        /// </summary>
        public static List<UInt32> thrownMessagesForPackageName = null;
        #endregion
        #region Constructor
        /// <summary>
        /// Constructor for initilaizing export package server
        /// </summary>
        internal ExportPackageServer()
        {
            this.autosarServer = ARServer.GetServer();
            // Building a new instance resets both warning lists, so a rule reported during an
            // earlier export is reported again afterwards.
            thrownMessagesForAutosarFileName = new List<UInt32>();
            thrownMessagesForPackageName = new List<UInt32>();
        }

        #endregion

        #region Interface implementation
        /// <summary>
        /// creates packages inside of autosar file
        /// </summary>
        internal IAutosarReferrableObject DemandPackage(DDObject group)
        {
            string packagePath = string.Empty; 
            string fileName = string.Empty;
            /*Get the package path and file name using group syntax, if the export options does not have a filename*/
            switch (group.ObjectKind)
            {
                // Only these group kinds get a derived package path and file name; any other kind
                // goes to the default branch.
                case ObjectKindEnum.DDB_TYPEDEFGROUP:
                case ObjectKindEnum.DDB_DATATYPESET:
                case ObjectKindEnum.DDB_CALIGROUP:
                case ObjectKindEnum.DDB_SIGNALGROUP:
                case ObjectKindEnum.DDB_ASCOPEGROUP:
                case ObjectKindEnum.DDB_TASKGROUP:
                case ObjectKindEnum.DDB_RTICONFIGURATIONGROUP:
                case ObjectKindEnum.DDB_COMPUMETHGROUP:
                case ObjectKindEnum.DDB_UNITGROUP:
                case ObjectKindEnum.DDB_RANGEGROUP:
                case ObjectKindEnum.DDB_FUNCTIONELEMENTSET:
                case ObjectKindEnum.DDB_ERRORMEMORYGROUP:
                case ObjectKindEnum.DDB_XCPCOMMANDGROUP:
                case ObjectKindEnum.DDB_XCPEVENTGROUP:
                case ObjectKindEnum.DDB_HARDWARECONFIGURATION:
                case ObjectKindEnum.DDB_ETHCONFIGURATIONGROUP:
                case ObjectKindEnum.DDB_ECUCONFIGURATIONGROUP:
                case ObjectKindEnum.DDB_ECUMODULECONFIGURATIONGROUP:
                case ObjectKindEnum.DDB_ADAPTIVEPLATFORMSERVICEINSTANCEGROUP:
                case ObjectKindEnum.DDB_APDEPENDENCEMAPPINGGROUP:
                case ObjectKindEnum.DDB_APPROCESSGROUP:
                    this.GetPackagePathAndFileName(group, out packagePath, out fileName);
                    break;
                default:
                    // An unexpected kind is reported as IE023, but a package is still demanded. It
                    // uses the default package path and the bare file name of the options File,
                    // e.g. C:\out\all.arxml gives all.arxml; this name does not pass through
                    // GetAutosarFileName.
                    new InternalErrorOccuredErrorMessage(group, "IE023", string.Format(CultureInfo.InvariantCulture, "ExportPackageServer shall demand an AR package for a DD group object, but objetc is of kind: {0}", group.ObjectKind)).Submit();
                    packagePath = DefaultValueServer.GetServer().DefaultPackagePath;
                    fileName = Path.GetFileName(Options.GetOptions().File);
                    break;
            }

            // Splits the path into package names and drops the empty segments that leading,
            // trailing or doubled slashes produce, so /A//B/ gives A and B.
            StringCollection packageList = new StringCollection();
            foreach (string s in packagePath.Split('/'))
            {
                if (!string.IsNullOrEmpty(s))
                {
                    packageList.Add(s);
                }
            }
           
            // The group is passed along with the segments to the file's DemandPackage; the
            // returned package object is where callers place the new element.
            return autosarServer.DemandAutosarFile(fileName).DemandPackage(group, packageList).PackageObject;
        }

        /// <summary>
        /// creates packages inside of autosar file
        /// </summary>
        internal IAutosarReferrableObject DemandPackageForSwcImplementation(SoftwareComponent component)
        {
            // Unlike DemandPackage(DDObject), the package comes from the component's parent group,
            // not from the object passed in.
            string packagePath = string.Empty;
            string fileName = string.Empty;

            /*Get the package path and file name using group syntax*/
            DDObject parent = component.Parent;

            // This kind list is narrower than the one in DemandPackage(DDObject). RTI, unit,
            // function element, hardware, Ethernet, ECU module, service instance and dependence
            // mapping groups are reported as IE024 here.
            switch (parent.ObjectKind)
            {
                case ObjectKindEnum.DDB_TYPEDEFGROUP:
                case ObjectKindEnum.DDB_DATATYPESET:
                case ObjectKindEnum.DDB_CALIGROUP:
                case ObjectKindEnum.DDB_SIGNALGROUP:
                case ObjectKindEnum.DDB_ASCOPEGROUP:
                case ObjectKindEnum.DDB_TASKGROUP:
                case ObjectKindEnum.DDB_COMPUMETHGROUP:
                case ObjectKindEnum.DDB_RANGEGROUP:
                case ObjectKindEnum.DDB_ERRORMEMORYGROUP:
                case ObjectKindEnum.DDB_XCPCOMMANDGROUP:
                case ObjectKindEnum.DDB_XCPEVENTGROUP:
                case ObjectKindEnum.DDB_ECUCONFIGURATIONGROUP:
                case ObjectKindEnum.DDB_APPROCESSGROUP:
                    this.GetPackagePathAndFileName(parent, out packagePath, out fileName);
                break;
                default:
                    new InternalErrorOccuredErrorMessage(parent, "IE024", string.Format(CultureInfo.InvariantCulture, "ExportPackageServer shall demand an AR package for a DD group object, but objetc is of kind: {0}", parent.ObjectKind)).Submit();
                    packagePath = DefaultValueServer.GetServer().DefaultPackagePath;
                    fileName = Path.GetFileName(Options.GetOptions().File);
                break;
            }

            string implementationFileName = string.Empty;
            // An empty result keeps the file name derived from the group.
            component.GetImplementationFileName(ref implementationFileName);

            if (!string.IsNullOrEmpty(implementationFileName))
            {
                // The implementation file name goes through GetAutosarFileName, so only the
                // SavePackagesAsDefined strategy keeps it. The other strategies still take the
                // name from the options File or from the package path.
                fileName = ExportPackageServer.GetAutosarFileName(packagePath, implementationFileName);
            }

            StringCollection list = new StringCollection();
            foreach (string s in packagePath.Split('/'))
            {
                if (!string.IsNullOrEmpty(s))
                {
                    list.Add(s);
                }
            }

            // Same ending as DemandPackage(DDObject), but the parent group is the object handed to
            // the file's DemandPackage.
            return autosarServer.DemandAutosarFile(fileName).DemandPackage(parent, list).PackageObject;
        }

        /// <summary>
        /// creates packages inside of AUTOSAR file
        /// </summary>
        /// <param name="packagePath">the package paths to store these objects</param>
        /// <param name="fileName">the name of the AUTOSAR file in which the object is located</param>
        /// <returns></returns>
        internal IAutosarReferrableObject DemandPackage(string packagePath, string fileName = null)
        {

            // Normalises the path to one leading slash and no trailing one, so A/B/ and /A/B both
            // become /A/B. Under OneFilePerPackage, this normalised path is what the file name is
            // built from.
            packagePath = "/" + packagePath.Trim('/');
            // GetAutosarFileName treats the null default as empty. Under SavePackagesAsDefined,
            // the name then falls back to the package path, e.g. /A/B gives A.B.arxml.
            fileName = ExportPackageServer.GetAutosarFileName(packagePath, fileName);

            StringCollection list = new StringCollection();

            foreach (string s in packagePath.Split('/'))
            {
                if (!string.IsNullOrEmpty(s))
                {
                    list.Add(s);
                }
            }

            // Unlike the group-based overloads, no DD object is passed to the file's DemandPackage
            // here.
            return autosarServer.DemandAutosarFile(fileName).DemandPackage(list).PackageObject;
        }

        /// <summary>
        /// creates packages inside of autosar file
        /// support mapping in two packages: CompuMethOnlyTables, DataConstraints
        /// </summary>
        internal IAutosarReferrableObject DemandPackageImplementationDataType(DDObject group, Typedef dataDictionaryTypedef)
        {
            // Set for typedefs in the two platform type groups, and for base types that either
            // create a typedef or resolve to void, bool, float or double without one.
            bool isPlatformPackage = false;

            bool isBaseType = false;
            bool createTypedef = false;
            dataDictionaryTypedef.GetIsBaseType(ref isBaseType);
            dataDictionaryTypedef.GetCreateTypedef(ref createTypedef);
            // The resolved name template is compared below against exactly four names, using
            // case-sensitive string equality.
            string nameTemplate = dataDictionaryTypedef.GetResolvedNameTemplate();

            // The group paths are matched as exact strings, so a differently spelled or nested
            // group does not count as a platform group.
            if (group.PathWithoutRoot == "/Typedefs/PlatformTypes" ||
                group.PathWithoutRoot == "/Typedefs/AdaptivePlatformTypes" ||
                (isBaseType && createTypedef) ||
                (isBaseType && !createTypedef && (nameTemplate == "void" || nameTemplate == "bool" || nameTemplate == "float" || nameTemplate == "double")))
            {
                isPlatformPackage = true;
            }

            string packagePath, fileName;
            // Only data type set groups are handled; any other kind, typedef groups included, is
            // reported as IE023 and gets the defaults.
            switch (group.ObjectKind)
            {
                /*Get the package path and file name using group syntax, if the export options does not have a filename*/
                case ObjectKindEnum.DDB_DATATYPESET:
                    if (isPlatformPackage)
                    {
                        // Platform types use the simple builder. When no group supplies a Package,
                        // it falls back to the configured classic or adaptive platform types
                        // package instead of the group names.
                        GetPackagePathAndFileNameSimple(group, out packagePath, out fileName);
                    }
                    else
                    {
                        GetPackagePathAndFileName(group, out packagePath, out fileName);
                    }

                    break;
                default:
                    /*Errore handling  case*/
                    new InternalErrorOccuredErrorMessage(group, "IE023", string.Format(CultureInfo.InvariantCulture, "ExportPackageServer shall demand an AR package for a DD group object, but objetc is of kind: {0}", group.ObjectKind)).Submit();
                    packagePath = DefaultValueServer.GetServer().DefaultPackagePath;
                    fileName = Path.GetFileName(Options.GetOptions().File);
                    break;
            }

            StringCollection packageList = new StringCollection();
            foreach (string s in packagePath.Split('/'))
            {
                if (!string.IsNullOrEmpty(s))
                {
                    packageList.Add(s);
                }
            }

            // Same ending as DemandPackage(DDObject): the segments and the group go to the
            // demanded file's DemandPackage.
            return autosarServer.DemandAutosarFile(fileName).DemandPackage(group, packageList).PackageObject;
        }

        /// <summary>
        /// Check if the user specified an invalid macro for the Package Name or Autosar file name
        /// </summary>
        /// <param name="exportRuleObject"></param>
        /// <param name="packageNameRule"></param>
        /// <param name="autosarFileNameRule"></param>
        internal void CheckPackageAndFileName(ExportRule exportRuleObject, string packageNameRule, string autosarFileNameRule)
        {
            // A null rule object means nothing is checked and nothing is recorded.
            if (exportRuleObject != null)
            {
                // A $ in the AutosarFileName rule is reported only under SavePackagesAsDefined,
                // the only strategy in GetAutosarFileName that keeps a given file name. The handle
                // is recorded before the message is submitted, so each rule gets at most one such
                // message until the lists are reset.
                if (!string.IsNullOrEmpty(autosarFileNameRule) && Options.GetOptions().ExportStrategy == ExportStrategyOption.SavePackagesAsDefined && autosarFileNameRule.Contains("$") && !thrownMessagesForAutosarFileName.Contains(exportRuleObject.Handle))
                {
                    thrownMessagesForAutosarFileName.Add(exportRuleObject.Handle);
                    new ExportMacroNotValidMessage(exportRuleObject, "AutosarFileName", exportRuleObject.Name).Submit();
                }
                // A $ in the Package rule is reported under every strategy, again at most once per
                // rule handle.
                if (!string.IsNullOrEmpty(packageNameRule) && packageNameRule.Contains("$") && !thrownMessagesForPackageName.Contains(exportRuleObject.Handle))
                {
                    thrownMessagesForPackageName.Add(exportRuleObject.Handle);
                    new ExportMacroNotValidMessage(exportRuleObject, "Package", exportRuleObject.Name).Submit();
                }                
            }
        }

        /// <summary>
        /// Build the package name and the AUTOSAR file name, according to the package name and AUTOSAR file name rules and create them.
        /// The method builds the package path and file name using either group syntax or the package name/AUTOSAR file name rules
        /// </summary>
        /// <param name="packageNameRule"></param>
        /// <param name="autosarFileNameRule"></param>
        /// <param name="packageElement"></param>
        /// <returns></returns>
        internal IAutosarReferrableObject DemandPackageForExportRule(string packageNameRule, string autosarFileNameRule, DDObject packageElement)
        {

            IAutosarReferrableObject package = null;
            /*Demand a package if a feature was specified with package name rule and AUTOSAR file name rule*/
            if (!string.IsNullOrEmpty(packageNameRule) && !string.IsNullOrEmpty(autosarFileNameRule))
            {
                package = this.DemandPackage(packageNameRule, autosarFileNameRule); 
            }
            else
            {
                // With only one rule given, or none, the path and file name come from the group
                // first, and then whichever rule is present overrides its own part.
                string packagePath = string.Empty;
                string fileName = string.Empty;
                /*Get the package path and file name using group syntax, if the export options does not have a filename*/
                switch (packageElement.ObjectKind)
                {
                    case ObjectKindEnum.DDB_TYPEDEFGROUP:
                    case ObjectKindEnum.DDB_DATATYPESET:
                    case ObjectKindEnum.DDB_CALIGROUP:
                    case ObjectKindEnum.DDB_SIGNALGROUP:
                    case ObjectKindEnum.DDB_ASCOPEGROUP:
                    case ObjectKindEnum.DDB_TASKGROUP:
                    case ObjectKindEnum.DDB_RTICONFIGURATIONGROUP:
                    case ObjectKindEnum.DDB_COMPUMETHGROUP:
                    case ObjectKindEnum.DDB_UNITGROUP:
                    case ObjectKindEnum.DDB_RANGEGROUP:
                    case ObjectKindEnum.DDB_FUNCTIONELEMENTSET:
                    case ObjectKindEnum.DDB_ERRORMEMORYGROUP:
                    case ObjectKindEnum.DDB_XCPCOMMANDGROUP:
                    case ObjectKindEnum.DDB_XCPEVENTGROUP:
                    case ObjectKindEnum.DDB_ETHCONFIGURATIONGROUP:
                    case ObjectKindEnum.DDB_ECUCONFIGURATIONGROUP:
                    case ObjectKindEnum.DDB_ECUMODULECONFIGURATIONGROUP:
                    case ObjectKindEnum.DDB_ADAPTIVEPLATFORMSERVICEINSTANCEGROUP:
                    case ObjectKindEnum.DDB_APDEPENDENCEMAPPINGGROUP:
                    case ObjectKindEnum.DDB_APPROCESSGROUP:
                        this.GetPackagePathAndFileName(packageElement, out packagePath, out fileName);
                        break;
                    default:                        
                        /*Error handling  case*/
                        new InternalErrorOccuredErrorMessage(packageElement, "IE023", string.Format(CultureInfo.InvariantCulture, "ExportPackageServer shall demand an AR package for a DD group object, but objetc is of kind: {0}", packageElement.ObjectKind)).Submit();
                        packagePath = DefaultValueServer.GetServer().DefaultPackagePath;
                        fileName = Path.GetFileName(Options.GetOptions().File);
                        break;
                }

                // The package name rule replaces the path, but the group-derived file name was
                // computed from the group's own path. Under OneFilePerPackage, for instance, the
                // file is still named after the group path unless a file name rule is also given.
                if (!string.IsNullOrEmpty(packageNameRule))
                {
                    packagePath = packageNameRule;
                }
                // A file name rule is combined with the possibly replaced package path. Under
                // OneFilePerPackage, the file is then named after the rule's package rather than
                // the group's.
                if (!string.IsNullOrEmpty(autosarFileNameRule))
                {
                    // The file name taken from the rule here is passed through
                    // GetAutosarFileName.
                    fileName = ExportPackageServer.GetAutosarFileName(packagePath, autosarFileNameRule);
                }

                StringCollection packageList = new StringCollection();
                foreach (string s in packagePath.Split('/'))
                {
                    if (!string.IsNullOrEmpty(s))
                    {
                        packageList.Add(s);
                    }
                }
                package = autosarServer.DemandAutosarFile(fileName).DemandPackage(packageElement, packageList).PackageObject;
            }

            // Both branches end in a demanded package, so the result is null only if the AUTOSAR
            // server's calls return it so.
            return package;
        }
        #endregion
        #region methods

        /// <summary>
        /// Returns AUTOSAR package path and AUTOSAR file name from given group and export options.
        /// </summary>
        /// <param name="autosarPackagePath">AUTOSAR package path created for the given group with regarding export options</param>
        /// <param name="autosarFileName">AUTOSAR File Name for the given group</param>
        internal void GetPackagePathAndFileName(DDObject group, out string autosarPackagePath, out string autosarFileName)
        {
            bool foundPackage = false;

            // The upward walk stops at the first parent whose kind differs, so only a chain of
            // nested groups of one kind is considered.
            ObjectKindEnum originalGroupKind = group.ObjectKind;

            List<string> packagePathList = new List<string>();
            autosarPackagePath = string.Empty; // out
            autosarFileName = string.Empty; // out

            // Climbs from the group toward its topmost ancestor of the same kind, stopping after
            // the first group whose GroupInfo has a non-empty Package. Each group passed before
            // that adds its own name. Example: groups Base/Sub of one kind, Base has Package /P/Q
            // and Sub has none. Then Sub is added, then P/Q, and reversal gives P/Q/Sub.
            for (DDObject actualGroup = group; actualGroup.ObjectKind == originalGroupKind && !foundPackage; actualGroup = actualGroup.Parent)
            {
                // Find /[actual group]/GroupInfo object
                DDObject groupInfo = actualGroup.GetChildByPath("GroupInfo", true);
                if (groupInfo != null)
                {
                    // 1. AUTOSAR package path
                    string packagePath = null;
                    UInt16 dderror = groupInfo.ReadStringFromDDK("Package", ref packagePath);

                    // A Package made only of slashes, such as /, counts as not set, and the
                    // group's name is used instead.
                    if (dderror == 0 && !string.IsNullOrEmpty(packagePath.Trim('/')))
                    {
                        foundPackage = true; // Selected groupInfo can be the last found version
                        // Each non-empty segment goes through GetValidShortName and the results
                        // are rejoined with single slashes, so //P//Q/ is handled like /P/Q.
                        string[] packageList = packagePath.Split('/');
                        string packageNameList = string.Empty;
                        bool isFirstValue = false;
                        for (int iter = 0; iter < packageList.Length; iter++)
                        {

                            if (!string.IsNullOrEmpty(packageList[iter]))
                            {
                                if (isFirstValue)
                                    packageNameList += "/";
                                packageNameList += ExportTransformation.GetValidShortName(packageList[iter]);
                                isFirstValue = true;

                            }
                        }
                        packagePath = packageNameList;
                        // The whole found path is one list entry and is placed in front of the
                        // collected child names by the reversal below.
                        packagePathList.Add(packagePath);

                    }

                    // 2. AUTOSAR File Name
                    dderror = groupInfo.ReadStringFromDDK("AutosarFileName", ref autosarFileName);
                    // The file name is read from every GroupInfo visited, so what
                    // GetAutosarFileName receives is whatever the last read left; this check
                    // changes nothing.
                    if (dderror == 0 && !string.IsNullOrEmpty(autosarFileName))
                    {
                        // NOP
                    }
                }

                // not found in actual DD group, so use name
                if (!foundPackage)
                {
                    // Without a Package so far, the group's own name, made a valid short name,
                    // becomes one path level.
                    packagePathList.Add(ExportTransformation.GetValidShortName(actualGroup.Name));
                }
            }

            // Names were collected from child to parent; reversing puts the outermost level first.
            if (packagePathList.Count > 0)
            {
                // Reverse -> to represent an AUTOSAR package path
                packagePathList.Reverse();
            }

            // add AUTOSAR package path if any added to export filter list
            if (foundPackage)
            {
                // With a Package found, every entry is kept: the ancestor's package comes first,
                // followed by the names of the groups below it.
                autosarPackagePath = string.Join("/", packagePathList.ToArray());
            }
            else if (packagePathList.Count == 1) // only /<root> group -> use default
            {
                // No Package anywhere and the group is itself the topmost of its kind, so the
                // default package path is used.
                autosarPackagePath = DefaultValueServer.GetServer().DefaultPackagePath;
            }
            else if (packagePathList.Count > 1)
            {
                // remove <root>
                packagePathList.RemoveAt(0);
                // No Package anywhere in a deeper chain: the topmost group's name is dropped and
                // the rest form the path, so Base/Sub yields Sub.
                autosarPackagePath = string.Join("/", packagePathList.ToArray());
            }
            else
            {
                /*Error handling case*/
                new InternalErrorOccuredErrorMessage(group, "IE025", "ExportPackageServer: Unkown strategy for building the package path.").Submit();
            }

            // An empty path becomes /, and any other path gets exactly one leading slash and no
            // trailing one.
            autosarPackagePath = "/" + autosarPackagePath.Trim('/');
            // The file name is finished by the export strategy and extension rules, using the
            // final package path.
            autosarFileName = ExportPackageServer.GetAutosarFileName(autosarPackagePath, autosarFileName);
        }

        /// <summary>
        /// Returns AUTOSAR package path and AUTOSAR file name for platform types from
        /// given group and export options.
        /// </summary>
        /// <param name="autosarPackagePath">AUTOSAR package path created for the given group with regarding export options</param>
        /// <param name="autosarFileName">AUTOSAR File Name for the given group</param>
        internal void GetPackagePathAndFileNameSimple(DDObject group, out string autosarPackagePath, out string autosarFileName)
        {
            // Climbs the same way as GetPackagePathAndFileName; the result differs only when no
            // Package is found along the way.
            bool foundPackage = false;

            ObjectKindEnum originalGroupKind = group.ObjectKind;

            List<string> packagePathList = new List<string>();
            autosarPackagePath = string.Empty; // out
            autosarFileName = string.Empty; // out

            for (DDObject actualGroup = group; actualGroup.ObjectKind == originalGroupKind && !foundPackage; actualGroup = actualGroup.Parent)
            {
                // Find /[actual group]/GroupInfo object
                DDObject groupInfo = actualGroup.GetChildByPath("GroupInfo", true);
                if (groupInfo != null)
                {
                    // 1. AUTOSAR package path
                    string packagePath = null;
                    UInt16 dderror = groupInfo.ReadStringFromDDK("Package", ref packagePath);

                    if (dderror == 0 && !string.IsNullOrEmpty(packagePath.Trim('/')))
                    {
                        foundPackage = true; // Selected groupInfo can be the last found version
                        string[] packageList = packagePath.Split('/');
                        string packageNameList = string.Empty;
                        bool isFirstValue = false;
                        for (int iter = 0; iter < packageList.Length; iter++)
                        {

                            if (!string.IsNullOrEmpty(packageList[iter]))
                            {
                                if (isFirstValue)
                                    packageNameList += "/";
                                packageNameList += ExportTransformation.GetValidShortName(packageList[iter]);
                                isFirstValue = true;

                            }
                        }
                        packagePath = packageNameList;
                        packagePathList.Add(packagePath);

                    }

                    // 2. AUTOSAR File Name
                    dderror = groupInfo.ReadStringFromDDK("AutosarFileName", ref autosarFileName);
                    if (dderror == 0 && !string.IsNullOrEmpty(autosarFileName))
                    {
                        // NOP
                    }
                }


                // not found in actual DD group, so use name
                if (!foundPackage)
                {
                    packagePathList.Add(ExportTransformation.GetValidShortName(actualGroup.Name));
                }
            }

            // No Package found, so all collected group names are discarded. The path comes from
            // the adaptive or classic platform types default, chosen by whether the export is
            // adaptive, with each segment made a valid short name.
            if (!foundPackage)
            {
                packagePathList.Clear();
                string packagePath = Options.GetOptions().IsExportAdaptive ? DefaultValueServer.GetServer().PackageForAdaptivePlatformTypes : DefaultValueServer.GetServer().PackageForClassicPlatformTypes;
                string[] packageList = packagePath.Split('/');
                string packageNameList = string.Empty;
                bool isFirstValue = false;
                for (int iter = 0; iter < packageList.Length; iter++)
                {
                    if (!string.IsNullOrEmpty(packageList[iter]))
                    {
                        if (isFirstValue)
                            packageNameList += "/";
                        packageNameList += ExportTransformation.GetValidShortName(packageList[iter]);
                        isFirstValue = true;

                    }
                }
                packagePath = packageNameList;
                packagePathList.Add(packagePath);
                // The platform types default file name applies only when no GroupInfo supplied
                // one; a file name read from a group is kept.
                if (string.IsNullOrEmpty(autosarFileName))
                {
                    if (Options.GetOptions().IsExportAdaptive)
                    {
                        autosarFileName = DefaultValueServer.GetServer().FileNameForAdaptivePlatformTypes;
                    }
                    else
                    {
                        autosarFileName = DefaultValueServer.GetServer().FileNameForClassicPlatformTypes;
                    }
                }
                else
                {
                    // do nothing
                }
            }

            // In the fallback the list has one entry, so reversal changes nothing; with a found
            // Package, child names follow it as in the other builder.
            if (packagePathList.Count > 0)
            {
                // Reverse -> to represent an AUTOSAR package path
                packagePathList.Reverse();
            }

            // Unlike GetPackagePathAndFileName, there is no default-path case and no dropping of
            // the topmost group name here.
            autosarPackagePath = string.Join("/", packagePathList.ToArray());

            autosarPackagePath = "/" + autosarPackagePath.Trim('/');
            autosarFileName = ExportPackageServer.GetAutosarFileName(autosarPackagePath, autosarFileName);
        }

        /// <summary>
        /// Creates AUTOSAR File Name for given package path and export filename
        /// </summary>
        internal static string GetAutosarFileName(string autosarPackagePath, string autosarFileName)
        {
            // Null becomes empty so the string calls further down always have a value to work on.
            if(autosarFileName == null)
                autosarFileName = string.Empty;

            ExportStrategyOption strategy = Options.GetOptions().ExportStrategy;
            switch (strategy)
            {
                // One file for all packages: the given name is ignored and only the file part of
                // the options File is used. Backslashes are also treated as separators, so
                // C:\out\all.arxml gives all.arxml.
                case ExportStrategyOption.OneFileForAllPackages:
                    autosarFileName = Options.GetOptions().File;
                    int index = autosarFileName.Replace('\\', '/').LastIndexOf('/');
                    if (index != -1)
                    {
                        autosarFileName = autosarFileName.Remove(0, index + 1);
                    }
                    break;
                case ExportStrategyOption.OneFilePerPackage:
                    // One file per package: the path becomes a dotted name, e.g. /P/Q/Sub gives
                    // P.Q.Sub, which then becomes P.Q.Sub.arxml below.
                    autosarFileName = autosarPackagePath.Replace('\\', '/').Trim('/').Replace('/', '.');
                    break;
                case ExportStrategyOption.SavePackagesAsDefined:
                    // A given name is kept as it is; only an empty name falls back to the dotted
                    // package path.
                    if (string.IsNullOrEmpty(autosarFileName))
                    {
                        autosarFileName = autosarPackagePath.Replace('\\', '/').Trim('/').Replace('/', '.');
                    }
                    else
                    {
                        // do nothing
                    }
                    break;
                default:
                    /*Error handling case */
                    new InternalErrorOccuredErrorMessage("IE026", "ExportPackageServer: Unkown export strategy enumeration.").Submit();
                    break;
            }
            // Names already ending in .arxml or .xml in any letter case are left alone, so
            // Types.XML stays as it is; anything else, such as Types, gets .arxml appended.
            if (!autosarFileName.ToLowerInvariant().EndsWith(".arxml", StringComparison.Ordinal) && !autosarFileName.ToLowerInvariant().EndsWith(".xml", StringComparison.Ordinal))
            {
                autosarFileName += ".arxml";
            }
            return autosarFileName;
        }
        #endregion
    }
}
